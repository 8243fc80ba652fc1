/*
 * Holds a combo box's item list and its current value, and raises PropertyChanged only when a
 * setter receives a value different from the stored one, so a bound view refreshes only on real
 * changes.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using BrameBex.CommonControls.UI.DisplayModel;

namespace BrameBex.CommonControls.UI;

/// <summary>
/// A combo box's items and its current value, with change notices for its view.
/// </summary>
public class ComboBoxVm<T> : INotifyPropertyChanged
{
    private List<KeyCaptionValue<T>> _availableItems = [];
    private T _currentItem;

    public event PropertyChangedEventHandler PropertyChanged;

    public List<KeyCaptionValue<T>> AvailableItems
    {
        get => _availableItems;
        set => SetProperty(ref _availableItems, value);
    }

    public virtual T CurrentItem
    {
        get => _currentItem;
        set => SetProperty(ref _currentItem, value);
    }

    /// <summary>
    /// CallerMemberName fills in the name of the property being set. List&lt;T&gt; compares by
    /// reference, so assigning the same list instance again raises nothing.
    /// </summary>
    protected void SetProperty<TValue>(ref TValue field, TValue value, [CallerMemberName] string propertyName = null)
    {
        if (EqualityComparer<TValue>.Default.Equals(field, value))
        {
            return;
        }

        field = value;
        OnPropertyChanged(propertyName);
    }

    protected void OnPropertyChanged(string propertyName)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
