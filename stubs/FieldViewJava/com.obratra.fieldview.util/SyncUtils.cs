// Stand-in for com.obratra.fieldview.util.SyncUtils (the app's Java library): starting a sync (the app's
// com.obratra.fieldview.SyncService), telling the sample database apart, and the project's overnight sync schedule
// (its settings rows, read through the app's DataProvider).
using System.Runtime.CompilerServices;
using Android.Content;
using Java.Interop;

namespace FieldViewJava
{
    internal static class SyncUtils
    {
        private const string Class = "com/obratra/fieldview/util/SyncUtils";

        [ModuleInitializer]
        internal static void Register()
        {
            JavaHost.Register(Class, "doStartSync.(Landroid/content/Context;)V", (self, args) =>
            {
                var context = (Context)JavaHost.ToManaged(args[0], typeof(Context));
                context.StartService(new Intent().SetClassName(context, "com.obratra.fieldview.SyncService"));
                return null;
            });
            JavaHost.Register(Class, "checkForSampleDatabase.()Z", (self, args) => CheckForSampleDatabase());
            JavaHost.Register(Class, "getOvernightSyncScheduleSettings.()Ljava/util/List;", (self, args) => OvernightSyncScheduleSettings());
        }

        /// <summary>The sample database is a database that no sync brought: there are no sync settings beside it.</summary>
        private static bool CheckForSampleDatabase() =>
            File.Exists(P2D2.FileUtilsPath("getDatabaseFile")) && !File.Exists(P2D2.FileUtilsPath("getSyncSettingsFile"));

        private static JavaObjectState OvernightSyncScheduleSettings() =>
            JavaHost.New("java/util/ArrayList", DataProvider.SettingValues("overnight_sync_schedule_settings").Select(value =>
            {
                var setting = JavaHost.New("com/obratra/fieldview/model/Setting");
                setting.Fields["value"] = value;
                return (object)setting;
            }).ToList());
    }
}
