using Autodesk.Revit.DB;
using TalsaVex.ElementExtentions.StorageClasses;

namespace TalsaVex.Tests;

public class ElementExtentionsTests
{
    [Fact]
    public void Delete_RemovesOnlyTheFirstItemOfTheInsertedElement()
    {
        var doc = new Document();
        var host = new Element(doc);
        var inserted = new Element(doc);
        var data = new InsertedElementData();
        var first = data.AddItem(host, inserted);
        var kept = data.AddItem(host, new Element(doc));
        var second = data.AddItem(host, inserted);

        data.Delete(inserted);

        Assert.Equal(new[] { kept, second }, data.Items);
    }

    [Fact]
    public void NullItems_AreCopedWith()
    {
        var doc = new Document();
        var data = new InsertedElementData { Items = null };

        data.Delete(new Element(doc));
        data.AddItem(new Element(doc), new Element(doc));

        Assert.Single(data.Items);
    }
}
