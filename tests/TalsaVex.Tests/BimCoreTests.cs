using Autodesk.Revit.DB;
using TalsaVex.BimCore.Services.ElementProviders;

namespace TalsaVex.Tests;

public class BimCoreTests
{
    private class Wall : Element
    {
        public Wall(Document document) : base(document) { }
    }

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
