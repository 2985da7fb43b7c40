/*
 * Times a block of work: the constructor records the start, and Dispose records the end, adds the
 * elapsed milliseconds to Properties under "DurationMS" and sends one TelemetryEvent with
 * EventName as its category. Dispose must run once, and Properties must not already hold
 * "DurationMS", because Dictionary.Add throws on a duplicate key.
 */
using System.Globalization;
using FieldViewMobile.Shared.Models;
using FieldViewMobile.Shared.Services.Interfaces;

namespace FieldViewMobile.Shared.Telemetry;

public class TimeTracker : IDisposable
{
    private readonly ISharedTelemetryService _telemetry;

    public TimeTracker(string eventName, ISharedTelemetryService current)
    {
        EventName = eventName;
        _telemetry = current;

        Initialize();
    }

    public string EventName { get; }
    public Dictionary<string, string> Properties { get; set; } = new();
    
    DateTime StartTime { get; set; }
    DateTime EndTime { get; set; }

    #region IDisposable implementation

    public void Dispose()
    {
        Capture();
    }

    #endregion

    void Initialize()
    {
        StartTime = DateTime.Now;
    }

    void Capture()
    {
        EndTime = DateTime.Now;
        Properties.Add("DurationMS", (EndTime - StartTime).TotalMilliseconds.ToString(CultureInfo.InvariantCulture));
        _telemetry.TrackEvent(new TelemetryEvent { Category = EventName, Data = Properties });
    }
}
