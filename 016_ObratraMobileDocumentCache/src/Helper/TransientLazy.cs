using System;
using System.Threading.Tasks;

namespace Obratra.Mobile.DocumentCache.Helper
{
    /// <summary>
    /// A lazily computed value that is reused for a time-to-live counted from when it was
    /// computed, then computed again on the next request.
    /// </summary>
    public class TransientLazy<T>
    {
        private readonly Func<Task<T>> _valueFactory;
        private readonly TimeSpan _timeToLive;
        private readonly object _lock = new object();
        private Task<T> _value;
        private DateTime _expiresAt;

        public TransientLazy(Func<Task<T>> valueFactory, TimeSpan timeToLive)
        {
            _valueFactory = valueFactory;
            _timeToLive = timeToLive;
        }

        public Task<T> GetValueAsync(DateTime now)
        {
            lock (_lock)
            {
                if (_value == null || now >= _expiresAt)
                {
                    _value = _valueFactory();
                    _expiresAt = now + _timeToLive;
                }
                return _value;
            }
        }
    }
}
