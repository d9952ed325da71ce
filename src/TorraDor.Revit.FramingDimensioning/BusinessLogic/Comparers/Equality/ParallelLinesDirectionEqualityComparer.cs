/*
 * Compares Revit lines by their Direction vectors alone, ignoring position, by passing both
 * equality and hashing to a ParallelVectorEqualityComparer.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace TorraDor.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality
{
    public class ParallelLinesDirectionEqualityComparer : IEqualityComparer<Line>
    {
        private IEqualityComparer<XYZ> _parallelVectorEqualityComparer;

        public ParallelLinesDirectionEqualityComparer()
        {
            Initialize();
        }
        /// <summary>
        /// Public, so calling it again swaps in a fresh inner comparer.
        /// </summary>
        public void Initialize()
        {
            _parallelVectorEqualityComparer = new ParallelVectorEqualityComparer();
        }
        public bool Equals(Line line1, Line line2)
        {
            return _parallelVectorEqualityComparer.Equals(line1.Direction, line2.Direction);
        }

        /// <summary>
        /// Hashes through the same inner comparer as Equals, so lines it judges equal land in the
        /// same bucket of a hash-based set or dictionary.
        /// </summary>
        public int GetHashCode(Line line)
        {
            return _parallelVectorEqualityComparer.GetHashCode(line.Direction);
        }
    }
}
