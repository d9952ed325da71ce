/*
 * Declares Measure, which turns one item of type T into a sequence of dimensions.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace TorraDor.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers.Interfaces
{
    public interface IElementMeasurer<T>
    {
        IEnumerable<Dimension> Measure(T item);
    }
}
