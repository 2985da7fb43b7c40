/*
 * Extension method Report sends a "HandledException" telemetry event for an exception and its
 * inner exceptions. Each event carries the caller's member name, file path and line number, plus
 * the exception message and stack trace. Inner exceptions are reported before the exception that
 * wraps them, and each one becomes a separate event.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Com.Obratra.Fieldview.Util.Telemetry;

namespace FieldViewMobile.Droid.Utils
{
    public static class TelemetryWrapper
    {
        public class TelemetryConstants
        {
            public const string MemberName = "Member Name";
            public const string FilePath = "File Path";
            public const string LineNumber = "Line Number";
            public const string HandledException = "HandledException";
            public const string ExceptionMessage = "ExceptionMessage";
            public const string ExceptionStackTrace = "ExceptionStackTrace";
        }

        public static void Report(this Exception exception, [CallerMemberName] string memberName = "",
                [CallerFilePath] string sourceFilePath = "",
                [CallerLineNumber] int sourceLineNumber = 0)
        {
            if (exception is AggregateException exceptions)
            {
                foreach (var ex in exceptions.InnerExceptions)
                {
                    // The caller attributes of this nested call are filled in here, so inner
                    // exceptions are tagged with member "Report" and this file, not the original
                    // call site.
                    ex.Report();
                }

                ReportException(exception, memberName, sourceFilePath, sourceLineNumber);

                return;
            }

            // For an ordinary exception only the InnerException chain is followed. Each level
            // reports its own inner exception first.
            if (exception.InnerException != null)
            {
                exception.InnerException.Report();
            }

            ReportException(exception, memberName, sourceFilePath, sourceLineNumber);
        }

        private static void ReportException(Exception exception, string memberName,
            string sourceFilePath, int sourceLineNumber)
        {
            var properties = new Dictionary<string, string>
            {
                { TelemetryConstants.MemberName, memberName },
                { TelemetryConstants.FilePath, sourceFilePath },
                { TelemetryConstants.LineNumber, sourceLineNumber.ToString() },
                { TelemetryConstants.ExceptionMessage, exception.Message },
                { TelemetryConstants.ExceptionStackTrace, exception.StackTrace }
            };

            TelemetryHelper.TrackEvent(TelemetryConstants.HandledException, properties);
        }
    }
}
