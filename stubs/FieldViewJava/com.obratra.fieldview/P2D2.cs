// Stand-in for com.obratra.fieldview.P2D2 (the app's Java library): parseSyncSettings, which the sync engine reads the
// device's sync settings through (AndroidSyncSettingsParser), and the library's way to the services the app hands it
// (P2D2Sync.getInstance().getContainer().Resolve(class), the FVContainer that P2D2SyncInterface fills at the start).
using System.Runtime.CompilerServices;
using Java.Interop;

namespace FieldViewJava
{
    internal static class P2D2
    {
        [ModuleInitializer]
        internal static void Register()
        {
            // A project's BRANELOR folder keeps its settings at <folder>/Database/SyncSettings.xml
            // (BaseProjectFolderUtil.PROJECT_SYNC_SETTINGS_FILE_RELATIVE_PATH); no folder means the primary one.
            JavaHost.Register("com/obratra/fieldview/P2D2", "parseSyncSettings.(Ljava/lang/String;)Lcom/obratra/fieldview/model/SyncSettings;",
                (self, args) => SyncSettingsParser.Parse(args[0] is string folder ? folder + "/Database/SyncSettings.xml" : SyncSettingsParser.DefaultPath()));
        }

        /// <summary>The app's P2D2Sync (P2D2Sync.getInstance()).</summary>
        internal static JavaObjectState Sync => (JavaObjectState)JavaHost.StaticState("com/obratra/fieldview/P2D2Sync").Fields["instance"];

        /// <summary>The app's service registered in FVContainer for a Java class.</summary>
        internal static JavaObjectState Resolve(string javaClass)
        {
            var container = (JavaObjectState)JavaHost.CallVirtual(Sync, "com/obratra/fieldview/P2D2Sync", "getContainer", "()Lcom/obratra/fieldview/FVResolvableContainer;");
            return (JavaObjectState)JavaHost.CallVirtual(container, "com/obratra/fieldview/FVResolvableContainer", "Resolve", "(Ljava/lang/Class;)Ljava/lang/Object;",
                JavaHost.ClassObject(javaClass));
        }

        /// <summary>Drops the app's open database connections (its BaseDatabaseWrapper's resetConnections).</summary>
        internal static void ResetConnections()
        {
            JavaHost.CallVirtual(Resolve("com/obratra/fieldview/util/BaseDatabaseWrapper"), "com/obratra/fieldview/util/BaseDatabaseWrapper", "resetConnections", "()V");
        }

        /// <summary>A file of BaseFileUtils (getSyncSettingsFile, getDatabaseFile), as a path.</summary>
        internal static string FileUtilsPath(string getter)
        {
            var file = (JavaObjectState)JavaHost.CallVirtual(Resolve("com/obratra/fieldview/util/file/BaseFileUtils"),
                "com/obratra/fieldview/util/file/BaseFileUtils", getter, "()Ljava/io/File;");
            return (string)file.Fields["path"];
        }
    }
}
