/*
 * Checks CachedIntersectionFinder through a subclass that exposes its protected search. A fake
 * searcher returns three elements, each moved one unit along X: a line that crosses the
 * intersection line, a line that stops short of it, and an element without a location. Only the
 * first should be found. The finder calls the searcher once and then keeps its result, and
 * optional planes and directions narrow which crossings count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using TorraDor.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using TorraDor.Revit.InsertExtensions.Model;
using TorraDor.Revit.InsertExtensions.Model.Base;
using TorraDor.Revit.InsertExtensions.Searching.ElementSearchers;
using Xunit;

namespace TorraDor.Tests
{
    public class IntersectionFinderTests
    {
        private static readonly Line IntersectionLine = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(10, 0, 0));

        // Crosses the intersection line at (6, 0, 0) once moved by its transform.
        private static readonly Element Crossing = WithLine(new XYZ(5, -1, 0), new XYZ(5, 1, 0));
        /// <summary>
        /// The second line, moved to (6, 1, 0) to (6, 3, 0), never reaches y = 0. The bare Element
        /// has no Location curve.
        /// </summary>
        private readonly Searcher _searcher = new Searcher
        {
            Crossing,
            WithLine(new XYZ(5, 1, 0), new XYZ(5, 3, 0)),
            new Element()
        };

        [Fact]
        public void FindsTheCrossingElementOnceAndKeepsTheResult()
        {
            var finder = new ExposedFinder(_searcher);

            var found = Assert.Single(finder.Find(IntersectionLine));
            Assert.Same(Crossing, found.Item1);
            // Item3 is the curve after the transform: its start (5, -1, 0) moved by (1, 0, 0)
            // gives (6, -1, 0). Item5 is the curve before the move.
            Assert.True(found.Item3.GetEndPoint(0).IsAlmostEqualTo(new XYZ(6, -1, 0)));
            Assert.True(found.Item4.IsAlmostEqualTo(new XYZ(6, 0, 0)));
            Assert.Same(((LocationCurve)Crossing.Location).Curve, found.Item5);

            var otherLine = Line.CreateBound(new XYZ(0, 2, 0), new XYZ(10, 2, 0));
            // Searching along a different line gives back the same kept result, and the searcher
            // is not called again.
            Assert.Same(found, Assert.Single(finder.Find(otherLine)));
            Assert.Equal(1, _searcher.Searches);
        }

        [Fact]
        public void DirectionsAndPlanesLimitTheCrossings()
        {
            int Count(List<Plane> planes, List<XYZ> directions) => new ExposedFinder(_searcher).Find(IntersectionLine, planes, directions).Count;
            Plane AtX(double x) => Plane.CreateByNormalAndOrigin(new XYZ(1, 0, 0), new XYZ(x, 0, 0));

            // The crossing element runs along Y. It is found when a listed direction is (0, -1,
            // 0), so the opposite direction counts as a match, and it is dropped when only (0, 0,
            // 1) is listed.
            Assert.Equal(1, Count(null, new List<XYZ> { new XYZ(0, 0, 1), new XYZ(0, -1, 0) }));
            Assert.Equal(0, Count(null, new List<XYZ> { new XYZ(0, 0, 1) }));
            // The crossing point (6, 0, 0) lies on the plane x = 6 but not on x = 5. The empty
            // direction list here does not filter anything out.
            Assert.Equal(1, Count(new List<Plane> { AtX(5), AtX(6) }, new List<XYZ>()));
            Assert.Equal(0, Count(new List<Plane> { AtX(5) }, null));
        }

        private static Element WithLine(XYZ start, XYZ end) =>
            new Element { Location = new LocationCurve { Curve = Line.CreateBound(start, end) } };

        private class Searcher : List<Element>, IElementSearcher
        {
            public int Searches { get; private set; }

            /// <summary>
            /// Counts calls so the test can tell whether the finder reused its result.
            /// </summary>
            public IEnumerable<Tuple<Element, Transform>> Search(ElementHost host, SDRule rule)
            {
                Searches++;
                return this.Select(e => Tuple.Create(e, Transform.CreateTranslation(new XYZ(1, 0, 0))));
            }
        }

        private class ExposedFinder : CachedIntersectionFinder
        {
            public ExposedFinder(IElementSearcher searcher) : base(new ElementHost(new Element()), new SDRule(), searcher)
            {
            }

            public List<Tuple<Element, Transform, Line, XYZ, Line>> Find(Line line, List<Plane> planes = null, List<XYZ> directions = null) =>
                GetIntesectingElements(line, planes, directions).ToList();
        }
    }
}
