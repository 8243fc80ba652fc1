using System.Linq;
using BrameBex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using BrameBex.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;

namespace BrameBex.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.Model;

/// <summary>
///     Конфигурация плит
/// </summary>
public class PlateSettings
{
    /// <summary>
    ///     Настройки плиты
    /// </summary>
    public PlateAdditionalSettings Settings { get; set; } = new();

    /// <summary>
    ///     Соедиение для которого нужно подобрать типоразмеры
    /// </summary>
    public CustomConnectionBase Block { get; set; }

    /// <summary>
    ///     Возвращает первый тип конструктива для плит
    /// </summary>
    public CommonTypeInfoBase GetFirstCommonTypeInfoBase()
    {
        // Returns null if Block, Definition or Items is null, Items is empty, or the first item
        // lacks a TypeDefinition; only the first item is ever used.
        return Block?.Definition?.Items?.FirstOrDefault()?.TypeDefinition?.ToCommonTypeInfoBase();
    }
}
