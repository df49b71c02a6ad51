using RenbeVel.Common.ValueProviders.Interfaces;

namespace RenbeVel.Common.ValueProviders.Implementations
{
    /// <summary>
    /// Provides the value given to its constructor.
    /// </summary>
    public class QuickProvider<T> : IProvider<T>
    {
        T _value;

        public QuickProvider(T value)
        {
            _value = value;
        }

        public T Provide()
        {
            return _value;
        }
    }
}
