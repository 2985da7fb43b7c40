// Stand-in for com.obratra.fieldview.receiver.SyncReceiver (the app's Java library): the Java front end's receiver of
// the sync service's broadcasts, declared in the manifest. Asked to close the database (the sync service's
// FrontEndDatabaseLock), the front end lets go of its connections (the C# ones through the app's BaseDatabaseWrapper;
// the Java DataProvider holds none between queries) and answers that the database is closed.
using Android.Content;
using Android.Runtime;
using Java.Interop;

namespace FieldViewJava
{
    [Register("com/obratra/fieldview/receiver/SyncReceiver")]
    internal sealed class SyncReceiver : BroadcastReceiver
    {
        private const string Permission = "com.obratra.fieldview.BROADCAST";

        public override void OnReceive(Context context, Intent intent)
        {
            if (intent.Action == "com.obratra.fieldview.SyncService.CLOSE_DATABASE")
            {
                P2D2.ResetConnections();
                context.SendBroadcast(new Intent("com.obratra.fieldview.SyncService.DATABASE_CLOSED"), Permission);
            }
        }
    }
}
