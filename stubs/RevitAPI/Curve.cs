// Stand-in for Revit's API (the host, which is not here): only what this add-in calls.
namespace Autodesk.Revit.DB;

public abstract class Curve
{
    /// <summary>
    /// 0 gives the start point, 1 the end point.
    /// </summary>
    public abstract XYZ GetEndPoint(int index);
}

/// <summary>
/// A bound straight line between two points.
/// </summary>
public class Line : Curve
{
    private readonly XYZ _start;
    private readonly XYZ _end;

    private Line(XYZ start, XYZ end)
    {
        _start = start;
        _end = end;
    }

    public static Line CreateBound(XYZ start, XYZ end) => new Line(start, end);

    /// <summary>
    /// Unit vector from the start point to the end point.
    /// </summary>
    public XYZ Direction => (_end - _start).Normalize();

    public override XYZ GetEndPoint(int index) => index switch
    {
        0 => _start,
        1 => _end,
        _ => throw new ArgumentOutOfRangeException(nameof(index))
    };
}

public class Plane
{
    private Plane(XYZ normal, XYZ origin)
    {
        Normal = normal.Normalize();
        Origin = origin;
    }

    public XYZ Normal { get; }
    public XYZ Origin { get; }

    public static Plane CreateByNormalAndOrigin(XYZ normal, XYZ origin) => new Plane(normal, origin);
}
