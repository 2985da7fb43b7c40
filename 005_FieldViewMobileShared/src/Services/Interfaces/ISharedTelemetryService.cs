/*
 * Single entry point for recording a TelemetryEvent.
 */
using FieldViewMobile.Shared.Models;

namespace FieldViewMobile.Shared.Services.Interfaces;

public interface ISharedTelemetryService
{
	void TrackEvent(TelemetryEvent telemetryEvent);
}
