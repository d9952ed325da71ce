using TorraDor.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;

namespace TorraDor.GeometryAnalyzer.GeometryParsers.BrickParsers;

/// <summary>
/// A brick read from the geometry, with the beam it is made of.
/// </summary>
public interface IParsedBrick
{
    IParsedBeam ParsedBeam { get; }
}
