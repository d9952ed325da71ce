/*
 * Declares an empty class that has no members or state.
 */
namespace TorraDor.CncWood.Service.CncDataFormat.Implementations.Btlx
{
    public class BtlxCutsManager
    {
    }
}
