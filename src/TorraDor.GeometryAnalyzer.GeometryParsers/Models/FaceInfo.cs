/*
 * Empty class; ICutsPrecollector takes the element's faces as a list of it.
 */
namespace TorraDor.GeometryAnalyzer.Models;

public class FaceInfo
{
}
