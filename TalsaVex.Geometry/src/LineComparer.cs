/*
 * Lets hash-based collections compare Revit lines through LineUtils.AreLinesEqual, hashing each
 * line from the joined text of its two endpoints.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace TalsaVex.Geometry;

public class LineComparer : IEqualityComparer<Line>
{
    public bool Equals(Line x, Line y)
    {
        return LineUtils.AreLinesEqual(x, y);
    }
    public int GetHashCode(Line obj)
    {
        try
        {
            return (CurveUtils.GetEndPoint(obj, 0).ToString() + CurveUtils.GetEndPoint(obj, 1).ToString()).GetHashCode();

        }
        catch
        {

        }
        // Reached only when reading an endpoint throws; the line's own object hash is used
        // instead.
        return obj.GetHashCode();
    }
}
