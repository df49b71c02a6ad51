/*
 * Awaitable counterpart of the parameterless provider; Provide returns a Task that completes with
 * T.
 */
using System.Threading.Tasks;

namespace RenbeVel.Common.ValueProviders.Interfaces
{
    public interface IProviderAsync <T> 
    {
        
        Task<T> Provide();
    }
}
