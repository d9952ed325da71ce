/*
 * Supplies a Revit document's elements, found by CollectorUtils for the Type fixed at
 * construction, through the generic IValueProvider interface.
 */
using TorraDor.Common.ValueProviders.Interfaces;
using TorraDor.ElementUtils;
using Autodesk.Revit.DB;
using System;
using System.Collections.Generic;

namespace TorraDor.BimCore.Services.ElementProviders
{
    public class ElementsProviderOfType : IValueProvider<Document, List<Element>>
    {
        private Type _type;

        public ElementsProviderOfType(Type type)
        {
            _type = type;
        }

        public List<Element> Provide(Document doc)
        {
            // Queries the document again on every call, since nothing here caches results.
            return CollectorUtils.GetElementsOfCategoryClass(doc, _type);
        }
    }
}
