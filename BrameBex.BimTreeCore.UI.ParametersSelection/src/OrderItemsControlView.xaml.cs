using System.Windows;
using System.Windows.Controls;

namespace BrameBex.BimTreeCore.UI.ParametersSelection
{
/// <summary>
/// Interaction logic for OrderItemsControlView.xaml
/// </summary>
public partial class OrderItemsControlView : UserControl
{
    /// <summary>
    /// Vertical layout of the ordering panel; no logic here, so changes belong in XAML.
    /// </summary>
    public OrderItemsControlView()
    {
        // Loads the XAML-defined tree before any use.
        InitializeComponent();
    }
}
}
