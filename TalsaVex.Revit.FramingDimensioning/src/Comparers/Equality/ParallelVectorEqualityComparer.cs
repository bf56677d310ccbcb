using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace TalsaVex.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality {
    /// <summary>
    /// Vectors are equal when they are parallel, pointing the same way or opposite ways.
    /// </summary>
    public class ParallelVectorEqualityComparer : IEqualityComparer<XYZ> {
        private const double Tolerance = 1.0e-6;

        public bool Equals(XYZ vector1, XYZ vector2) {
            return vector1.Normalize().CrossProduct(vector2.Normalize()).GetLength() < Tolerance;
        }

        /// <summary>
        /// Hashes the unit vector turned so that its first non-zero coordinate is positive, so
        /// opposite vectors hash alike.
        /// </summary>
        public int GetHashCode(XYZ vector) {
            XYZ unit = vector.Normalize();
            double first = Math.Abs(unit.X) > Tolerance ? unit.X : Math.Abs(unit.Y) > Tolerance ? unit.Y : unit.Z;
            if (first < 0) {
                unit = unit * -1;
            }
            return HashCode.Combine(Math.Round(unit.X, 5), Math.Round(unit.Y, 5), Math.Round(unit.Z, 5));
        }
    }
}
