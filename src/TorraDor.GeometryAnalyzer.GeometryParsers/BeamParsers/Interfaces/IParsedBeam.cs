namespace TorraDor.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;

/// <summary>
/// A beam read from the geometry, with its sizes.
/// </summary>
public interface IParsedBeam : IParsedElement
{
    double Length { get; }
    double Width { get; }
    double Height { get; }
}
