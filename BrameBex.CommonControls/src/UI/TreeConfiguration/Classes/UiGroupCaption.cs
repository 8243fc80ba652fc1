namespace BrameBex.CommonControls.UI.TreeConfiguration.Classes;

/// <summary>
/// A group caption in a tab. Its picture names are the suffixes of the 2D and 3D pictures that
/// the tab shows while the pointer is over the caption.
/// </summary>
public class UiGroupCaption
{
    public string DisplayImage { get; set; }
    public string DisplayImageSecondary { get; set; }
}
