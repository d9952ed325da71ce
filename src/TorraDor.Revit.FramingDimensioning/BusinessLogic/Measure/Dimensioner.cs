using Autodesk.Revit.DB;

namespace TorraDor.Revit.FramingDimensioning.BusinessLogic.Measure
{
    /// <summary>
    /// Draws dimensions of measurements in the document.
    /// </summary>
    public class Dimensioner
    {
        private Document _doc;

        public Dimensioner(Document doc)
        {
            _doc = doc;
        }

        /// <summary>
        /// The style of the dimensions made.
        /// </summary>
        public DimensionType DimensionType { get; set; }

        /// <summary>
        /// Draws the dimension of the measurement's references along its measure line in the view.
        /// </summary>
        public Dimension CreateDimension(MeasurementBase measurement, View view)
        {
            return _doc.Create.NewDimension(view, measurement.MeasureLine, measurement.References, DimensionType);
        }
    }
}
