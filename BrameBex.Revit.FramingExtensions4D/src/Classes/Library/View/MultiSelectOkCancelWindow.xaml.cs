/*
 * WPF dialog window whose OK handler hands a true result back to the ShowDialog caller.
 */
using System.Windows;

namespace BrameBex.Revit.FramingExtensions4D.Classes.Library.View;

public partial class MultiSelectOkCancelWindow : Window
{

    public MultiSelectOkCancelWindow()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Setting DialogResult on a window opened with ShowDialog also closes it.
    /// </summary>
    private void OnOkClick(object sender, RoutedEventArgs e) => DialogResult = true;
}
