/*
 * Carries the settings of one blocking row together with its context: the parent block and row,
 * stud type, configuration type, types filter, nogging kind and the view models of the element it
 * belongs to. Each exposed value is fixed at construction and read-only afterwards.
 */
using Autodesk.Revit.DB;
using BrameBex.CommonControls.Filtering.Implementations.Persistance;
using BrameBex.Revit.FramingExtensions4D.Classes.DataClasses.AdditionalElement;
using BrameBex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using BrameBex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings;
using BrameBex.Revit.FramingExtensions4D.Classes.Mark;
using Prism.Events;

namespace BrameBex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings;

/// <summary>
/// One blocking row of the nogging settings, with the rows it belongs to.
/// </summary>
public class NoggingBlockVm(
    NoggingBlockVm parentBlock,
    NoggingBlockVm parentRow,
    NoggingBlockSettings block,
    bool extendEndsEnabled,
    StudType studType,
    ConfigurationType configurationType,
    bool useWood,
    TypesFilter typesFilter,
    Document doc,
    TypeOfNogging typeOfNogging,
    IEventAggregator eventAggregator,
    KingSimpleAndCustomVm elementBelongs,
    NoggingBlockVm copiedFrom,
    HorAdditionalElementVM elementVm,
    NoggingBlockVm nextRow)
{
    /// <summary>
    /// ParentBlock and ParentRow link this row to other NoggingBlockVm instances, so the rows of a
    /// nogging can be walked upward.
    /// </summary>
    public NoggingBlockVm ParentBlock { get; } = parentBlock;
    public NoggingBlockVm ParentRow { get; } = parentRow;
    /// <summary>
    /// Block is the caller's NoggingBlockSettings instance, not a copy, so edits made through it
    /// reach every holder of that object.
    /// </summary>
    public NoggingBlockSettings Block { get; } = block;
    public bool ExtendEndsEnabled { get; } = extendEndsEnabled;
    public StudType StudType { get; } = studType;
    public ConfigurationType ConfigurationType { get; } = configurationType;
    public bool UseWood { get; } = useWood;
    /// <summary>
    /// The types filter is shared by reference as well, so its Filters list is the same list the
    /// caller holds.
    /// </summary>
    public TypesFilter TypesFilter { get; } = typesFilter;
    public TypeOfNogging TypeOfNogging { get; } = typeOfNogging;
    public KingSimpleAndCustomVm ElementBelongs { get; } = elementBelongs;
    public HorAdditionalElementVM ElementVm { get; } = elementVm;
}
