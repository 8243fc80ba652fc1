using System.Windows.Controls;

namespace BrameBex.Wpf.Styles.Controls;

/// <summary>
/// A picture drawn in XAML: its template, usually an icon template from a resource dictionary,
/// holds the shapes.
/// </summary>
public class XamlImage : Control
{
}
