/*
 * Sends handled exceptions to telemetry as events named HandledException. Each event carries the
 * caller's member, file and line plus the exception's message and stack trace. Report walks the
 * exception chain first, so inner exceptions are reported before the outer one.
 */
using Com.Obratra.Fieldview.Util.Telemetry;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;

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

        /// <summary>
        /// The compiler fills in caller info at the call site. The recursive calls below pass none,
        /// so events for inner exceptions carry Report's own name and location.
        /// </summary>
        public static void Report(Exception exception,
           [CallerMemberName] string memberName = "",
           [CallerFilePath] string sourceFilePath = "",
           [CallerLineNumber] int sourceLineNumber = 0)
        {
            if (exception is AggregateException)
            {
                var ae = (AggregateException)exception;

                // Each inner exception, with its own chain, is reported before the aggregate
                // itself, so an aggregate of two plain exceptions yields three events.
                foreach (var e in ae.InnerExceptions)
                {
                    Report(e);
                }
                ReportException(exception, memberName, sourceFilePath, sourceLineNumber);
            }
            else
            {
                // Example: an outer exception wrapping A, which wraps B, yields three events in
                // the order B, A, outer.
                if (exception.InnerException != null)
                {
                    Report(exception.InnerException);
                }
                ReportException(exception, memberName, sourceFilePath, sourceLineNumber);
            }
        }

        /// <summary>
        /// StackTrace can be null for an exception that was never thrown, and it is stored in the
        /// map as it is.
        /// </summary>
        private static void ReportException(Exception exception, string memberName, string sourceFilePath, int sourceLineNumber)
        {
            //Track and report the errors in MS telemetry
            var commonPropertyMap = new Dictionary<string, string>()
            {
                { TelemetryConstants.MemberName, memberName },
                { TelemetryConstants.FilePath, sourceFilePath },
                { TelemetryConstants.LineNumber, sourceLineNumber.ToString() },
                { TelemetryConstants.ExceptionMessage, exception.Message },
                { TelemetryConstants.ExceptionStackTrace, exception.StackTrace }
            };
            TelemetryHelper.TrackEvent(TelemetryConstants.HandledException, commonPropertyMap);
        }
    }
}
