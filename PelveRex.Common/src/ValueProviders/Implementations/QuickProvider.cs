using PelveRex.Common.ValueProviders.Interfaces;

namespace PelveRex.Common.ValueProviders.Implementations
{
    /// <summary>
    /// Provides the value it was given
    /// </summary>
    public class QuickProvider<T> : IValueProvider<T>
    {
        private T _value;

        public QuickProvider(T value)
        {
            _value = value;
        }

        public T Provide() => _value;
    }
}
