/*
 * An empty class: it declares no members, fields or behaviour.
 */
namespace TorraDor.CncWood.ExporterConfiguration
{
    public class FrameAnalyzerConfiguration
    {
    }
}
