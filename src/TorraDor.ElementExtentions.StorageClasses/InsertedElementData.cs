using System.Collections.Generic;

using Autodesk.Revit.DB;

namespace TorraDor.ElementExtentions.StorageClasses
{
    /// <summary>
    /// A storage class for the link between an element and the parent element
    /// </summary>
    public class InsertedElementData
    {
        /// <summary>
        /// The list of inserted element data items
        /// </summary>
        public List<InsertedElementDataItem> Items;

        /// <summary>
        /// A storage class for the link between an element and the parent element
        /// </summary>
        public InsertedElementData()
        {
            Items = new List<InsertedElementDataItem>();
        }



        /// <summary>
        /// Adds the link between the inserted element and the element which it is related to or inserted inti 
        /// </summary>
        /// <param name="RelatedElement">The element which the <see cref="InsertedElement"/> is related to or inserted inti</param>
        /// <param name="InsertedElement">The inserted element</param>
        public InsertedElementDataItem AddItem(Element RelatedElement, Element InsertedElement)
        {
            InsertedElementDataItem result = new InsertedElementDataItem();
            result.RelatedElement = RelatedElement;
            result.InsertedElement= InsertedElement;

            AddItem(result);

            return result; 
        }


        /// <summary>
        /// Adds the link between the inserted element and the element which it is related to or inserted inti 
        /// </summary>
        /// <param name="item">The element to add</param>
        public void AddItem(InsertedElementDataItem item)
        {
            // Items is a public field that can be set to null, so it is recreated before adding.
            if (Items==null){ Items = new List<InsertedElementDataItem>(); }
            // No duplicate check is made, so the same pair can be recorded twice.
            Items.Add(item);
        }


        /// <summary>
        /// Deletes the 
        /// link between the inserted element and the element which it is related to or inserted inti 
        /// from <see cref = "Items" />
        /// </summary>
        /// <param name="Inserted">Required - The inserted element to remove data</param>
        public void Delete(Element Inserted)
        {
            if (Items != null)
            {
                foreach(InsertedElementDataItem d in Items)
                {
                    // Records are matched by UniqueId, so a different Element object for the same
                    // model element still matches.
                    if (d.InsertedElement.UniqueId == Inserted.UniqueId)
                    {
                        Items.Remove(d); 
                        // Removing from the list while enumerating it would make the next foreach
                        // step throw, so the method returns at once. Only the first matching
                        // record is removed.
                        return;
                    }
                }
            }
        }


    }
}
