using TorraDor.CncWood.Service.Frame.LayeredFrame.Parsed;
using TorraDor.GeometryAnalyzer.GeometryParsers.BrickParsers;

namespace TorraDor.CncWood.Service.CncDataFormat.Abstracts
{
    /// <summary>
    /// The brick with the frame and layer it was parsed from.
    /// </summary>
    public class BrickAsPartProviderArgs
    {
        public BrickAsPartProviderArgs(IParsedHost frame, IParsedLayer layer, IParsedBrick brick)
        {
            Frame = frame;
            Layer = layer;
            Brick = brick;
        }

        public IParsedHost Frame { get; }
        public IParsedLayer Layer { get; }
        public IParsedBrick Brick { get; }
    }
}
