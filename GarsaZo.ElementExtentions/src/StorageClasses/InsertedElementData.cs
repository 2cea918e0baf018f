/*
 * Keeps pairs linking an inserted element to its related element, added directly or built from two
 * elements, and removed by the inserted element's UniqueId.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace GarsaZo.ElementExtentions.StorageClasses;

public class InsertedElementData
{
    public List<InsertedElementDataItem> Items;

    public InsertedElementData()
    {
        Items = new List<InsertedElementDataItem>();
    }

    public InsertedElementDataItem AddItem(Element RelatedElement, Element InsertedElement)
    {
        var _item = new InsertedElementDataItem();
        _item.RelatedElement = RelatedElement;
        _item.InsertedElement = InsertedElement;

        AddItem(_item);
        return _item;
    }

    public void AddItem(InsertedElementDataItem item)
    {
        // Items is a public field and may have been set to null.
        if (Items == null) Items = new List<InsertedElementDataItem>();
        Items.Add(item);
    }

    public void Delete(Element Inserted)
    {
        if (Items != null)
        {
            foreach (var rc in Items)
                if (rc.InsertedElement.UniqueId == Inserted.UniqueId)
                {
                    Items.Remove(rc);
                    // Only the first match is removed; leaving at once is needed because
                    // continuing a foreach over a changed list throws.
                    break;
                }
        }
    }
}
