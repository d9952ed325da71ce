using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using TorraDor.Common.ValueProviders.Interfaces;
using TorraDor.Revit.FramingDimensioning.BusinessLogic.Model.Rule;

namespace TorraDor.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers.Implementations
{
    /// <summary>
    /// Measures an element along its location line.
    /// </summary>
    public class ElementMeasurerGeneric
    {
        private UIDocument _uiDoc;
        private IProvider<View> _viewProvider;

        public ElementMeasurerGeneric(UIDocument uiDoc, IProvider<View> viewProvider = null)
        {
            _uiDoc = uiDoc;
            _viewProvider = viewProvider;
            Dimensioner = new Dimensioner(uiDoc.Document);
        }

        public Dimensioner Dimensioner { get; }

        /// <summary>
        /// Dimensions the element's location line from end to end in the view, else in the
        /// provider's view, else in the active view.
        /// </summary>
        public IList<Dimension> MeasureElement(Element element, ElementMeasureRule rule, View view)
        {
            var line = (Line)((LocationCurve)element.Location).Curve;
            var measurement = new MeasurementBase { MeasureLine = line, Direction = line.Direction };
            measurement.References.Append(line.GetEndPointReference(0));
            measurement.References.Append(line.GetEndPointReference(1));

            view = view ?? _viewProvider?.Provide() ?? _uiDoc.ActiveView;
            return new List<Dimension> { Dimensioner.CreateDimension(measurement, view) };
        }
    }
}
