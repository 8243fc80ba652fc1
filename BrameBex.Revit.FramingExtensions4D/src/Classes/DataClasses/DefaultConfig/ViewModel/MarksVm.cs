/*
 * Holds one mark's settings (tag, group, display name, visibility, stud type and rule parameters)
 * as plain settable properties for a default configuration view.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;

using BrameBex.Revit.Extentions.Common.Serializations.RuleParameters;
using BrameBex.Revit.FramingExtensions4D.Classes.Mark;
using BrameBex.Revit.FramingExtensions4D.Classes.MarkingElements;

namespace BrameBex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel;

public class MarksVm : IRuleParameterExtendedProvider, INotifyPropertyChanged
{
    public event PropertyChangedEventHandler PropertyChanged;

    public string TAG { get; set; }
    public string GroupName { get; set; }
    public string DisplayName { get; set; }
    public bool IsVisible { get; set; }
    /// <summary>
    /// Starts as StudType.INVALID until a stud type is assigned.
    /// </summary>
    public StudType StudsType { get; set; } = StudType.INVALID;
    /// <summary>
    /// Starts as an empty collection rather than null.
    /// </summary>
    public ObservableCollection<RuleParameter> RuleParameters { get; set; } = [];
}
