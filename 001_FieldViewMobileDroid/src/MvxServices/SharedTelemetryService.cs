/*
 * Forwards shared telemetry events to TelemetryHelper, using the event's string form as the name
 * and its Data as properties.
 */
using FieldViewMobile.Shared.Models;
using FieldViewMobile.Shared.Services.Interfaces;
using Com.Obratra.Fieldview.Util.Telemetry;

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
