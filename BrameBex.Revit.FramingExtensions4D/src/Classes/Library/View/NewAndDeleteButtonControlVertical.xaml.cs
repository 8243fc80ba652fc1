/*
 * WPF user control code-behind with no logic beyond loading its XAML-defined content.
 */
using System.Windows.Controls;

namespace BrameBex.Revit.FramingExtensions4D.Classes.Library.View;

public partial class NewAndDeleteButtonControlVertical : UserControl
{
            
    public NewAndDeleteButtonControlVertical()
    {
        InitializeComponent();
    }
}
