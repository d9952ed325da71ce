/*
 * Memoizes both intersection queries of the base finder: each runs once per instance, is
 * materialized to a list and is returned unchanged afterwards.
 */
using System;
using System.Collections.Generic;

using Autodesk.Revit.DB;

using TorraDor.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using System.Linq;
using TorraDor.Revit.InsertExtensions.Model.Base;
using TorraDor.Revit.InsertExtensions.Searching.ElementSearchers;

namespace TorraDor.Revit.InsertExtensions.Model
{
	public class CachedIntersectionFinder : IntersectionsFinder
	{
		public CachedIntersectionFinder(ElementHost elementHost, SDRule rule, IElementSearcher elementSearcher) :
			base(elementHost, rule, elementSearcher)
		{}

		List<Tuple<Element, Transform, Line, XYZ, Line>> _cachedAroundElements;
		List<Tuple<Element, Transform>> _cachedAroundElementsLight;

		protected override IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements(Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
		{
			// Only the first call's arguments shape the cache, so later calls with another line,
			// planes or directions get the same list. An empty result is cached too, since only
			// null triggers a search.
			if (_cachedAroundElements == null)
			{
				_cachedAroundElements = base.GetIntesectingElements(intersectionLine, elementPlanes, intersectionSearchDirections).ToList();
			}

			return _cachedAroundElements;
		}

		protected override IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight()
		{
			if (_cachedAroundElementsLight == null)
			{
				// ToList forces the base enumeration once, so later reads never repeat the search.
				_cachedAroundElementsLight = base.GetIntersectingElementsLight().ToList();
			}

			return _cachedAroundElementsLight;
		}
	}
}
