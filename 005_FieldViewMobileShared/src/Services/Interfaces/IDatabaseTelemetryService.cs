/*
 * Declares synchronous telemetry calls for a failed SQL statement, with its arguments and
 * exception, and for filter changes.
 */
namespace FieldViewMobile.Shared.Services.Interfaces;

public interface IDatabaseTelemetryService
{
    void LogSqlError(string title, string sql, object[] args, Exception exception);
    void TrackFilterChanged(Dictionary<string, string> filterData);
}
