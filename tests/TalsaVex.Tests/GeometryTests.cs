using Autodesk.Revit.DB;
using TalsaVex.Geometry;

namespace TalsaVex.Tests;

public class GeometryTests
{
    [Fact]
    public void LineComparer_DropsADuplicateLine_AndKeepsDistinctOnes()
    {
        var line = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 0, 0));
        var duplicate = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 0, 0));
        var other = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(0, 1, 0));

        var lines = new HashSet<Line>(new[] { line, duplicate, other }, new LineComparer());

        Assert.Equal(new[] { line, other }, lines);
    }
}
