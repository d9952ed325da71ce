/*
 * Exercises framing dimensioning against an in-memory document with two views, a dimension type
 * and one straight beam. It covers which view a measurer puts its dimension in, how
 * MeasurementBase moves its measure line and reports slope, and what fields SchemaFactory gives a
 * storage schema.
 */
using System;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.ExtensibleStorage;
using Autodesk.Revit.UI;
using TorraDor.Common.ValueProviders.Implementations;
using TorraDor.ElementExtentions;
using TorraDor.Revit.FramingDimensioning.BusinessLogic.Measure;
using TorraDor.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;
using TorraDor.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers.Implementations;
using TorraDor.Revit.FramingDimensioning.BusinessLogic.Measure.Enums;
using TorraDor.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using TorraDor.Revit.FramingDimensioning.Common.Factories;
using TorraDor.Revit.FramingDimensioning.DataAccess.Repositories;
using Xunit;

namespace TorraDor.Tests
{
    public class DimensioningTests
    {
        private readonly Document _doc = new Document();
        private readonly View _activeView;
        private readonly View _view;
        private readonly ElementMeasureRule _rule;
        private readonly Element _beam;
        private readonly UIDocument _uiDoc;

        /// <summary>
        /// xUnit creates a new instance for each test, so every test starts with a fresh document
        /// and fresh views.
        /// </summary>
        public DimensioningTests()
        {
            _activeView = _doc.Add(new View());
            _view = _doc.Add(new View());
            _rule = new ElementMeasureRule { DimensionType = _doc.Add(new DimensionType()) };
            // The beam runs from (1, 1, 0) to (1, 11, 0), so its length is 11 - 1 = 10, the value
            // the measured dimension must show.
            _beam = _doc.Add(new Element { Location = new LocationCurve { Curve = Line.CreateBound(new XYZ(1, 1, 0), new XYZ(1, 11, 0)) } });
            _uiDoc = new UIDocument(_doc) { ActiveView = _activeView };
        }

        [Fact]
        public void BeamGetsOneDimensionOfItsLengthInTheViewElseTheActiveView()
        {
            // Builds a measurer for the given view. Passing null tests the fallback in the second
            // half of the test.
            SingleElementMeasurerGeneric Measurer(View view) =>
                new(new DocumentContainer(_uiDoc), _rule, new DimensionTypesRepository(_doc), view);

            var dimension = Assert.Single(Measurer(_view).Measure(_beam));
            Assert.Equal(10, dimension.Value);
            Assert.Same(_rule.DimensionType, dimension.DimensionType);
            Assert.Same(_view, dimension.View);

            // With no view given, the dimension goes into the UIDocument's ActiveView.
            Assert.Same(_activeView, Assert.Single(Measurer(null).Measure(_beam)).View);
            // A null element gives null, not an empty set of dimensions.
            Assert.Null(Measurer(_view).Measure(null));
        }

        [Fact]
        public void WithoutAViewTheProvidersViewIsUsed()
        {
            // This measurer takes its view from a provider rather than from an argument.
            var measurer = new ElementMeasurerGeneric(_uiDoc, new QuickProvider<View>(_view));

            // The null third argument is the view, so the dimension lands in the view that
            // QuickProvider returns.
            Assert.Same(_view, Assert.Single(measurer.MeasureElement(_beam, _rule, null)).View);
        }

        [Fact]
        public void MoveToKeepsTheLineAndOnlySlopedIsSloped()
        {
            var measurement = new MeasurementBase { MeasureLine = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(3, 4, 0)) };

            // The 3-4-5 line starting at the origin is moved so that its start is at (1, 1, 1).
            // The end (3, 4, 0) shifts by the same (1, 1, 1) to (4, 5, 1), keeping direction and
            // length.
            measurement.MoveTo(new XYZ(1, 1, 1));

            Assert.True(measurement.MeasureLine.GetEndPoint(0).IsAlmostEqualTo(new XYZ(1, 1, 1)));
            Assert.True(measurement.MeasureLine.GetEndPoint(1).IsAlmostEqualTo(new XYZ(4, 5, 1)));
            // A new measurement is not sloped until its category is set to Sloped.
            Assert.False(measurement.IsSlopedStrFraming());
            measurement.MeasurementCategoryType = MeasurementCategory.Sloped;
            Assert.True(measurement.IsSlopedStrFraming());
        }

        [Fact]
        public void SchemaHasTheNamePublicAccessAndOneMapField()
        {
            var id = Guid.NewGuid();
            var factory = new SchemaFactory("Marks");

            var schema = factory.Create(id);

            Assert.Equal((id, "Marks"), (schema.GUID, schema.SchemaName));
            Assert.Equal((AccessLevel.Public, AccessLevel.Public), (schema.ReadAccessLevel, schema.WriteAccessLevel));
            var field = Assert.Single(schema.ListFields());
            // The single field is a map named "name" from Guid keys to string values.
            Assert.Equal(("name", typeof(Guid), typeof(string)), (field.FieldName, field.KeyType, field.ValueType));
            // The generic Create changes only the map's value type, here to int.
            Assert.Equal(typeof(int), Assert.Single(factory.Create<int>(id).ListFields()).ValueType);
        }
    }
}
