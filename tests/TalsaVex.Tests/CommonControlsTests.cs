using System.ComponentModel;
using Autodesk.Revit.DB;
using TalsaVex.BimCore.Services.ElementProviders;
using TalsaVex.CommonControls.HelperClasses;
using TalsaVex.CommonControls.LoadFamilies;
using TalsaVex.CommonControls.UI.ItemsSelection;

namespace TalsaVex.Tests;

public class CommonControlsTests
{
    public class Family
    {
        public string Name { get; set; }
        public int Count { get; set; }
    }

    [Fact]
    public void JsonDeserializer_ReadsFilesAndFileAddresses_AndSerializes()
    {
        string json = JsonDeserializer<Family>.Serialize(new Family { Name = "Stud", Count = 3 });
        string file = Path.GetTempFileName();
        string listFile = Path.GetTempFileName();
        File.WriteAllText(file, json);
        File.WriteAllText(listFile, "[" + json + "," + json + "]");

        Assert.Equal("{\"Name\":\"Stud\",\"Count\":3}", json);
        Assert.Equal(3, JsonDeserializer<Family>.DeserializeJsonFromPath(file).Count);
        Assert.Equal(2, JsonDeserializer<Family>.DeserializeJsonFromPathList(listFile).Count);
        Assert.Equal("Stud", JsonDeserializer<Family>.DeserializeJsonFromUrl(new Uri(file).AbsoluteUri).Name);
    }

    [Fact]
    public void JsonDeserializer_GivesTheDefaultForBadJson()
    {
        Assert.Null(JsonDeserializer<Family>.DeserializeJson("{ not json"));
    }

    [Fact]
    public void SelectItemModel_KeepsLoadAndWebLoadExclusive_AndRaisesBothNotices()
    {
        var model = new SelectItemModel<string>("family", true, true);
        Assert.False(model.IsSelectedLoad);
        Assert.True(model.IsSelectedWebLoad);

        var changed = new List<string>();
        model.PropertyChanged += (s, e) => changed.Add(e.PropertyName);
        model.IsSelectedLoad = true;

        Assert.True(model.IsSelectedLoad);
        Assert.False(model.IsSelectedWebLoad);
        Assert.Equal(new[] { "IsSelectedLoad", "IsSelectedWebLoad" }, changed);

        model.IsSelectedLoad = false;
        Assert.False(model.IsSelectedWebLoad);
    }

    [Fact]
    public void MultiSelectItemsWithColumnCaptions_RaisesAChangeWhenItemsAreReplaced()
    {
        var captions = new MultiSelectItemsWithColumnCaptions<string>();
        var changed = new List<string>();
        ((INotifyPropertyChanged)captions).PropertyChanged += (s, e) => changed.Add(e.PropertyName);

        captions.Items = new();

        Assert.Equal(new[] { "Items" }, changed);
    }

    [Fact]
    public void ComboBoxRevitVM_LoadsItsDocumentsElements_AndItsCommandFollowsCanBeLoaded()
    {
        var doc = new Document();
        var wall = new Wall(doc);
        new Element(doc);
        var viewModel = new ComboBoxRevitVM(doc, new ElementsProviderOfType(typeof(Wall)));

        viewModel.ComboRevitElements_Loaded(null);
        Assert.Equal(new Element[] { wall }, viewModel.Items);

        Assert.True(viewModel.LoadedCommand.CanExecute(null));
        viewModel.CanBeLoaded = false;
        Assert.False(viewModel.LoadedCommand.CanExecute(null));
    }
}
