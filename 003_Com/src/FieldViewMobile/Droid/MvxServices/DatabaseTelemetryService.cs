/*
 * Forwards database errors and filter changes to the telemetry helper as named events carrying
 * string properties.
 */
using System;
using System.Collections.Generic;
using Com.Obratra.Fieldview.Util.Telemetry;
using FieldViewMobile.Shared.Services.Interfaces;

namespace FieldViewMobile.Droid.MvxServices
{
    public class DatabaseTelemetryService : IDatabaseTelemetryService
    {
        public void LogSqlError(string title, string sql, object[] args, Exception exception)
        {
            var dict = new Dictionary<string, string>();
            dict.Add("Title", title);
            dict.Add("SQL", sql);
            // Arguments are joined into one string: for example, {1, "a"} becomes "1, a".
            dict.Add("Args", string.Join(", ", args));
            // Exception details are added only when an exception is supplied.
            if (exception is not null)
            {
                dict.Add("Exception Message", exception.Message);
                dict.Add("Exception Stack Trace", exception.StackTrace);
            }
            // The title also names the event: for example, "Insert" gives "SqlError.Insert".
            TelemetryHelper.TrackEvent($"SqlError.{title}", dict);
        }

        public void TrackFilterChanged(Dictionary<string, string> filterData)
        {
            TelemetryHelper.TrackEvent("Main.FilterChanged", filterData);
        }
    }
}
