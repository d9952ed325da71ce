/*
 * Checks the equality comparers used for framing lines and vectors. LineComparer matches lines by
 * their end points in order. The two parallel comparers match by direction alone, ignoring
 * position, length and sign. Each comparer must also give equal hashes to equal items, which
 * matters when they back a HashSet or Dictionary.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using TorraDor.Geometry;
using TorraDor.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;
using Xunit;

namespace TorraDor.Tests
{
    public class GeometryTests
    {
        [Fact]
        public void EqualLinesMeetAndAReversedLineStaysApart()
        {
            var comparer = new LineComparer();
            var reversed = Line.CreateBound(new XYZ(1, 2, 3), new XYZ(0, 0, 0));

            // The two identical lines collapse into one entry. The reversed line has the same
            // points but swapped, so it stays separate, leaving a count of 2.
            var lines = new HashSet<Line>(comparer)
            {
                Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 2, 3)),
                Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 2, 3)),
                reversed
            };

            Assert.Equal(2, lines.Count);
            Assert.False(comparer.Equals(reversed, Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 2, 3))));
        }

        [Fact]
        public void ParallelAndOppositeLinesAreEqualWithOneHash()
        {
            // This comparer ignores where a line lies and how long it is, and treats opposite
            // directions as the same.
            var comparer = new ParallelLinesDirectionEqualityComparer();
            var line = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(2, 0, 0));
            var parallel = Line.CreateBound(new XYZ(0, 5, 1), new XYZ(7, 5, 1));
            var opposite = Line.CreateBound(new XYZ(3, 1, 0), new XYZ(1, 1, 0));

            Assert.True(comparer.Equals(line, parallel));
            Assert.True(comparer.Equals(line, opposite));
            Assert.Equal(comparer.GetHashCode(line), comparer.GetHashCode(parallel));
            Assert.Equal(comparer.GetHashCode(line), comparer.GetHashCode(opposite));
            // A 45-degree line against a line along X is not parallel, so it is not equal.
            Assert.False(comparer.Equals(line, Line.CreateBound(new XYZ(0, 0, 0), new XYZ(1, 1, 0))));
        }

        [Fact]
        public void OppositeVectorsInAnyPositionShareAHash()
        {
            var comparer = new ParallelVectorEqualityComparer();
            // Each pair is parallel but opposite and scaled, with zero parts in different places
            // and the first non-zero part negative in one vector. This checks that the hash
            // ignores sign and scale whichever part leads.
            var pairs = new[]
            {
                (new XYZ(1, -2, 3), new XYZ(-2, 4, -6)),
                (new XYZ(0, -1, 1), new XYZ(0, 2, -2)),
                (new XYZ(0, 0, -1), new XYZ(0, 0, 3))
            };

            foreach (var (vector, opposite) in pairs)
            {
                Assert.True(comparer.Equals(vector, opposite));
                Assert.Equal(comparer.GetHashCode(vector), comparer.GetHashCode(opposite));
            }
            // (0, 1, 1) and (0, 1, -1) are not parallel, and the test requires their hashes to
            // differ, not just their equality.
            Assert.NotEqual(comparer.GetHashCode(new XYZ(0, 1, 1)), comparer.GetHashCode(new XYZ(0, 1, -1)));
        }
    }
}
