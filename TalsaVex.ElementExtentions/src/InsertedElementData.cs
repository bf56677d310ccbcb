/*
 * Holds pairs linking a related Revit element to an inserted one, and can add pairs or remove one
 * by the inserted element's UniqueId.
 */
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;

namespace TalsaVex.ElementExtentions.StorageClasses;
// ReSharper disable once MemberCanBeInternal
public class InsertedElementData {
    public InsertedElementData() {
        Items = [];
    }

    public List<InsertedElementDataItem> Items;

    public InsertedElementDataItem AddItem(Element RelatedElement, Element InsertedElement) {
        InsertedElementDataItem result =
            new InsertedElementDataItem { RelatedElement = RelatedElement, InsertedElement = InsertedElement };
        AddItem(result);
        return result;
    }

    public void AddItem(InsertedElementDataItem item) {
        // Items is a public field that callers can set to null, so it is recreated before adding.
        Items ??= [];

        Items.Add(item);
    }

    public void Delete(Element Inserted) {
        if (Items == null) return;
        // Removes only the first matching pair. The break stops the loop before the Where
        // enumerator resumes over the changed list, which would throw.
        foreach (InsertedElementDataItem item in Items.Where(item => item.InsertedElement.UniqueId == Inserted.UniqueId)) {
            Items.Remove(item);
            break;
        }
    }
}
