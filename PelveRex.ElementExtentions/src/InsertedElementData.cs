/*
 * Keeps pairs linking an inserted Revit element to its related element, appended by AddItem and
 * removed by Delete through the inserted element's UniqueId.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace PelveRex.ElementExtentions.StorageClasses
{
    public class InsertedElementData
    {
        #region Properties

        /// <summary>
        /// Public and settable, so it may be null; AddItem then recreates it and Delete does
        /// nothing.
        /// </summary>
        public List<InsertedElementDataItem> Items;

        #endregion Properties

        #region Constructor

        public InsertedElementData()
        {
            Items = new List<InsertedElementDataItem>();
        }

        #endregion Constructor

        #region Methods

        public InsertedElementDataItem AddItem(Element RelatedElement, Element InsertedElement)
        {
            var item = new InsertedElementDataItem();
            item.RelatedElement = RelatedElement;
            item.InsertedElement = InsertedElement;
            AddItem(item);
            return item;
        }

        public void AddItem(InsertedElementDataItem item)
        {
            if (Items == null)
            {
                Items = new List<InsertedElementDataItem>();
            }

            Items.Add(item);
        }

        public void Delete(Element Inserted)
        {
            if (Items != null)
            {
                foreach (var item in Items)
                {
                    // Compares UniqueId, so another Element instance of the same Revit element
                    // still matches.
                    if (item.InsertedElement.UniqueId == Inserted.UniqueId)
                    {
                        // Returning at once stops the foreach from continuing over the changed
                        // list, so only the first match is removed.
                        Items.Remove(item);
                        return;
                    }
                }
            }
        }

        #endregion Methods
    }
}
