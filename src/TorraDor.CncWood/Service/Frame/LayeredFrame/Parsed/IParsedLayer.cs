/*
 * Empty interface; PartType and BrickAsPartProviderArgs keep the layer as it.
 */
namespace TorraDor.CncWood.Service.Frame.LayeredFrame.Parsed
{
    public interface IParsedLayer
    {
    }
}
