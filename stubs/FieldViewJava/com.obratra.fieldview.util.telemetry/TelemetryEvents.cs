// Stand-in for com.obratra.fieldview.util.telemetry.TelemetryEvents (the app's Java library): each constant names an
// event, tracked for a view or actor (and a target) as "actor.Event[.target]", the form of the app's TelemetryEvent.
using System.Runtime.CompilerServices;
using Java.Interop;

namespace FieldViewJava
{
    internal static class TelemetryEvents
    {
        private const string Class = "com/obratra/fieldview/util/telemetry/TelemetryEvents";

        [ModuleInitializer]
        internal static void Register()
        {
            JavaHost.Register(Class, "TrackForViewOrActor.(Ljava/lang/String;)V",
                (self, args) => TelemetryHelper.TrackEvent($"{args[0]}.{self.Fields["name"]}", null));
            JavaHost.Register(Class, "TrackForViewOrActorAndTarget.(Ljava/lang/String;Ljava/lang/String;)V",
                (self, args) => TelemetryHelper.TrackEvent($"{args[0]}.{self.Fields["name"]}.{args[1]}", null));
            JavaHost.Register(Class, "TrackForViewOrActorAndTarget.(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;)V",
                (self, args) => TelemetryHelper.TrackEvent($"{args[0]}.{self.Fields["name"]}.{args[1]}", args[2]));
        }
    }
}
