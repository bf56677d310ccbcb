/*
 * Compares Revit lines only by their Direction vectors, handing both equality and hashing to a
 * ParallelVectorEqualityComparer, so lines at different positions can match.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace TalsaVex.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality {
    public class ParallelLinesDirectionEqualityComparer : IEqualityComparer<Line> {
        private IEqualityComparer<XYZ> _parallelVectorEqualityComparer;

        public ParallelLinesDirectionEqualityComparer() {
            Initialize();
        }

        /// <summary>
        /// Public, so calling it again swaps in a fresh vector comparer.
        /// </summary>
        public void Initialize( ) {
            _parallelVectorEqualityComparer = new ParallelVectorEqualityComparer();
        }

        public bool Equals(Line line1, Line line2) {
            return _parallelVectorEqualityComparer.Equals( line1.Direction, line2.Direction );
        }

        /// <summary>
        /// Hashes the same Direction through the same comparer as Equals, keeping dictionary and
        /// set lookups consistent.
        /// </summary>
        public int GetHashCode(Line line) {
            return _parallelVectorEqualityComparer.GetHashCode( line.Direction );
        }
    }
}
