// Stand-in for Revit's API (the host, which is not here): only what this add-in calls.
namespace Autodesk.Revit.DB;

/// <summary>
/// A model document: the elements created in it.
/// </summary>
public class Document
{
    internal List<Element> Elements { get; } = new List<Element>();
}

/// <summary>
/// An element of a document; creating one adds it to its document.
/// </summary>
public class Element
{
    public Element(Document document)
    {
        Document = document;
        document.Elements.Add(this);
    }

    public Document Document { get; }

    public string UniqueId { get; } = Guid.NewGuid().ToString();
}

/// <summary>
/// Filters the elements of a document.
/// </summary>
public class FilteredElementCollector
{
    private IEnumerable<Element> _elements;

    public FilteredElementCollector(Document document)
    {
        _elements = document.Elements;
    }

    /// <summary>
    /// Keeps the elements of the given class or a class derived from it.
    /// </summary>
    public FilteredElementCollector OfClass(Type type)
    {
        _elements = _elements.Where(type.IsInstanceOfType);
        return this;
    }

    public IList<Element> ToElements() => _elements.ToList();
}

public class Reference
{
}

public class ReferenceArray
{
}

public class Dimension
{
}

public class IndependentTag
{
}
