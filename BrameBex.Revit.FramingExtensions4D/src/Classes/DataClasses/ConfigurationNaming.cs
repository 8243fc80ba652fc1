/*
 * Holds a configuration's fixed old name together with a new name and an overwrite flag that can
 * be bound, raising change notifications so a bound view sees edits.
 */
using BrameBex.Revit.FramingExtensions4D.Forms.SmartAssemblies.BaseUI;

namespace BrameBex.Revit.FramingExtensions4D.Classes.DataClasses;

public class ConfigurationNaming : ObservableObject
{
    private bool? _oldConfigExist;
    private bool _overwriteExisting;
    private string _newName;

    /// <summary>
    /// Leaves NewName null until a caller or a bound view assigns one.
    /// </summary>
    public ConfigurationNaming(string oldName) : this(oldName, null)
    {
    }

    public ConfigurationNaming(string oldName, string newName)
    {
        OldName = oldName;
        NewName = newName;
    }

    public string OldName { get; private set; }
    public string NewName
    {
        get => _newName;
        set
        {
            // Notifies on every assignment, even when the value is unchanged.
            _newName = value;
            OnPropertyChanged(nameof(NewName));
        }
    }
    public bool OverwriteExisting
    {
        get => _overwriteExisting;
        set
        {
            _overwriteExisting = value;
            OnPropertyChanged(nameof(OverwriteExisting));
        }
    }
}
