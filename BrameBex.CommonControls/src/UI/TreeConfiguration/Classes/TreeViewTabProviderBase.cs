using System.ComponentModel;

namespace BrameBex.CommonControls.UI.TreeConfiguration.Classes;

/// <summary>
/// A tab of the configuration tree window: its tag, captions, 2D (inner) and 3D (outer) pictures
/// and the data it edits. The pictures raise change notices, since they change while the window
/// is open.
/// </summary>
public class TreeViewTabProviderBase : INotifyPropertyChanged
{
    private string _tabInnerImage;
    private string _tabOutterImage;

    public event PropertyChangedEventHandler PropertyChanged;

    public string TAG { get; set; }
    public string DisplayName { get; set; }
    public string GroupBoxDisplayName { get; set; }

    public string TabInnerImage
    {
        get => _tabInnerImage;
        set
        {
            _tabInnerImage = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(TabInnerImage)));
        }
    }

    public string TabOutterImage
    {
        get => _tabOutterImage;
        set
        {
            _tabOutterImage = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(TabOutterImage)));
        }
    }

    public bool TabOutterImageVisible { get; set; } = true;
    public object Data { get; set; }
}
