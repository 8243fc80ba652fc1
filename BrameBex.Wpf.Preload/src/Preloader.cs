namespace BrameBex.Wpf.Preload;

public static class Preloader
{
    /// <summary>
    /// Creates one throwaway instance of each listed type and keeps none; constructing a type makes
    /// the runtime load the assembly that defines it, in the order written.
    /// </summary>
    public static void Load()
    {
        new BrameBex.Wpf.Extensions.WpfStylesPreload();
        new BrameBex.Wpf.Styles.WpfStylesPreload();
        new BrameBex.Wpf.Controls.Preload();
        new BrameBex.Wpf.Common.Preload();
        new Ac.WpfControls.IntegerUpDown();
        new BrameBex.TreeListViewControl.TreeListViewCustom.TextChangedBehavior();
        new BrameBex.HelpWindow.ToolTipModlessWindow.HelpItem();
        new BrameBex.Microsoft.Xaml.Behaviors.Media.PlaySoundAction();
    }
}
