/*
 * Sends a shared telemetry event through the telemetry helper, named by the event's ToString and
 * carrying its Data.
 */
using Com.Obratra.Fieldview.Util.Telemetry;
using FieldViewMobile.Shared.Models;
using FieldViewMobile.Shared.Services.Interfaces;

namespace FieldViewMobile.Droid.MvxServices
{
    public class SharedTelemetryService : ISharedTelemetryService
    {
        public void TrackEvent(TelemetryEvent telemetryEvent)
        {
            TelemetryHelper.TrackEvent(telemetryEvent.ToString(), telemetryEvent.Data);
        }
    }
}
