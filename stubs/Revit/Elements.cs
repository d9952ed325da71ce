// Stand-in for the document and elements of the Revit API (Autodesk.Revit.DB), the CAD host
// program that loads these add-ins and cannot be had here. Only the members that the project's
// code calls; the code that plays the host (tests, example) creates the elements and adds them
// to a Document.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Autodesk.Revit.DB
{
    public class ElementId
    {
        public ElementId(int value)
        {
            IntegerValue = value;
        }

        public int IntegerValue { get; }

        public override string ToString() => IntegerValue.ToString();
    }

    public enum StorageType
    {
        None,
        Integer
    }

    public class Location
    {
    }

    public class LocationCurve : Location
    {
        public Curve Curve { get; set; }
    }

    public class Element
    {
        public ElementId Id { get; internal set; }
        public string UniqueId { get; set; }
        public string Name { get; set; }
        public Location Location { get; set; }
    }

    public class FamilySymbol : Element
    {
    }

    public class View : Element
    {
    }

    public class DimensionType : Element
    {
    }

    public class Dimension : Element
    {
        public double? Value { get; internal set; }
        public DimensionType DimensionType { get; set; }
        public View View { get; internal set; }
    }

    public class Document
    {
        private readonly List<Element> _elements = new List<Element>();

        public Document()
        {
            Create = new Creation.Document(this);
        }

        public Creation.Document Create { get; }

        /// <summary>
        /// Stand-in only: the host adds an element, which gets the next id.
        /// </summary>
        public T Add<T>(T element) where T : Element
        {
            _elements.Add(element);
            element.Id = new ElementId(_elements.Count);
            return element;
        }

        public Element GetElement(ElementId id) => _elements.FirstOrDefault(e => e.Id.IntegerValue == id.IntegerValue);

        internal IEnumerable<Element> Elements => _elements;
    }

    public class FilteredElementCollector
    {
        private IEnumerable<Element> _elements;

        public FilteredElementCollector(Document document)
        {
            _elements = document.Elements;
        }

        public FilteredElementCollector OfClass(Type type)
        {
            _elements = _elements.Where(type.IsInstanceOfType);
            return this;
        }

        public IList<Element> ToElements() => _elements.ToList();
    }
}

namespace Autodesk.Revit.Creation
{
    using Autodesk.Revit.DB;

    public class Document
    {
        private readonly DB.Document _document;

        internal Document(DB.Document document)
        {
            _document = document;
        }

        /// <summary>
        /// Adds a dimension whose value is the distance between its first and last references
        /// along the line.
        /// </summary>
        public Dimension NewDimension(View view, Line line, ReferenceArray references, DimensionType dimensionType)
        {
            var span = references[references.Size - 1].GlobalPoint - references[0].GlobalPoint;
            return _document.Add(new Dimension
            {
                View = view,
                DimensionType = dimensionType,
                Value = Math.Abs(span.DotProduct(line.Direction))
            });
        }
    }
}

namespace Autodesk.Revit.UI
{
    using Autodesk.Revit.DB;

    public class UIDocument
    {
        public UIDocument(Document document)
        {
            Document = document;
        }

        public Document Document { get; }
        public View ActiveView { get; set; }
    }
}
