/*
 * Stores pairs of a related Revit element and an inserted element. The two-element AddItem builds
 * a pair and passes it to the single-item overload. Delete removes the first pair whose inserted
 * element's UniqueId matches.
 */
using System.Collections.Generic;

using Autodesk.Revit.DB;

namespace RenbeVel.ElementExtentions.StorageClasses
{
    public class InsertedElementData
    {
        /// <summary>
        /// This field is public and can be set to null, so AddItem and Delete both check for null.
        /// </summary>
        public List<InsertedElementDataItem> Items;

        public InsertedElementData()
        {
            Items = new List<InsertedElementDataItem>();
        }

        public InsertedElementDataItem AddItem(Element RelatedElement, Element InsertedElement)
        {
            InsertedElementDataItem item = new InsertedElementDataItem();
            item.RelatedElement = RelatedElement;
            item.InsertedElement = InsertedElement;
            AddItem(item);
            return item;
        }

        public void AddItem(InsertedElementDataItem item)
        {
            if(Items == null)
            {
                Items = new List<InsertedElementDataItem>();
            }
            Items.Add(item);
        }

        public void Delete(Element Inserted)
        {
            if(Items != null)
            {
                foreach(InsertedElementDataItem item in Items)
                {
                    // The match is by UniqueId, so a different Element object for the same model
                    // element still matches.
                    if (item.InsertedElement.UniqueId == Inserted.UniqueId)
                    {
                        Items.Remove(item);
                        // Returning straight after Remove stops the foreach before it steps over
                        // the changed list. Any later duplicate pairs are left in place.
                        return;
                    }
                }
            }
        }

   }
}
