/*
 * Checks that ElementsProviderOfType returns only the document's elements of exactly the given
 * class. The plain Element and the DimensionType are left out, leaving the one View.
 */
using Autodesk.Revit.DB;
using TorraDor.BimCore.Services.ElementProviders;
using Xunit;

namespace TorraDor.Tests
{
    public class ElementsProviderOfTypeTests
    {
        [Fact]
        public void ProvidesOnlyTheElementsOfTheClass()
        {
            var doc = new Document();
            doc.Add(new Element());
            var view = doc.Add(new View());
            doc.Add(new DimensionType());

            Assert.Equal(new Element[] { view }, new ElementsProviderOfType(typeof(View)).Provide(doc));
        }
    }
}
