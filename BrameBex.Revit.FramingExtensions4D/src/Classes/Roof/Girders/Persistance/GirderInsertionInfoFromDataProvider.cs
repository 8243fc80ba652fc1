/*
 * Turns live girder insertion data into a GirderInsertionInfo record for persistence: element
 * references become their UniqueId strings and the location curve is wrapped in a serializable
 * form, while position and the four offset distances are copied across.
 */
using BrameBex.Common.ValueProviders.Interfaces;
using BrameBex.ElementUtils.StorageClasses;
using BrameBex.Revit.FramingExtensions4D.Classes.Roof.Girders.Classes;
using BrameBex.Revit.FramingExtensions4D.Classes.Roof.Girders.Models;

namespace BrameBex.Revit.FramingExtensions4D.Classes.Roof.Girders.Persistance
{
    public class GirderInsertionInfoFromDataProvider : IValueProvider<GirderInsertionData, GirderInsertionInfo>
    {

        public GirderInsertionInfo Provide(GirderInsertionData insertionData)
        {
            // Roof, reference element and reference level go through ?. so a missing one yields a
            // null id, whereas GirderSymbol is read directly and so must be set.
            return new GirderInsertionInfo()
            {
                RoofGuid = insertionData.Roof?.UniqueId,
                GirderSymbolGuid = insertionData.GirderSymbol.UniqueId,
                Position = insertionData.Position,
                LC = new SerializableCurveGeneral
                {
                    SerializableCurve = SerializableCurveFactory.Create(insertionData.LC)
                },
                ReferenceElementGuid = insertionData.ReferenceElement?.UniqueId,
                ReferenceLevelGuid = insertionData.ReferenceLevel?.UniqueId,
                VerticalDistanceFromTopRidge = insertionData.VerticalDistanceFromTopRidge,
                HorizontalDistanceFromTopRidge = insertionData.HorizontalDistanceFromTopRidge,
                VerticalDistanceFromLevel = insertionData.VerticalDistanceFromLevel,
                HorizontalDistanceFromElement = insertionData.HorizontalDistanceFromElement,
                
            };


        }

    }
}
