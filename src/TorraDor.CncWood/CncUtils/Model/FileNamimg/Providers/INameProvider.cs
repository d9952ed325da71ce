using TorraDor.Common.ValueProviders.Interfaces;

namespace TorraDor.CncUtils.Model.FileNamimg.Providers
{
    /// <summary>
    /// Gives the name of an item.
    /// </summary>
    public interface INameProvider<T> : IValueProvider<T, string>
    {
    }
}
