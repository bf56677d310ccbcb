using Autodesk.Revit.DB;

namespace TalsaVex.Geometry.Extensions;

public static class LineExtensions
{
    /// <summary>
    /// The same line moved across its direction so that it passes through the point.
    /// </summary>
    public static Line MoveTo(this Line line, XYZ point)
    {
        XYZ start = line.GetEndPoint(0);
        XYZ toPoint = point - start;
        XYZ offset = toPoint - line.Direction * toPoint.DotProduct(line.Direction);
        return Line.CreateBound(start + offset, line.GetEndPoint(1) + offset);
    }
}
