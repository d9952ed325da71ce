using BTLxXml;

namespace TorraDor.CncWood.Service.CncDataFormat.Abstracts
{
    /// <summary>
    /// Makes the BTLx part of a brick.
    /// </summary>
    public interface IBrickAsPartProvider
    {
        PartType Provide(BrickAsPartProviderArgs item);
    }
}
