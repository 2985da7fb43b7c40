/*
 * Runs a synchronous function on the thread pool and hands its result or exception back to the
 * awaiting caller through a TaskCompletionSource.
 */
using System;
using System.Threading.Tasks;

namespace FieldViewMobile.Droid.Utils
{
	public static class AsyncUtils
	{
        public static async Task<T> RunAsync<T>(Func<T> func)
        {
            var tcs = new TaskCompletionSource<T>();
            await Task.Run(() =>
            {
                try
                {
                    tcs.SetResult(func());
                }
                catch (Exception ex)
                {
                    // Awaiting tcs.Task below rethrows this to the caller.
                    tcs.SetException(ex);
                }
            });

            var result = await tcs.Task;
            return result;
        }
	}
}
