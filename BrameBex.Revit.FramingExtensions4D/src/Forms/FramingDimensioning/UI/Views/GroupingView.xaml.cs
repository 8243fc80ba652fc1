/*
 * Code-behind for the grouping user control; its constructor only loads the XAML layout and adds
 * no other logic.
 */
using System.Windows.Controls;
using BrameBex.Utilities;

namespace BrameBex.Revit.FramingExtensions4D.Forms.FramingDimensioning.UI.Views
{
    /// <summary>
    /// Interaction logic for GroupingView.xaml
    /// </summary>
    public partial class GroupingView : UserControl
    {
        public GroupingView()
        {
            InitializeComponent();
        }
    }
}
