/*
 * Contract for writing a value onto an item, returning a bool.
 */
namespace TorraDor.Common.ValueProviders.Interfaces;


public interface IValueSetter<T, TValue>
{
    bool SetValue(T item, TValue value);
}
