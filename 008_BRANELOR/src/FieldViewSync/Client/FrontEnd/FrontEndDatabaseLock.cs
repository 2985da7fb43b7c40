/*
 * Lets the sync service ask the front-end app, through broadcast intents sent with a permission,
 * to close or reopen its database connection. Closing first sets the shared
 * P1SyncService.FrontEndDatabaseConnectionIsClosed flag to false, then broadcasts the request,
 * then polls that flag until it turns true or five minutes pass. Opening only broadcasts, without
 * waiting.
 */
using Android.Content;
using Android.Database.Sqlite;
using BRANELOR.Framework;
using BRANELOR.Sync;
using System.Diagnostics;
using System.Threading;

namespace FieldViewSync.Client.FrontEnd
{
    public class FrontEndDatabaseLock
    {
        public static bool CloseFrontEndDatabaseConnection()
        {
            RequestAppToCloseDatabase();
            WaitForAppToConfirmDatabaseClosed();
            // False here means no confirmation arrived before the timeout.
            return P1SyncService.FrontEndDatabaseConnectionIsClosed;

        }
        public static void OpenFrontEndDatabaseConnection()
        {
            Intent intent = new Intent("com.obratra.fieldview.SyncService.OPEN_DATABASE");
            Android.App.Application.Context.SendBroadcast(intent, "com.obratra.fieldview.BROADCAST");
        }
        static void RequestAppToCloseDatabase()
        {
            // Reset before broadcasting so a true left from an earlier round cannot end the wait
            // at once.
            P1SyncService.FrontEndDatabaseConnectionIsClosed = false;
            Intent intent = new Intent("com.obratra.fieldview.SyncService.CLOSE_DATABASE");
            Android.App.Application.Context.SendBroadcast(intent, "com.obratra.fieldview.BROADCAST");
        }

        static void WaitForAppToConfirmDatabaseClosed()
        {
            // Compared with ElapsedMilliseconds, so 300000 means five minutes.
            int timeoutInSecs = 300000; //5 min
            var sw = new Stopwatch();
            sw.Start();
            while (!P1SyncService.FrontEndDatabaseConnectionIsClosed && (sw.ElapsedMilliseconds) < timeoutInSecs)
            {
                // Polls every half second, blocking the calling thread for the whole wait.
                Thread.Sleep(500);
            }
        }
    }
}
