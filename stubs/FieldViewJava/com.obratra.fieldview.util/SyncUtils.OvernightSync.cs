// Stand-in for com.obratra.fieldview.util.SyncUtils' getOvernightSyncScheduleSettings (the app's Java library): the
// device database's OvernightSyncSchedule settings meant for every platform ("Any|...") or for Android
// ("Android|..."), as Setting objects whose value is "Platform|Direction|Start|End".
using System.Linq;
using System.Runtime.CompilerServices;
using Java.Interop;

namespace FieldViewJava
{
    internal static class SyncUtilsOvernightSync
    {
        [ModuleInitializer]
        internal static void Register()
        {
            JavaHost.Register("com/obratra/fieldview/util/SyncUtils", "getOvernightSyncScheduleSettings.()Ljava/util/List;",
                (self, args) => JavaHost.New("java/util/ArrayList", DatabaseUtilMobileApi.Settings("OvernightSyncSchedule", "Any|%", "Android|%").Select(value =>
                {
                    var setting = JavaHost.New("com/obratra/fieldview/model/Setting");
                    setting.Fields["value"] = value;
                    return (object)setting;
                }).ToList()));
        }
    }
}
