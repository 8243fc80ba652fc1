// Stand-in for the Prism library (not the real one): the base of bindable settings.
using System.ComponentModel;

namespace Prism.Mvvm;

public abstract class BindableBase : INotifyPropertyChanged
{
    public event PropertyChangedEventHandler PropertyChanged;
}
