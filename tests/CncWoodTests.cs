/*
 * Checks two CNC pieces. First, the BTL and CDT file name providers append their extension to
 * whatever name the wrapped INameProvider gives. Second, BrickAsPartProvider builds a part from a
 * brick's parsed beam and keeps links to the brick, host and layer it came from. The nested
 * classes are minimal fakes of the parser interfaces, so the results depend only on the values set
 * here.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using TorraDor.CncUtils.Model.FileNamimg.Providers;
using TorraDor.CncWood.Service.CncDataFormat;
using TorraDor.CncWood.Service.CncDataFormat.Abstracts;
using TorraDor.CncWood.Service.CncDataFormat.Implementations.Btlx;
using TorraDor.CncWood.Service.Frame.LayeredFrame.Parsed;
using TorraDor.ElementExtentions;
using TorraDor.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using TorraDor.GeometryAnalyzer.GeometryParsers.BrickParsers;
using Xunit;

namespace TorraDor.Tests
{
    public class CncWoodTests
    {
        [Fact]
        public void FileNamesAreTheElementNameWithTheFormatExtension()
        {
            var wall = new Element { Name = "W1" };

            // The extensions differ in case (lowercase btl, uppercase CDT), and Assert.Equal
            // compares strings case-sensitively, so this case is pinned for each format.
            Assert.Equal("W1.btl", FileNameProviderBtl.Create(new NameProvider()).Provide(wall));
            Assert.Equal("W1.CDT", FileNameProviderCdt4.Create(new NameProvider()).Provide(wall));
        }

        [Fact]
        public void BrickPartHasTheBeamSizesAndItsSources()
        {
            var provider = new BrickAsPartProvider(new DocumentContainer(new UIDocument(new Document())), new BtlxCutsManager(), new PartProviderHelper());
            var brick = new Brick { ParsedBeam = new Beam { Length = 3, Width = 0.2, Height = 0.1 } };
            var host = new Host();
            var layer = new Layer();

            var part = provider.Provide(new BrickAsPartProviderArgs(host, layer, brick));

            // Length, width and height are copied from the beam unchanged: 3, 0.2 and 0.1 in, the
            // same three out.
            Assert.Equal((3, 0.2, 0.1), (part.Length, part.Width, part.Height));
            Assert.Same(brick, part.ParsedBrick);
            Assert.Same(host, part.ParsedHost);
            Assert.Same(layer, part.ParsedLayer);
            // A brick whose ParsedBeam is null gives no part at all, not a part of zero size.
            Assert.Null(provider.Provide(new BrickAsPartProviderArgs(host, layer, new Brick())));
        }

        /// <summary>
        /// Returns the element's Name as it is, so any extra characters in the file name must come
        /// from the format providers.
        /// </summary>
        private class NameProvider : INameProvider<Element>
        {
            public string Provide(Element item) => item.Name;
        }

        private class Beam : IParsedBeam
        {
            public double Length { get; set; }
            public double Width { get; set; }
            public double Height { get; set; }
        }

        private class Brick : IParsedBrick
        {
            public IParsedBeam ParsedBeam { get; set; }
        }

        /// <summary>
        /// Host and Layer carry no data; they serve only as identities that Assert.Same checks on
        /// the part.
        /// </summary>
        private class Host : IParsedHost
        {
        }

        private class Layer : IParsedLayer
        {
        }
    }
}
