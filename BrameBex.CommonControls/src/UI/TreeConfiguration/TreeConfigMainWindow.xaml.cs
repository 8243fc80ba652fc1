using System.Windows;

namespace BrameBex.CommonControls.UI.TreeConfiguration;

/// <summary>
/// The configuration tree window: the stored configurations, the selected one's content, and a
/// menu to delete or rename it.
/// </summary>
public partial class TreeConfigMainWindow : Window
{
    public TreeConfigMainWindow()
    {
        InitializeComponent();
    }
}
