/*
 * Joins reading and writing a value on an item with a replaceable provider of a source value.
 */
namespace TorraDor.Common.ValueProviders.Interfaces;

public interface IValueGeterAndSetter<T, TSource, TValue> : IValueProvider<T, TValue>, IValueSetter<T, TValue>
{
    IValueProvider<T, TSource> ParameterProvider { get; set; }
}
