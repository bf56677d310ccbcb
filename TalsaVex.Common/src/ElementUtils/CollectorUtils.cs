using Autodesk.Revit.DB;

namespace TalsaVex.ElementUtils;

public static class CollectorUtils
{
    /// <summary>
    /// The document's elements of the given class (or a class derived from it).
    /// </summary>
    public static List<Element> GetElementsOfCategoryClass(Document doc, Type type)
    {
        return new FilteredElementCollector(doc).OfClass(type).ToElements().ToList();
    }
}
