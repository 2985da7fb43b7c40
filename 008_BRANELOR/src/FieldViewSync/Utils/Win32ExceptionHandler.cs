/*
 * Extends ExceptionHandler so that common network failures are logged as short Information
 * messages instead of full stack traces. TryStandardHandler returns true when it has logged the
 * exception itself, which makes LogException skip its generic log; returning false hands the
 * exception back. Type checks use exact type equality, so subclasses of WebException,
 * SocketException or IOException do not match.
 */
using FieldView.Sync;
using FieldViewMobile.Shared.Enums;
using FieldViewSync.Core;
using System;
using System.Net;
using System.Net.Sockets;

namespace FieldViewSync.Utils
{
    public class Win32ExceptionHandler : ExceptionHandler
    {
        protected override bool TryStandardHandler(Exception exception)
        {
            var logResult = true;

            // The listed WebException statuses count as connection trouble. Any other status is
            // logged at Warn, unless ReevalutateLogLevel lowers it, together with the response's
            // status description.
            if (exception.GetType() == typeof(WebException))
            {
                switch (((WebException)exception).Status)
                {
                    case WebExceptionStatus.Success:
                    case WebExceptionStatus.NameResolutionFailure:
                    case WebExceptionStatus.ConnectFailure:
                    case WebExceptionStatus.ReceiveFailure:
                    case WebExceptionStatus.SendFailure:
                    case WebExceptionStatus.PipelineFailure:
                    case WebExceptionStatus.RequestCanceled:
                    case WebExceptionStatus.ProtocolError:
                    case WebExceptionStatus.ConnectionClosed:
                    case WebExceptionStatus.ServerProtocolViolation:
                    case WebExceptionStatus.KeepAliveFailure:
                    case WebExceptionStatus.Timeout:
                    case WebExceptionStatus.ProxyNameResolutionFailure:
                        DiContainer.Resolve<ILogger>().Log(LogLevel.Information, "Communication error:" + ((WebException)exception).Status + ":" + exception.Message);
                        break;
                    default:
                        var reevalutateLogLevel = ReevalutateLogLevel(exception, LogLevel.Warn);
                        ExtractDetailAndLog(exception, reevalutateLogLevel);
                        break;
                }
            }
            else if (IsSocketException(exception) ||
                     IsIoExceptionInner(exception, "Connection reset by peer") ||
                     IsIoExceptionInner(exception, "Connection timed out") ||
                     IsIoExceptionInner(exception, "The socket has been shut down") ||
                     IsException(exception, "Rest Error:NotFound:Not Found:"))
            {
                DiContainer.Resolve<ILogger>().Log(LogLevel.Information, "Communication error:" + exception.Message);
            }
            else if (IsIoException(exception, "Write timed out."))
            {
                DiContainer.Resolve<ILogger>().Log(LogLevel.Information, "Communication error:" + exception.Message);
            }
            else
            {
                logResult = false;
            }

            return logResult;
        }

        private static void ExtractDetailAndLog(Exception exception, LogLevel reevalutateLogLevel)
        {
            var detail = string.Empty;
            // Without a response, the detail stays empty and the log shows a blank line in its
            // place.
            if (((WebException)exception).Response != null)
            {
                // The response is cast to HttpWebResponse so that its StatusDescription, the
                // server's reason phrase, can be read.
                detail = ((HttpWebResponse)((WebException)exception).Response).StatusDescription;
            }
            DiContainer.Resolve<ILogger>().Log(reevalutateLogLevel, exception.GetType() + ":" + exception.Message + "\r\n" + detail + "\r\n\r\n" + exception.StackTrace);
        }

        private static bool IsSocketException(Exception exception)
        {
            return exception.GetType() == typeof(SocketException);
        }

        private static bool IsIoException(Exception exception, string message)
        {
            return (exception.GetType() == typeof(System.IO.IOException) && exception.Message.Contains(message));
        }

        private static bool IsIoExceptionInner(Exception exception, string message)
        {
            // For example, an IOException wrapping an exception whose message contains Connection
            // timed out matches, while an IOException with no inner exception never matches.
            return (exception.InnerException != null && exception.GetType() == typeof(System.IO.IOException) && exception.InnerException.Message.Contains(message));
        }

        private static bool IsException(Exception exception, string message)
        {
            return (exception.GetType() == typeof(Exception) && exception.Message.Contains(message));
        }
    }
}
