using System.Threading;
using System.Threading.Tasks;

namespace FieldViewMobile.Shared.Utils.Concurrency
{
    /// <summary>
    /// A semaphore that can be awaited, handing on to <see cref="SemaphoreSlim"/>.
    /// </summary>
    public class AsyncSemaphore
    {
        private readonly SemaphoreSlim m_semaphore;

        public AsyncSemaphore(int initialCount)
        {
            m_semaphore = new SemaphoreSlim(initialCount);
        }

        public Task WaitAsync()
        {
            return m_semaphore.WaitAsync();
        }

        public void Release()
        {
            m_semaphore.Release();
        }
    }
}
