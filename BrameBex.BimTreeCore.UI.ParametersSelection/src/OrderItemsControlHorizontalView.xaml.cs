/*
 * Code-behind for a WPF user control defined wholly in XAML, adding no logic.
 */
using System.Windows;
using System.Windows.Controls;

namespace BrameBex.BimTreeCore.UI.ParametersSelection
{
/// <summary>
/// Interaction logic for OrderItemsControlHorizontalView.xaml
/// </summary>
public partial class OrderItemsControlHorizontalView : UserControl
{
    public OrderItemsControlHorizontalView()
    {
        // Loads the XAML-defined elements into this control.
        InitializeComponent();
    }
}
}
