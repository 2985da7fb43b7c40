/*
 * Turns a listener-based call that takes the database offline into an awaitable Task<bool>.
 * TakeDatabaseOfflineAsync hands DatabaseUtil a wrapper that holds a TaskCompletionSource, then
 * awaits it. The wrapper's callbacks complete it with true when the database closed or false when
 * closing failed, and an exception thrown by the call itself faults it.
 */
using System;
using System.Threading.Tasks;
using Android.Content;
using Com.Obratra.Fieldview.Provider.Database;

namespace FieldViewMobile.Droid.Utils
{
    public class DatabaseUtilWrapper : Java.Lang.Object, DatabaseUtil.ICloseDatabaseListener
    {
        private DatabaseUtilWrapper(TaskCompletionSource<bool> tcs)
        {
            this.tcs = tcs;
        }
        
        private readonly TaskCompletionSource<bool> tcs;

        public static async Task<bool> TakeDatabaseOfflineAsync(Context context)
        {
            var tcs = new TaskCompletionSource<bool>();
            try
            {
                DatabaseUtil.TakeDatabaseOfflineWithDelay(context, new DatabaseUtilWrapper(tcs));
            }
            catch (Exception e)
            {
                tcs.SetException(e);
            }
            
            // This await ends only once a callback or the catch block has completed tcs.
            var result = await tcs.Task;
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
