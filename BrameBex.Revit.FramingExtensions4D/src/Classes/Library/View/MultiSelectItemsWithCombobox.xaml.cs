/*
 * WPF user control code-behind; its constructor only builds the XAML-defined content.
 */
using System.Windows.Controls;

namespace BrameBex.Revit.FramingExtensions4D.Classes.Library.View;

public partial class MultiSelectItemsWithCombobox : UserControl
{

    public MultiSelectItemsWithCombobox()
    {
        InitializeComponent();
    }
}
