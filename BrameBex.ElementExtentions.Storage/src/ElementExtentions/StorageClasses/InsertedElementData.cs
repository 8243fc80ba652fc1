/*
 * Keeps an in-memory list of pairs linking a Revit element to an element inserted for it, and
 * removes a pair by the inserted element's UniqueId.
 */
using System.Collections.Generic;

using Autodesk.Revit.DB;

namespace BrameBex.ElementExtentions.StorageClasses
{
    public class InsertedElementData
    {
        public List<InsertedElementDataItem>? Items;

        public InsertedElementData() 
        {
            this.Items = new List<InsertedElementDataItem>();
        }

        /// <summary>
        /// Stores the new pair through the other overload, which recreates the list if it is null,
        /// and returns it to the caller.
        /// </summary>
        public InsertedElementDataItem AddItem(Autodesk.Revit.DB.Element RelatedElement, Autodesk.Revit.DB.Element InsertedElement)
        {
            InsertedElementDataItem new_item = new InsertedElementDataItem();
            new_item.RelatedElement = RelatedElement;
            new_item.InsertedElement = InsertedElement;

            this.AddItem(new_item);

            return new_item;
        }

        public void AddItem(InsertedElementDataItem item)
        {
            if (this.Items == null)
            {
                this.Items = new List<InsertedElementDataItem>();
            }

            this.Items.Add(item);
        }

        public void Delete(Autodesk.Revit.DB.Element Inserted) 
        {
            if (this.Items != null) {
            
                foreach (InsertedElementDataItem item in this.Items) 
                {
                    // Matching by UniqueId means another Element object for the same Revit element
                    // still matches.
                    if (item.InsertedElement.UniqueId == Inserted.UniqueId) 
                    { 
                        this.Items.Remove(item);
                        // Returning right after Remove ends the loop before the enumerator sees
                        // the changed list, so only the first match is removed.
                        return;
                    }
                
                }
            
            }
        }

    }
}
