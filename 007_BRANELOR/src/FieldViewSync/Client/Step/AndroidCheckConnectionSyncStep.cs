/*
 * Replaces the connection-failure hint so that only an exception that is itself a WebException
 * with TrustFailure status logs the shared user message; nested inner exceptions are not examined.
 */
using System;
using System.Net;

namespace FieldViewSync.Client.Step
{
    public class AndroidCheckConnectionSyncStep : CheckConnectionSyncStep
    {
        protected override void LogSuggestion(Exception exception)
        {
            WebException webException = exception as WebException;
            if (webException != null && webException.Status == WebExceptionStatus.TrustFailure)
            {
                CheckConnectionSyncStep.LogTrustFailureMessage();
            }
        }
    }
}
