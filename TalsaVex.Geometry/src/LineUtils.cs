using Autodesk.Revit.DB;

namespace TalsaVex.Geometry;

public static class LineUtils
{
    /// <summary>
    /// Two lines are equal when their start points and their end points coincide.
    /// </summary>
    public static bool AreLinesEqual(Line line1, Line line2)
    {
        return PointUtils.IsTwoPointsEqual(CurveUtils.GetEndPoint(line1, 0), CurveUtils.GetEndPoint(line2, 0))
            && PointUtils.IsTwoPointsEqual(CurveUtils.GetEndPoint(line1, 1), CurveUtils.GetEndPoint(line2, 1));
    }
}
