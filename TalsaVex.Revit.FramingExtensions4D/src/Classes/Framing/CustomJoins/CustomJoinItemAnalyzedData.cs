/*
 * Extends an analyzed join item with a start, middle and end point, and lets callers list those
 * points or test whether a given point matches one of them.
 */
using TalsaVex.Geometry;
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace TalsaVex.Revit.FramingExtensions4D.Classes.Framing.CustomJoins
{
    public class CustomJoinItemAnalyzedData : CustomJoinItemAnalyzed
    {
        public XYZ StartPoint { get; set; }

        public XYZ EndPoint { get; set; }

        public XYZ MidPoint { get; set; }

        internal IEnumerable<XYZ> GetPoints()
        {
            // Returns a new list each call, ordered start, mid, end.
            return new List<XYZ>()
            {
                StartPoint,
                MidPoint,
                EndPoint
            };
        }

        public bool ContainsPoint(XYZ point)
        {
            // Compares against start, then midpoint, then end, stopping at the first match.
            return PointUtils.IsTwoPointsEqual(StartPoint, point)
                || PointUtils.IsTwoPointsEqual(MidPoint, point)
                || PointUtils.IsTwoPointsEqual(EndPoint, point);
        }
    }
}
