using TalsaVex.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;
using TalsaVex.GeometryAnalyzer.Models;

namespace TalsaVex.Tests;

public class GeometryAnalyzerTests
{
    [Fact]
    public void CutsPrecollectorEmpty_HandsBackItsOwnList_AndKeepsEdits()
    {
        var collector = new CutsPrecollectorEmpty();

        var cuts = collector.CollectPossibleCuts(null, new List<FaceInfo> { new FaceInfo() });
        cuts.Add(new CutInfo());

        Assert.Same(collector.Cuts, cuts);
        Assert.Single(collector.CollectPossibleCuts(null, null));
    }
}
