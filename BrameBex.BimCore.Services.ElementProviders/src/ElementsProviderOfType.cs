/*
 * Returns the elements of the document passed to Provide that match a type fixed at construction,
 * by handing both to CollectorUtils.
 */
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using BrameBex.Common.ValueProviders.Interfaces;
using BrameBex.ElementUtils;

namespace BrameBex.BimCore.Services.ElementProviders
{
    /// <summary>
    /// Provides elements of a specific type from a document
    /// </summary>
    public class ElementsProviderOfType : IValueProvider<Document, List<Element>>
    {
        /// <summary>
        /// Set once by the constructor and passed unchanged to every Provide call.
        /// </summary>
        private Type _type;
        
        public ElementsProviderOfType(Type type)
        {
            _type = type;
        }

        public List<Element> Provide(Document doc)
        {
            // Each call queries the given document again, because nothing is cached between calls.
            return CollectorUtils.GetElementsOfCategoryClass(doc, _type);
        }
    }
}
