/*
 * Builds a document holding a view, a dimension type and a beam located on a line, then prints the
 * dimensions the measurer returns for the beam, its file name from FileNameProviderCdt4, and a
 * group label after switching the language to Russian.
 */
using System;
using Ac.Mui;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using TorraDor.CncUtils.Model.FileNamimg.Providers;
using TorraDor.CncWood.Service.CncDataFormat;
using TorraDor.ElementExtentions;
using TorraDor.Revit.Extentions.Common.Controls;
using TorraDor.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;
using TorraDor.Revit.FramingDimensioning.BusinessLogic.Model.Rule;
using TorraDor.Revit.FramingDimensioning.DataAccess.Repositories;

// Plays the host: a stand-in document with a beam whose location is a 10 ft line, a view and a
// dimension type.
var doc = new Document();
// Add numbers elements in the order they are added, so the view gets id 1, the dimension type 2
// and the beam 3.
var view = doc.Add(new View { Name = "Level 1" });
var dimensionType = doc.Add(new DimensionType { Name = "Linear" });
var beam = doc.Add(new Element
{
    Name = "B1",
    Location = new LocationCurve { Curve = Line.CreateBound(new XYZ(0, 0, 0), new XYZ(10, 0, 0)) }
});
var uiDoc = new UIDocument(doc) { ActiveView = view };

var measurer = new SingleElementMeasurerGeneric(new DocumentContainer(uiDoc),
    new ElementMeasureRule { DimensionType = dimensionType }, new DimensionTypesRepository(doc), view);
// Value is nullable, so a dimension without a value prints as empty text.
foreach (var dimension in measurer.Measure(beam))
    Console.WriteLine($"Dimension of {beam.Name}: {dimension.Value}");

Console.WriteLine("CNC file: " + FileNameProviderCdt4.Create(new ElementNameProvider()).Provide(beam));

Localization.Language = "ru";
Console.WriteLine("Group \"Other\" in ru: " + ListViewFieldsTranslation.TranslateGroupField("Other"));

class ElementNameProvider : INameProvider<Element>
{
    public string Provide(Element element) => element.Name;
}
