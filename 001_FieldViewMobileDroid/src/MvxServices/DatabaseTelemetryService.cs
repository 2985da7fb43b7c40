/*
 * Sends database errors and filter changes to telemetry as named events with string key-value
 * data.
 */
using Com.Obratra.Fieldview.Util.Telemetry;
using FieldViewMobile.Shared.Services.Interfaces;
using System;
using System.Collections.Generic;

namespace FieldViewMobile.Droid.MvxServices
{
    public class DatabaseTelemetryService : IDatabaseTelemetryService
    {
        /// <summary>
        /// The SQL arguments are joined into one comma-separated string; exception details are
        /// added only when an exception is given, and the event name gets the title appended.
        /// </summary>
        public void LogSqlError(string title, string sql, object[] args, Exception exception)
        {
            Dictionary<string, string> reportingData = new Dictionary<string, string>();
            reportingData.Add("Title", title);
            reportingData.Add("SQL", sql);
            reportingData.Add("Args", string.Join(", ", args));
            if (exception != null)
            {
                reportingData.Add("Exception Message", exception.Message);
                reportingData.Add("Exception Stack Trace", exception.StackTrace);
            }
            TelemetryHelper.TrackEvent("SqlError." + title, reportingData);
        }

        public void TrackFilterChanged(Dictionary<string, string> filterData)
        {
            TelemetryHelper.TrackEvent("Main.FilterChanged", filterData);
        }
    }
}
