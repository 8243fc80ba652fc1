/*
 * Picks the family symbol for one custom join item by passing either the connecting layer width or
 * the core layer width to the item's type definition, then wraps the result in a
 * FamilySymbolAndDimensionData.
 */
using BrameBex.Revit.FramingExtensions4D.Classes.Framing.Symbols;
using BrameBex.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;
using BrameBex.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Type;
using BrameBex.Utilities;
using Autodesk.Revit.DB;

namespace BrameBex.Revit.FramingExtensions4D.Classes.Framing.CustomJoins;

public class FamilySymbolAndDimensionDataProvider : IFamilySymbolAndDimensionDataProvider
{
    public FamilySymbolAndDimensionData GetCustomItemSymbol(CustomJoinItemWithType groupItem, Document doc,
        double coreLayerWidth, double connectingLayerWidth)
    {
        FamilySymbolAndDimensionData customJoinFamilySymbol;

        // The connecting layer width is used only when Rotate90 is set, the rotated position is
        // AutomaticDepthByJoining and that width is not equal to zero.
        if (groupItem.JoinItemDefinition.Rotate90
            && (groupItem.JoinItemDefinition.RotatedPosition == JoinItemRotatedPositionType.AutomaticDepthByJoining)
            && !DoubleUtilities.IsDoublesEqual(connectingLayerWidth, 0))
        {
            // The flag is turned on just for this GetSymbol call and then set back, so the shared
            // type definition keeps its own setting for later callers.
            var isDepthDefinedByExternalSources = groupItem.TypeDefinition.IsDepthDefinedByExternalSources;
            groupItem.TypeDefinition.IsDepthDefinedByExternalSources = true;
            customJoinFamilySymbol =
                new FamilySymbolAndDimensionData(groupItem.TypeDefinition.GetSymbol(doc, connectingLayerWidth));
            groupItem.TypeDefinition.IsDepthDefinedByExternalSources = isDepthDefinedByExternalSources;
        }
        else
        {
            // Every other case sizes the symbol by the core layer width, including a rotated item
            // whose connecting width is zero.
            customJoinFamilySymbol =
                new FamilySymbolAndDimensionData(groupItem.TypeDefinition.GetSymbol(doc, coreLayerWidth));
        }

        return customJoinFamilySymbol;
    }
}
