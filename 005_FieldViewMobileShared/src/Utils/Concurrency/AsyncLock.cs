/*
 * Awaitable lock used as using (await x.LockAsync()): disposing the returned Releaser releases the
 * semaphore and lets the next waiter in.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace FieldViewMobile.Shared.Utils.Concurrency
{
    /// <summary>
    /// A lock that can be awaited, built on a single-count <see cref="AsyncSemaphore"/>.
    /// </summary>
    public class AsyncLock
    {
        private readonly AsyncSemaphore m_semaphore;
        private readonly Task<Releaser> m_releaser;

        public AsyncLock()
        {
            m_semaphore = new AsyncSemaphore(1);
            m_releaser = Task.FromResult(new Releaser(this));
        }

        public Task<Releaser> LockAsync()
        {
            var wait = m_semaphore.WaitAsync();
            // When the wait finishes at once, the cached completed task is returned without a new
            // allocation; otherwise a continuation builds the Releaser after the wait finishes.
            return wait.IsCompleted ?
                m_releaser :
                wait.ContinueWith((_, state) => new Releaser((AsyncLock)state!),
                    this, CancellationToken.None,
                    TaskContinuationOptions.ExecuteSynchronously, TaskScheduler.Default);
        }

        public struct Releaser : IDisposable
        {
            private readonly AsyncLock m_toRelease;

            internal Releaser(AsyncLock toRelease)
            {
                m_toRelease = toRelease;
            }

            public void Dispose()
            {
                // A default Releaser has no lock, so its Dispose does nothing.
                m_toRelease?.m_semaphore.Release();
            }
        }
    }
}
