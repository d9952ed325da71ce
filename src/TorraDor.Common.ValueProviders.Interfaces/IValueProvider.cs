/*
 * Contracts that compute a value from one, two or three input items, one interface per number of
 * inputs.
 */
namespace TorraDor.Common.ValueProviders.Interfaces;


public interface IValueProvider<T, TValue>
{
    TValue Provide(T item);
}

public interface IValueProvider<T, Y, TValue>
{
    TValue Provide(T tItem, Y yItem);
}

public interface IValueProvider<T, Y, X, TValue>
{
    TValue Provide(T tItem, Y yItem, X xItem);
}
