// Stand-in for com.obratra.fieldview.P2D2's parseSyncSettings (the app's Java library), as far as the sync needs it
// until the connection settings job's stand-in of P2D2 is merged (then this file goes): the settings of a BRANELOR
// folder (its Database/SyncSettings.xml), or of the current one when no folder is given.
using System.Runtime.CompilerServices;
using Java.Interop;

namespace FieldViewJava
{
    internal static class P2D2SyncJob
    {
        [ModuleInitializer]
        internal static void Register()
        {
            JavaHost.Register("com/obratra/fieldview/P2D2", "parseSyncSettings.(Ljava/lang/String;)Lcom/obratra/fieldview/model/SyncSettings;",
                (self, args) => SyncSettingsParser.Parse(args[0] is string folder
                    ? folder + "/Database/SyncSettings.xml"
                    : (string)JavaHost.Call("com/obratra/fieldview/util/SyncSettingsParser", "getDefaultSyncSettingsFilePath.()Ljava/lang/String;", null)));
        }
    }
}
