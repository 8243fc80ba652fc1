using System.ComponentModel;

namespace BrameBex.Revit.FramingExtensions4D.Forms.SmartAssemblies.BaseUI;

/// <summary>
/// Base of the objects that tell bound views when a property changes.
/// </summary>
public class ObservableObject : INotifyPropertyChanged
{
    public event PropertyChangedEventHandler PropertyChanged;

    protected void OnPropertyChanged(string propertyName)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
