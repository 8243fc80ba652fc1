/*
 * Declares one lookup that returns the family type data for a custom join item in a document,
 * given a core layer width and a connecting layer width.
 */
using Autodesk.Revit.DB;
using BrameBex.Revit.FramingExtensions4D.Classes.Framing.Symbols;
using BrameBex.Revit.FramingExtensions4D.Classes.Joins.CustomFramingJoins.Model;

namespace BrameBex.Revit.FramingExtensions4D.Classes.Framing.CustomJoins;

public interface IFamilySymbolAndDimensionDataProvider
{
    FamilySymbolAndDimensionData GetCustomItemSymbol(CustomJoinItemWithType groupItem, Document doc, double coreLayerWidth, double connectingLayerWidth);
}
