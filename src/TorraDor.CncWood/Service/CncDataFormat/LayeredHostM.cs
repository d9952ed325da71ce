/*
 * An empty class: no members are declared and nothing is stored.
 */
namespace TorraDor.CncWood.Service.CncDataFormat
{
    public class LayeredHostM
    {
    }
}
