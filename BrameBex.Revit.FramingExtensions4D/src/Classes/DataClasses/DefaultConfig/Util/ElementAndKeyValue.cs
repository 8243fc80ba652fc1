/*
 * Bundles a Revit Element with a KeyValue so both travel as one object.
 */
using BrameBex.ElementExtentions.StorageClasses;
using Autodesk.Revit.DB;

namespace BrameBex.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Util;

public class ElementAndKeyValue
{
    public Element Element;

    public KeyValue KeyValue;

    /// <summary>
    /// Stores both references unchecked; null is accepted.
    /// </summary>
    public ElementAndKeyValue(Element element, KeyValue keyValue)
    {
        Element = element;
        KeyValue = keyValue;
    }
}
