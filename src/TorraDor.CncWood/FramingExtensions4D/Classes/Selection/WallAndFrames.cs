/*
 * An empty class that declares nothing and holds no data.
 */
namespace TorraDor.Revit.FramingExtensions4D.Classes.Selection
{
    public class WallAndFrames
    {
    }
}
