/*
 * Builds a BTLx part for a brick by having the helper create a beam part from the brick's parsed
 * beam, then attaching the brick, host and layer to that part. Any exception raised while doing so
 * is caught and null is returned, so callers must handle a null part.
 */
using System;
using TorraDor.CncWood.Service.CncDataFormat.Abstracts;
using TorraDor.CncWood.Service.Frame.LayeredFrame.Parsed;
using TorraDor.Common.ValueProviders.Interfaces;
using TorraDor.ElementExtentions;
using TorraDor.GeometryAnalyzer.GeometryParsers.BrickParsers;
using BTLxXml;

namespace TorraDor.CncWood.Service.CncDataFormat.Implementations.Btlx
{
    public class BrickAsPartProvider : IBrickAsPartProvider, IValueProvider<BrickAsPartProviderArgs, PartType>
    {
        private DocumentContainer _docH;
        private BtlxCutsManager _btlxCutsManager;
        private readonly PartProviderHelper _partProcessingHelper;

        public BrickAsPartProvider(
            DocumentContainer docH,
            BtlxCutsManager btlxCutsManager,
            PartProviderHelper partProcessingHelper
        )
        {
            _docH = docH;
            _btlxCutsManager = btlxCutsManager;
            _partProcessingHelper = partProcessingHelper;
        }

        /// <summary>
        /// Unpacks the args so that the Frame is passed on as the parsed host.
        /// </summary>
        public PartType Provide(BrickAsPartProviderArgs item) =>
            CreateBrickPart(item.Frame, item.Layer, item.Brick);

        private PartType CreateBrickPart(IParsedHost parsedHost, IParsedLayer layer, IParsedBrick parsedBrick)
        {
            try
            {
                // The helper is given only the brick's beam, so the brick-level references are set
                // on the returned part afterwards.
                var part = _partProcessingHelper.CreateBeamPart(parsedHost, layer, parsedBrick.ParsedBeam);
                part.ParsedBrick = parsedBrick;
                part.ParsedHost = parsedHost;
                part.ParsedLayer = layer;
                return part;
            }
            catch (Exception) { }

            // Reached only when creating or filling the part throws.
            return null;
        }
    }
}
