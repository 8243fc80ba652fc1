/*
 * Code-behind for the measure details user control; its constructor only loads the XAML layout and
 * adds no behaviour of its own.
 */
using System.Windows.Controls;
using BrameBex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.ViewModels;
using BrameBex.Utilities;

namespace BrameBex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for MeasureDetailsView.xaml
    /// </summary>
    public partial class MeasureDetailsView : UserControl
    {
        public MeasureDetailsView()
        {
            InitializeComponent();
        }
    }
}
