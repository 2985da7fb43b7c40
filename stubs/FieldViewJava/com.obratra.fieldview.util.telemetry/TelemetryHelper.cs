// Stand-in for com.obratra.fieldview.util.telemetry.TelemetryHelper (the app's Java library): the app's telemetry
// events (a name and its dimensions) are recorded in the host log in place of the analytics service they go to.
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace FieldViewJava
{
    internal static class TelemetryHelper
    {
        private const string Class = "com/obratra/fieldview/util/telemetry/TelemetryHelper";

        [ModuleInitializer]
        internal static void Register()
        {
            JavaHost.Register(Class, "TrackEvent.(Ljava/lang/String;)V", (self, args) => TrackEvent((string)args[0], null));
            JavaHost.Register(Class, "TrackEvent.(Ljava/lang/String;Ljava/util/Map;)V", (self, args) => TrackEvent((string)args[0], args[1]));
        }

        /// <summary>Records "telemetry: name {key=value, ...}" (the dimensions, when there are any).</summary>
        internal static object TrackEvent(string name, object dimensions)
        {
            var map = (dimensions as JavaObjectState)?.Value as Dictionary<object, object>;
            HostLog.Write($"telemetry: {name}" + (map?.Count > 0 ? " {" + string.Join(", ", map.Select(d => $"{d.Key}={d.Value}")) + "}" : ""));
            return null;
        }
    }
}
