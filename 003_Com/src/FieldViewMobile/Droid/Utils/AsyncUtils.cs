using System;
using System.Threading.Tasks;

namespace FieldViewMobile.Droid.Utils
{
    public static class AsyncUtils
    {
        /// <summary>
        /// Run asynchronously a function in a worker thread, but await the result in the caller thread.
        /// </summary>
        /// <typeparam name="T">The type of function's return value</typeparam>
        /// <param name="func">The function to be executed asynchronously</param>
        /// <returns>
        /// A awaitable task for the function's output.
        /// Await the output in the main thread.
        /// </returns>
        public static async Task<T> RunAsync<T>(Func<T> func)
        {
            // Outcomes are routed through the completion source, so a thrown exception reaches the
            // awaiting caller instead of being lost in the worker.
            var tcs = new TaskCompletionSource<T>();
            // Both the work and the await of the result happen after the worker finishes; the
            // continuation resumes on the caller's context.
            await Task.Run(() =>
            {
                try
                {
                    tcs.SetResult(func.Invoke());
                }
                catch (Exception ex)
                {
                    tcs.SetException(ex);
                }
            });
            var result = await tcs.Task;
            return result;
        }
    }
}
