/*
 * Empty class; ICutsPrecollector returns its possible cuts as lists of it.
 */
namespace TorraDor.GeometryAnalyzer.Models;

public class CutInfo
{
}
