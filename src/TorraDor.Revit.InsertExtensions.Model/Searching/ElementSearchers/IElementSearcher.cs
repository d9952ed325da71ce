using System;
using System.Collections.Generic;

using Autodesk.Revit.DB;

using TorraDor.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using TorraDor.Revit.InsertExtensions.Model.Base;

namespace TorraDor.Revit.InsertExtensions.Searching.ElementSearchers
{
	/// <summary>
	/// Finds the elements around a host that a rule looks at, each with the transform that places it.
	/// </summary>
	public interface IElementSearcher
	{
		IEnumerable<Tuple<Element, Transform>> Search(ElementHost host, SDRule rule);
	}
}
