/*
 * Turns DatabaseUtil's close-listener callbacks into an awaitable Task. TakeDatabaseOfflineAsync
 * passes a wrapper holding a TaskCompletionSource as the listener and awaits it, and the listener
 * completes it with true when the database closed or false when closing failed.
 */
using System;
using System.Threading.Tasks;
using Android.Content;
using Com.Obratra.Fieldview.Provider.Database;

namespace FieldViewMobile.Droid.Utils
{
    public class DatabaseUtilWrapper : Java.Lang.Object, DatabaseUtil.ICloseDatabaseListener
    {
        private TaskCompletionSource<bool> tcs;

        private DatabaseUtilWrapper(TaskCompletionSource<bool> tcs)
        {
            this.tcs = tcs;
        }

        public static async Task<bool> TakeDatabaseOfflineAsync(Context context)
        {
            var takeOfflineTask = new TaskCompletionSource<bool>();

            try
            {
                DatabaseUtil.TakeDatabaseOfflineWithDelay(context, new DatabaseUtilWrapper(takeOfflineTask));
                
            }
            catch (Exception ex)
            {
                // If the call fails synchronously, the task is faulted, so the await below
                // rethrows the exception instead of waiting for a callback.
                takeOfflineTask.SetException(ex);
            }

            var result = await takeOfflineTask.Task;
            return result;
        }

        public void OnDatabaseClosed()
        {
            tcs.SetResult(true);
        }

        public void OnDatabaseCloseFailed()
        {
            tcs.SetResult(false);
        }
    }
}
