using Autodesk.Revit.DB;

namespace TalsaVex.ElementExtentions.StorageClasses;

/// <summary>
/// An element inserted for a related element.
/// </summary>
public class InsertedElementDataItem {
    public Element RelatedElement { get; set; }
    public Element InsertedElement { get; set; }
}
