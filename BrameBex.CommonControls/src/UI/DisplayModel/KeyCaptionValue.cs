namespace BrameBex.CommonControls.UI.DisplayModel;

/// <summary>
/// An item of a combo box: its key, the caption shown and the value it stands for.
/// </summary>
public class KeyCaptionValue<T>(string key, string caption, T value)
{
    public string Key { get; } = key;
    public string Caption { get; } = caption;
    public T Value { get; } = value;
}
