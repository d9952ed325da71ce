/*
 * Contracts for parameterless producers of a value: one synchronous, one awaitable, and a
 * synchronous one that also carries a settable message.
 */
using System.Threading.Tasks;

namespace TorraDor.Common.ValueProviders.Interfaces;

public interface IProviderAsync<T>
{
    Task<T> Provide();
}
public interface IProviderWithMessage<T> : IProvider<T>
{
    string Message { get; set; }
}

public interface IProvider<T>
{
    T Provide();
}
