/*
 * Declares an empty class that has no members and holds no data.
 */
namespace TorraDor.CompoundStructureExtensions.Classes
{
    public class CompoundStructureLayerInfo
    {
    }
}
