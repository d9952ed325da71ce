using System;
using System.Collections.Generic;
using System.Linq;

using Autodesk.Revit.DB;

using TorraDor.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;
using TorraDor.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using TorraDor.Revit.InsertExtensions.Searching.ElementSearchers;

namespace TorraDor.Revit.InsertExtensions.Model.Base
{
	/// <summary>
	/// Finds the elements around a host whose location lines cross a given line.
	/// </summary>
	public class IntersectionsFinder
	{
		private readonly ElementHost _elementHost;
		private readonly SDRule _rule;
		private readonly IElementSearcher _elementSearcher;

		public IntersectionsFinder(ElementHost elementHost, SDRule rule, IElementSearcher elementSearcher)
		{
			_elementHost = elementHost;
			_rule = rule;
			_elementSearcher = elementSearcher;
		}

		/// <summary>
		/// The elements that the searcher finds around the host, with their transforms.
		/// </summary>
		protected virtual IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight()
		{
			return _elementSearcher.Search(_elementHost, _rule);
		}

		/// <summary>
		/// Yields each element whose location line, moved by its transform, is parallel to one of
		/// the directions (any, if none are given) and crosses the intersection line at a point on
		/// one of the planes (any, if none are given): the element, its transform, the moved line,
		/// the crossing point and the element's own line.
		/// </summary>
		protected virtual IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements(Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
		{
			var parallel = new ParallelVectorEqualityComparer();
			foreach (var found in GetIntersectingElementsLight())
			{
				if (!((found.Item1.Location as LocationCurve)?.Curve is Line line))
					continue;

				var movedLine = Line.CreateBound(found.Item2.OfPoint(line.GetEndPoint(0)), found.Item2.OfPoint(line.GetEndPoint(1)));
				if (intersectionSearchDirections?.Count > 0 && !intersectionSearchDirections.Any(d => parallel.Equals(movedLine.Direction, d)))
					continue;
				if (movedLine.Intersect(intersectionLine, out IntersectionResultArray results) != SetComparisonResult.Overlap)
					continue;

				var point = results[0].XYZPoint;
				if (elementPlanes?.Count > 0 && !elementPlanes.Any(p => Math.Abs(p.Normal.DotProduct(point - p.Origin)) < 1e-9))
					continue;

				yield return Tuple.Create(found.Item1, found.Item2, movedLine, point, line);
			}
		}
	}
}
