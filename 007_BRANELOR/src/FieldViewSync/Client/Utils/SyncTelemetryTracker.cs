/*
 * Reports sync telemetry, as timed trackers or as single events, under the category Sync, or
 * OvernightSync when IsOvernightSync is set. The telemetry service is resolved from the container
 * on first access, and resolution is retried on each access while it is still null.
 */
using System.Collections.Generic;
using FieldView.Sync;
using FieldViewMobile.Shared.Models;
using FieldViewMobile.Shared.Services.Geolocation;
using FieldViewMobile.Shared.Services.Interfaces;
using FieldViewMobile.Shared.Telemetry;

namespace FieldViewSync.Client.Utils {
    public class SyncTelemetryTracker {

        private ISharedTelemetryService _sharedTelemetryService = null;
        private ISharedTelemetryService SharedTelemetryService
        {
            get
            {
                if (_sharedTelemetryService == null) _sharedTelemetryService = DiContainer.Resolve<ISharedTelemetryService>();
                return _sharedTelemetryService;
            }
        }

        public bool IsOvernightSync { get; set; } = false;
        private string CategoryName => IsOvernightSync ? "OvernightSync" : "Sync";

        public TimeTracker TrackTime(string action = null, Dictionary<string, string> extraDimensions = null)
        {
            if (extraDimensions == null) extraDimensions = new Dictionary<string, string>();
            TelemetryEvent telemetryEvent = new TelemetryEvent
            {
                Category = this.CategoryName,
                Action = action ?? "Duration",
                Data = extraDimensions
            };

            // The event's text form becomes the tracker name, and the same dictionary is passed as
            // event data and as tracker properties; the action defaults to Duration.
            string telemetryTrackName = telemetryEvent.ToString();

            TimeTracker tracker = new TimeTracker(telemetryTrackName, SharedTelemetryService)
            {
                Properties = extraDimensions
            };

            return tracker;
        }

        public void Send(string action = null, Dictionary<string, string> extraDimensions = null)
        {
            // Without a resolvable telemetry service the event is dropped silently; the action
            // defaults to Running.
            if (SharedTelemetryService == null) return;
            if (extraDimensions == null) extraDimensions = new Dictionary<string, string>();
            TelemetryEvent telemetryEvent = new TelemetryEvent
            {
                Category = this.CategoryName,
                Action = action ?? "Running",
                Data = extraDimensions
            };
            SharedTelemetryService?.TrackEvent(telemetryEvent);
        }
    }
}
