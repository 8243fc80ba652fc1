/*
 * Loads the measure-rule common settings layout and makes OrderedMeasureDetails both a drag source
 * and a drop target.
 */
using System.Windows.Controls;
using BrameBex.Utilities;
using GongSolutions.Wpf.DragDrop;

namespace BrameBex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for MeasureRuleCommonSettingsView.xaml
    /// </summary>
    public partial class MeasureRuleCommonSettingsView : UserControl
    {
        public MeasureRuleCommonSettingsView()
        {
            InitializeComponent();

            // Set after InitializeComponent, because OrderedMeasureDetails exists only once the
            // XAML is loaded.
            DragDrop.SetIsDragSource(OrderedMeasureDetails, true);
            DragDrop.SetIsDropTarget(OrderedMeasureDetails, true);
        }
    }
}
