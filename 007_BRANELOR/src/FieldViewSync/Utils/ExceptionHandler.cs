/*
 * Logs exceptions through Logger, letting subclasses claim an exception first via
 * TryStandardHandler and change its level via ReevalutateLogLevel. The base class claims nothing
 * and lowers only sync cancellations to Trace.
 */
using System;
using System.Text;
using FieldViewMobile.Shared.Enums;
using BRANELOR.Framework;
using FieldViewSync.Client;

namespace FieldViewSync.Utils
{
    public class ExceptionHandler : IExceptionHandler
    {
        public void LogException(LogLevel logLevel, Exception exception, string prefix)
        {
            // A true result from an override means the exception was handled, and nothing is
            // logged.
            if (!TryStandardHandler(exception))
            {
                var message = exception.Message + "\r\n" + exception.ToString() + "\r\n" + exception.StackTrace;
                // prefix must not be null; an empty prefix leaves the message unchanged.
                if (prefix.Length > 0)
                {
                    message = prefix + ":" + message;
                }

                Logger.Log(ReevalutateLogLevel(exception, logLevel), message);
            }
        }

        public void ReevalueateAndLogDatabaseException(Exception exception, StringBuilder message)
        {
            // The caller builds the text; only its level is re-evaluated, starting from Error.
            Logger.Log(ReevalutateLogLevel(exception, LogLevel.Error), message.ToString());
        }

        protected virtual bool TryStandardHandler(Exception exception)
        {
            return false;
        }

        protected virtual LogLevel ReevalutateLogLevel(Exception exception, LogLevel logLevel)
        {
            return exception is SyncCancelledException ? LogLevel.Trace : logLevel;
        }
    }
}
