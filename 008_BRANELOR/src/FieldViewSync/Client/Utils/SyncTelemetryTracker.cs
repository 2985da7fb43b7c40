/*
 * Sends sync telemetry events and creates duration trackers through the shared telemetry service.
 * Each is tagged with category "OvernightSync" or "Sync" according to IsOvernightSync, read at the
 * moment of each call. The service is resolved from DiContainer on first use and then reused.
 */
using System.Collections.Generic;
using FieldView.Sync;
using FieldViewMobile.Shared.Models;
using FieldViewMobile.Shared.Services.Interfaces;
using FieldViewMobile.Shared.Telemetry;

namespace FieldViewSync.Client.Utils
{
    public class SyncTelemetryTracker
    {
        private ISharedTelemetryService _sharedTelemetryService = null;
        private ISharedTelemetryService SharedTelemetryService
        {
            get
            {
                // A null result is not stored, so resolution is attempted again on every access
                // until it returns a service.
                if (_sharedTelemetryService == null) _sharedTelemetryService = DiContainer.Resolve<ISharedTelemetryService>();
                return _sharedTelemetryService;
            }
        }

        public bool IsOvernightSync { get; set; }

        private string CategoryName => IsOvernightSync ? "OvernightSync" : "Sync";

        public TimeTracker TrackTime(string action = null, Dictionary<string, string> extraDimensions = null)
        {
            if (extraDimensions == null) extraDimensions = new Dictionary<string, string>();
            TelemetryEvent td = new TelemetryEvent()
            {
                Category = CategoryName,
                Action = action ?? "Duration",
                Data = extraDimensions,
            };
            string dataKey = td.ToString();
            // The event's string form becomes the tracker key, with the action defaulting to
            // "Duration". The same dimensions dictionary serves as both event data and tracker
            // properties.
            return new TimeTracker(dataKey, SharedTelemetryService) { Properties = extraDimensions, };
        }

        public void Send(string action = null, Dictionary<string, string> extraDimensions = null)
        {
            // With no service resolved, the event is dropped silently. A missing action defaults
            // to "Running".
            if (SharedTelemetryService == null) return;
            if (extraDimensions == null) extraDimensions = new Dictionary<string, string>();
            TelemetryEvent td = new TelemetryEvent()
            {
                Category = CategoryName,
                Action = action ?? "Running",
                Data = extraDimensions,
            };

            SharedTelemetryService?.TrackEvent(td);
        }
    }
}
