using Autodesk.Revit.DB;

namespace BrameBex.Revit.FramingExtensions4D.Classes.Framing.Symbols;

/// <summary>
/// The family type chosen for a member.
/// </summary>
public class FamilySymbolAndDimensionData(FamilySymbol symbol)
{
    public FamilySymbol Symbol { get; } = symbol;
}
