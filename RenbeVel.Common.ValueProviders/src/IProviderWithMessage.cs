/*
 * A parameterless provider that also carries a settable Message string beside its value.
 */
namespace RenbeVel.Common.ValueProviders.Interfaces
{
    public interface IProviderWithMessage<T> : IProvider<T>
    {
        
        string Message { get; set; }
    }
}
