/*
 * Contract for writing a TValue into an item of type T, with a bool result.
 */
namespace RenbeVel.Common.ValueProviders.Interfaces
{
    public  interface IValueSetter<T,TValue>
    {
        bool SetValue(T item, TValue value);
    }
}
