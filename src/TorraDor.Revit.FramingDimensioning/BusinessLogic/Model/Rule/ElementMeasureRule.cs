using Autodesk.Revit.DB;

namespace TorraDor.Revit.FramingDimensioning.BusinessLogic.Model.Rule
{
    /// <summary>
    /// How an element is measured.
    /// </summary>
    public class ElementMeasureRule
    {
        /// <summary>
        /// The style of the dimensions made.
        /// </summary>
        public DimensionType DimensionType { get; set; }
    }
}
