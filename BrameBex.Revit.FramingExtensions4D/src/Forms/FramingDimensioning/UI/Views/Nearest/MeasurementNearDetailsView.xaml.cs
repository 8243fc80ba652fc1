/*
 * Code-behind for the nearest measurement details user control; its constructor only loads the
 * XAML layout, adding no logic.
 */
using System.Windows.Controls;
using BrameBex.Utilities;

namespace BrameBex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views.Nearest
{
    /// <summary>
    /// Interaction logic for MeasurementNearDetailsView.xaml
    /// </summary>
    public partial class MeasurementNearDetailsView : UserControl
    {
        public MeasurementNearDetailsView()
        {
            InitializeComponent();
        }
    }
}
