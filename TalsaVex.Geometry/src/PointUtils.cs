using Autodesk.Revit.DB;

namespace TalsaVex.Geometry;

public static class PointUtils
{
    /// <summary>
    /// Distance under which two points count as one.
    /// </summary>
    public const double Tolerance = 1.0e-6;

    /// <summary>
    /// True when both points are set and lie within <see cref="Tolerance"/> of each other.
    /// </summary>
    public static bool IsTwoPointsEqual(XYZ point1, XYZ point2)
    {
        return point1 != null && point2 != null && point1.DistanceTo(point2) < Tolerance;
    }
}
