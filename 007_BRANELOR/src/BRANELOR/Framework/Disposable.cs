using System;

namespace BRANELOR.Framework
{
    /// <summary>
    /// Base of the classes that hold connections, commands and streams: Dispose runs
    /// DisposeManagedResources once.
    /// </summary>
    public abstract class Disposable : IDisposable
    {
        private bool _disposed;

        public void Dispose()
        {
            if (!_disposed)
            {
                _disposed = true;
                DisposeManagedResources();
            }
            GC.SuppressFinalize(this);
        }

        protected virtual void DisposeManagedResources()
        {
        }

        /// <summary>Disposes the object, if any, and clears the reference.</summary>
        public static void DisposeAndNull<T>(ref T disposable) where T : class, IDisposable
        {
            if (disposable != null)
            {
                disposable.Dispose();
                disposable = null;
            }
        }
    }
}
