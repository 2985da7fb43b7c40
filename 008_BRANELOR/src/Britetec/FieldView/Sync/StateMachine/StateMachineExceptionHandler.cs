/*
 * Logs a sync failure in a way that depends on its exception type. An AggregateException is
 * unpacked, and each inner exception goes through the same rules, recursing through nested
 * aggregates. Client exceptions are logged at their own LogLevel with only the message.
 * Cancellation is logged as an Error message, and any other exception is passed whole to the
 * logger.
 */
using FieldView.Sync;
using FieldViewSync.Client;
using FieldViewSync.Core;
using FieldViewMobile.Shared.Enums;
using BRANELOR.Framework;
using System;
using Britetec.FieldView.Sync.Exceptions;

namespace Britetec.FieldView.Sync.StateMachine
{
    public class StateMachineExceptionHandler
    {
        public void HandleException(Exception exception)
        {
            if (exception is AggregateException)
            {
                var aggregationException = exception as AggregateException;
                foreach (var innerException in aggregationException.InnerExceptions)
                {
                    HandleException(innerException);
                }
            }
            else if (exception is FieldViewSyncClientException)
            {
                DiContainer.Resolve<ILogger>().Log((exception as FieldViewSyncClientException).LogLevel, exception.Message);
            }
            else if (exception is SyncCancelledException)
            {
                LogRetriableErrorWithNoStackTrace(exception);
            }
            else
            {
                DiContainer.Resolve<ILogger>().Log(exception);
            }
        }

        private static void LogRetriableErrorWithNoStackTrace(Exception exception)
        {
            DiContainer.Resolve<ILogger>().Log(LogLevel.Error, exception.Message);
        }
    }
}
