/*
 * Code-behind for a WPF user control whose content comes entirely from its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace BrameBex.BimTreeCore.UI.ParametersSelection
{
/// <summary>
/// Interaction logic for AddRemoveItemsControlView.xaml
/// </summary>
public partial class AddRemoveItemsControlView : UserControl
{
    public AddRemoveItemsControlView()
    {
        // Builds the control's visual tree from the XAML markup.
        InitializeComponent();
    }
}
}
