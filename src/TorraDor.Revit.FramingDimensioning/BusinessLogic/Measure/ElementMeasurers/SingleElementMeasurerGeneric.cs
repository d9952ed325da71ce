/*
 * Dimensions one Revit element per call by building a fresh ElementMeasurerGeneric from the stored
 * document container, rule, dimension-type repository and optional view. Measure picks the
 * view-aware constructor when a view was given. It then sets the dimensioner's type by looking up
 * the rule's dimension type id in the repository, and hands the element, rule and view to
 * MeasureElement.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using TorraDor.Common.ValueProviders.Implementations;
using TorraDor.Common.ValueProviders.Interfaces;
using TorraDor.ElementExtentions;
using TorraDor.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers.Implementations;
using TorraDor.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers.Interfaces;
using TorraDor.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using TorraDor.Revit.FramingDimensioning.DataAccess.Repositories;

namespace TorraDor.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    public class SingleElementMeasurerGeneric : IElementMeasurer<Element>
    {
        private DocumentContainer _docH;
        private ElementMeasureRule _measurementRule;
        private DimensionTypesRepository _dimensionTypeProvider;
        private Autodesk.Revit.DB.View _view;

        public SingleElementMeasurerGeneric(DocumentContainer docH, ElementMeasureRule rule, DimensionTypesRepository dimensionTypeProvider, View view)
        {
            _docH = docH;
            _measurementRule = rule;
            _dimensionTypeProvider = dimensionTypeProvider;
            _view = view;
        }

        public IEnumerable<Dimension> Measure(Element item)
        {
            // Stays null when item is null, so callers get null rather than an empty sequence.
            IList<Dimension> dimensions = null;

            if (item != null)
            {
                ElementMeasurerGeneric measurer = null;

                // A null view falls back to the constructor taking only the UI document, yet the
                // null _view is still passed to MeasureElement below.
                if (_view != null)
                {
                    measurer = new ElementMeasurerGeneric(_docH.UiDoc, new QuickProvider<Autodesk.Revit.DB.View>(_view));
                }
                else
                {
                    measurer = new ElementMeasurerGeneric(_docH.UiDoc);
                }

                // Set before MeasureElement runs, so the dimensions it creates use the type
                // resolved for this rule.
                measurer.Dimensioner.DimensionType = _dimensionTypeProvider.GetDimensionType(_measurementRule.DimensionType.Id);

                dimensions = measurer.MeasureElement(item, _measurementRule, _view);
            }
            return dimensions;
        }
    }
}
