using Autodesk.Revit.DB;
using TalsaVex.BimCore.Services.ElementProviders;

namespace TalsaVex.Tests;

/// <summary>
/// An element class of the tests' own.
/// </summary>
internal class Wall : Element
{
    public Wall(Document document) : base(document) { }
}

public class BimCoreTests
{
    [Fact]
    public void ElementsProviderOfType_GivesOnlyTheDocumentsElementsOfItsClass()
    {
        var doc = new Document();
        var wall = new Wall(doc);
        new Element(doc);
        new Wall(new Document());

        Assert.Equal(new Element[] { wall }, new ElementsProviderOfType(typeof(Wall)).Provide(doc));
    }
}
