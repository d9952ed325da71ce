using BTLxXml;
using TorraDor.CncWood.Service.Frame.LayeredFrame.Parsed;
using TorraDor.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;

namespace TorraDor.CncWood.Service.CncDataFormat.Implementations.Btlx
{
    public class PartProviderHelper
    {
        /// <summary>
        /// Makes a new BTLx part with the beam's length, width and height.
        /// </summary>
        public PartType CreateBeamPart(IParsedHost parsedHost, IParsedLayer layer, IParsedBeam parsedBeam)
        {
            return new PartType
            {
                Length = parsedBeam.Length,
                Width = parsedBeam.Width,
                Height = parsedBeam.Height
            };
        }
    }
}
