/*
 * Asks the front-end app, through Android broadcasts, to close or reopen its database connection.
 * Closing blocks the calling thread until the shared P1SyncService flag reports closed or five
 * minutes pass.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using System.Diagnostics;
using BRANELOR.Sync;
using System.Threading;

namespace FieldViewSync.Client.FrontEnd
{
    public class FrontEndDatabaseLock
    {
        public static bool CloseFrontEndDatabaseConnection()
        {
            RequestAppToCloseDatabase();
            WaitForAppToConfirmDatabaseClosed();
            // True means the close was confirmed; false means the 300,000 ms wait ran out.
            return P1SyncService.FrontEndDatabaseConnectionIsClosed;
        }

        public static void OpenFrontEndDatabaseConnection()
        {
            var restartIntent = new Intent("com.obratra.fieldview.SyncService.OPEN_DATABASE");

            Android.App.Application.Context.SendBroadcast(restartIntent);
        }

        private static void RequestAppToCloseDatabase()
        {
            // Clearing the flag before broadcasting stops a true value left from an earlier close
            // from ending the wait at once.
            P1SyncService.FrontEndDatabaseConnectionIsClosed = false;

            var restartIntent = new Intent("com.obratra.fieldview.SyncService.CLOSE_DATABASE");

            Android.App.Application.Context.SendBroadcast(restartIntent);
        }

        private static void WaitForAppToConfirmDatabaseClosed()
        {
            var closeDatabaseTimeout = 300000;
            var timer = new Stopwatch();
            timer.Start();

            // The loop ends early only once the shared flag turns true, checking every 500 ms.
            while (!P1SyncService.FrontEndDatabaseConnectionIsClosed && (timer.ElapsedMilliseconds < closeDatabaseTimeout))
            {
                Thread.Sleep(500);
            }
        }
    }
}
