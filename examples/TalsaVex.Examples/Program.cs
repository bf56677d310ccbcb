// One short example per part whose jobs run here, chosen by the first argument.
using Autodesk.Revit.DB;
using TalsaVex.BimCore.Services.ElementProviders;
using TalsaVex.CommonControls.HelperClasses;
using TalsaVex.ElementExtentions.StorageClasses;
using TalsaVex.Geometry;
using TalsaVex.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;
using TalsaVex.GeometryAnalyzer.Models;
using TalsaVex.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;
using TalsaVex.Revit.FramingExtensions4D.Forms;
using TalsaVex.Revit.FramingExtensions4D.Forms.SmartAssemblies;
using TalsaVex.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;
using TalsaVex.SplitExtentions.HelperClasses;

string part = args.Length > 0 ? args[0] : "";
string[] input = args.Skip(1).ToArray();

// Lines from "x1,y1,x2,y2" arguments.
List<Line> Lines() => input.Select(text => text.Split(',').Select(double.Parse).ToArray())
                           .Select(c => Line.CreateBound(new XYZ(c[0], c[1], 0), new XYZ(c[2], c[3], 0))).ToList();

switch (part)
{
    case "TalsaVex.Geometry":
        foreach (var line in Lines().Distinct(new LineComparer()))
            Console.WriteLine($"{line.GetEndPoint(0)} - {line.GetEndPoint(1)}");
        break;
    case "TalsaVex.GeometryAnalyzer":
        var collector = new CutsPrecollectorEmpty();
        collector.Cuts.AddRange(input.Select(_ => new CutInfo()));
        Console.WriteLine($"cuts: {collector.CollectPossibleCuts(null, new List<FaceInfo>()).Count}");
        break;
    case "TalsaVex.Revit.FramingExtensions4D":
        var settings = new SmartAssembliesSettingsVM();
        var tree = new SmartAssembliesTreeWindowVM(settings);
        settings.PositioningRule = Enum.Parse<DimensionPositioningRules>(input[0]);
        settings.CutIsOpeningIfBiggerThen = double.Parse(input[1]);
        foreach (var node in tree.TreeNodes)
            foreach (var tab in node.TabsProvider.OfType<TalsaVex.CommonControls.UI.TreeConfiguration.Classes.TreeViewTabProviderBase>())
                Console.WriteLine($"{node.DisplayName} / {tab.DisplayName}: {Path.GetFileName(tab.TabInnerImage?.Replace('\\', '/'))}");
        break;
    case "TalsaVex.SplitExtentions":
        Console.WriteLine(new LocalizedAttributeSplitExtensions(input[0], input[1], "<", ">").Description);
        break;
    case "TalsaVex.ElementExtentions":
        var doc8 = new Document();
        var data = new InsertedElementData();
        var inserted = new Element(doc8);
        foreach (var _ in input) data.AddItem(new Element(doc8), inserted);
        data.Delete(inserted);
        Console.WriteLine($"items after deleting one: {data.Items.Count}");
        break;
    case "TalsaVex.BimCore":
        var doc9 = new Document();
        foreach (var name in input) _ = name == "line" ? new LineElement(doc9) : new Element(doc9);
        Console.WriteLine($"line elements: {new ElementsProviderOfType(typeof(LineElement)).Provide(doc9).Count}");
        break;
    case "TalsaVex.CommonControls":
        var family = JsonDeserializer<Dictionary<string, int>>.DeserializeJson(input[0]);
        Console.WriteLine(family == null ? "not JSON" : JsonDeserializer<object>.Serialize(family));
        break;
    case "TalsaVex.Revit.FramingDimensioning":
        foreach (var group in Lines().GroupBy(x => x, new ParallelLinesDirectionEqualityComparer()))
            Console.WriteLine($"{group.Count()} line(s) along {group.Key.Direction}");
        break;
    default:
        Console.WriteLine("usage: TalsaVex.Examples TalsaVex.Geometry|TalsaVex.GeometryAnalyzer|TalsaVex.Revit.FramingExtensions4D|TalsaVex.SplitExtentions|TalsaVex.ElementExtentions|TalsaVex.BimCore|TalsaVex.CommonControls|TalsaVex.Revit.FramingDimensioning [input...]");
        break;
}

/// <summary>
/// An element class of the example's own.
/// </summary>
class LineElement(Document document) : Element(document);
