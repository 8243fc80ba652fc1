using Autodesk.Revit.DB;
using BrameBex.Utilities;
using BrameBex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;

namespace BrameBex.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Type;

/// <summary>
/// The member type of a custom join item.
/// </summary>
public class CustomJoinTypeDefinition : CommonTypeInfoBase
{
    /// <summary>
    /// When set, the member's depth comes from the layer it joins, not from the type.
    /// </summary>
    public bool IsDepthDefinedByExternalSources { get; set; }

    /// <summary>
    /// The document's type of this family with the type's width and the depth that applies.
    /// </summary>
    public FamilySymbol GetSymbol(Document doc, double width)
    {
        var depth = IsDepthDefinedByExternalSources ? width : Depth;
        return new FilteredElementCollector(doc).OfClass(typeof(FamilySymbol)).Cast<FamilySymbol>()
            .FirstOrDefault(s => s.FamilyName == TypeFamilyName
                                 && DoubleUtilities.IsDoublesEqual(s.LookupParameter("Width")?.AsDouble() ?? double.NaN, Width)
                                 && DoubleUtilities.IsDoublesEqual(s.LookupParameter("Depth")?.AsDouble() ?? double.NaN, depth));
    }

    public CommonTypeInfoBase ToCommonTypeInfoBase()
    {
        return new CommonTypeInfoBase { TypeName = TypeName, TypeFamilyName = TypeFamilyName, TypeUID = TypeUID, Width = Width, Depth = Depth };
    }
}
