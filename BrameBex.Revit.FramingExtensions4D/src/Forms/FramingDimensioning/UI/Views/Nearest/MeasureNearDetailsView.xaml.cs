/*
 * Code-behind for the nearest measure details user control; its constructor only loads the XAML
 * layout, with no logic of its own.
 */
using System.Windows.Controls;
using BrameBex.Utilities;

namespace BrameBex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views.Nearest
{
    /// <summary>
    /// Interaction logic for MeasureNearDetailsView.xaml
    /// </summary>
    public partial class MeasureNearDetailsView : UserControl
    {
        public MeasureNearDetailsView()
        {
            InitializeComponent();
        }
    }
}
