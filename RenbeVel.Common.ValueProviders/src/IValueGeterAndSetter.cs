/*
 * Combines reading and writing a TValue on an item of type T.
 */
namespace RenbeVel.Common.ValueProviders.Interfaces
{
    public  interface IValueGeterAndSetter<T,TSource,TValue> : IValueProvider<T,TValue>, IValueSetter<T,TValue>
    {

        
        /// <summary>
        /// Settable provider that derives a TSource from the same T item.
        /// </summary>
        IValueProvider <T,TSource> ParameterProvider { get; set; }
    }
}
