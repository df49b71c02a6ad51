/*
 * Contract for a parameterless source that yields a value of type T.
 */
namespace RenbeVel.Common.ValueProviders.Interfaces
{
    public interface IProvider<T> 
    {
        
        T Provide();
    }
}
