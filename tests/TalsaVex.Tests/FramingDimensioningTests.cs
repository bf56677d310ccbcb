using Autodesk.Revit.DB;
using TalsaVex.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;
using TalsaVex.Revit.FramingDimensioning.BusinessLogic.Measure;
using TalsaVex.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;

namespace TalsaVex.Tests;

public class FramingDimensioningTests
{
    [Fact]
    public void ParallelLinesComparer_GroupsParallelAndOppositeLines_AndKeepsCrossingOnesApart()
    {
        var lines = new[]
        {
            Line.CreateBound(new XYZ(0, 0, 0), new XYZ(2, 1, 0)),
            Line.CreateBound(new XYZ(5, 5, 0), new XYZ(9, 7, 0)),
            Line.CreateBound(new XYZ(2, 1, 3), new XYZ(0, 0, 3)),
            Line.CreateBound(new XYZ(0, 0, 0), new XYZ(0, 0, 1)),
        };

        var groups = lines.GroupBy(x => x, new ParallelLinesDirectionEqualityComparer()).ToList();

        Assert.Equal(new[] { 3, 1 }, groups.Select(g => g.Count()));
    }

    [Fact]
    public void MeasurementBase_StartsEmpty_MovesItsLineThroughAPoint_AndIsSlopedByCategory()
    {
        var measurement = new MeasurementBase
        {
            MeasureLine = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(4, 0, 0))
        };
        Assert.NotNull(measurement.References);
        Assert.Empty(measurement.DuplicateReferences);
        Assert.Equal(0, measurement.Direction.GetLength());
        Assert.False(measurement.IsSlopedStrFraming());

        measurement.MoveTo(new XYZ(10, 3, 0));
        measurement.MeasurementCategoryType = MeasurementCategory.Sloped;

        Assert.Equal("(0.000000000, 3.000000000, 0.000000000)", measurement.MeasureLine.GetEndPoint(0).ToString());
        Assert.Equal("(4.000000000, 3.000000000, 0.000000000)", measurement.MeasureLine.GetEndPoint(1).ToString());
        Assert.True(measurement.IsSlopedStrFraming());
    }
}
