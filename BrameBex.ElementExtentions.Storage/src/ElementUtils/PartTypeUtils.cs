using Autodesk.Revit.DB;

namespace BrameBex.ElementUtils;

public static class PartTypeUtils
{
    /// <summary>
    /// The part type of the symbol's family; Undefined without a family.
    /// </summary>
    public static PartType GetPartType(FamilySymbol symbol)
    {
        return symbol?.Family?.PartType ?? PartType.Undefined;
    }
}
