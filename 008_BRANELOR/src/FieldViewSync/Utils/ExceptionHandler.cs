/*
 * Logs exceptions through the static Logger. A subclass may claim an exception in
 * TryStandardHandler; otherwise the message, the full ToString and the stack trace are logged,
 * with an optional prefix. A SyncCancelledException is lowered to Information level.
 */
using FieldViewMobile.Shared.Enums;
using FieldViewSync.Client;
using System;
using System.Text;
using BRANELOR.Framework;

namespace FieldViewSync.Utils
{
    public class ExceptionHandler : IExceptionHandler
    {
        public void LogException(LogLevel logLevel, Exception exception, string prefix)
        {
            // The base TryStandardHandler returns false, so in this class every exception reaches
            // the generic log below.
            if (!TryStandardHandler(exception))
            {
                string message = exception.Message + "\r\n" + exception.ToString() + "\r\n" + exception.StackTrace;
                if (prefix.Length > 0)
                {
                    message = prefix + ":" + message;
                }
                Logger.Log(ReevalutateLogLevel(exception, logLevel), message);
            }
        }

        public void ReevalueateAndLogDatabaseException(Exception exception, StringBuilder message)
        {
            // Database failures are logged at Warn unless ReevalutateLogLevel lowers the level.
            Logger.Log(ReevalutateLogLevel(exception, LogLevel.Warn), message.ToString());
        }

        protected virtual bool TryStandardHandler(Exception exception)
        {
            return false; //Prevent this handler from returning true.
        }

        protected virtual LogLevel ReevalutateLogLevel(Exception exception, LogLevel logLevel)
        {
            if (exception is SyncCancelledException)
            {
                logLevel = LogLevel.Information;
            }
            return logLevel;
        }
    }
}
