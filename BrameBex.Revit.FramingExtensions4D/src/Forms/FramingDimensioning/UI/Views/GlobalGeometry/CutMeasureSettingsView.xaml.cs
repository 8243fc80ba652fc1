/*
 * Code-behind for the cut-measure settings user control; its constructor only loads the XAML
 * layout and adds no logic of its own.
 */
using System.Windows.Controls;
using BrameBex.Utilities;

namespace BrameBex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views.GlobalGeometry
{
    /// <summary>
    /// Interaction logic for CutMeasureSettingsView.xaml
    /// </summary>
    public partial class CutMeasureSettingsView : UserControl
    {
        public CutMeasureSettingsView()
        {
            InitializeComponent();
        }
    }
}
