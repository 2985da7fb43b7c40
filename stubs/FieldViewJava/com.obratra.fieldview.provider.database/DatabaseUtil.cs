// Stand-in for com.obratra.fieldview.provider.database.DatabaseUtil (the app's Java library): whether the device
// database exists (BaseFileUtils.getDatabaseFile from FVContainer), and taking it offline and online for the app's
// DataProvider (its static databaseOnline, which DataProvider.isDatabaseOnline reads); going offline also drops the
// app's open connections (BaseDatabaseWrapper.resetConnections).
using System.Runtime.CompilerServices;
using Java.Interop;

namespace FieldViewJava
{
    internal static class DatabaseUtil
    {
        private const string Class = "com/obratra/fieldview/provider/database/DatabaseUtil";
        private const string Listener = "com/obratra/fieldview/provider/database/DatabaseUtil$CloseDatabaseListener";

        [ModuleInitializer]
        internal static void Register()
        {
            JavaHost.Register(Class, "databaseExists.()Z", (self, args) => DatabaseExists());
            JavaHost.Register(Class, "bringDatabaseOnlineIfNeeded.(Landroid/content/Context;)V", (self, args) => DatabaseExists() ? SetOnline(true) : null);
            JavaHost.Register(Class, "forceBringDatabaseOnline.(Landroid/content/Context;)V", (self, args) => SetOnline(true));
            JavaHost.Register(Class, "takeDatabaseOfflineWithDelay.(Landroid/content/Context;Lcom/obratra/fieldview/provider/database/DatabaseUtil$CloseDatabaseListener;)V", (self, args) =>
            {
                var listener = (JavaObjectState)args[1];
                SetOnline(false);
                try
                {
                    P2D2.ResetConnections();
                }
                catch (Exception)
                {
                    return JavaHost.CallVirtual(listener, Listener, "onDatabaseCloseFailed", "()V");
                }
                return JavaHost.CallVirtual(listener, Listener, "onDatabaseClosed", "()V");
            });
        }

        private static bool DatabaseExists() => File.Exists(P2D2.FileUtilsPath("getDatabaseFile"));

        private static JavaObjectState Provider => JavaHost.StaticState("com/obratra/fieldview/provider/DataProvider");

        internal static object SetOnline(bool online)
        {
            lock (Provider.Fields)
                Provider.Fields["databaseOnline"] = online;
            return null;
        }
    }
}
