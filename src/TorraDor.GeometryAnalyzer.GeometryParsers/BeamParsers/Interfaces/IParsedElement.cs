/*
 * Empty interface that IParsedBeam extends with length, width and height.
 */
namespace TorraDor.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;

public interface IParsedElement
{
}
