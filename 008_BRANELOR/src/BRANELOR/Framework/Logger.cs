/*
 * Routes log messages from static calls to the Logger instance stored in an async-local slot for
 * the current execution flow, or to telemetry when that slot is empty. Creating a Logger fills the
 * slot and resets the overall level and the subscriber list. Named subscribers each carry their
 * own level, and the logger keeps an overall level equal to the highest of them, which lets it
 * reject a message before walking the list. Exceptions skip the subscribers and go to a resolved
 * exception handler; database failures also get the command text and shortened parameter values.
 * Disposing clears the slot.
 */
using FieldView.Sync;
using FieldViewMobile.Shared.Enums;
using FieldViewMobile.Shared.Models;
using FieldViewMobile.Shared.Services.Interfaces;
using FieldViewSync.Core.Interfaces;
using FieldViewSync.Utils;
using BRANELOR.Utils;
using System.Data.Common;
using System.Diagnostics;
using System.Text;

namespace BRANELOR.Framework
{
    public class Logger : Disposable
    {
        /// <summary>
        /// Static and shared by every flow, unlike the async-local state. Each SQL-level message
        /// from DebuggerLogDelegate reports the time since the previous one, and the first reports
        /// whatever has built up, which is zero if nothing started the stopwatch.
        /// </summary>
        public static Stopwatch sqlStopWatch = new Stopwatch();

        /// <summary>
        /// A named sink with its own threshold and callback; the fields are public and mutable, and
        /// SetSubscrierLogLevel changes _logLevel in place.
        /// </summary>
        public class LogSubscriber
        {
            public string _name;

            public FieldViewMobile.Shared.Enums.LogLevel _logLevel = FieldViewMobile.Shared.Enums.LogLevel.ERROR;
            public LogDelegate _logDelegate;

            public LogSubscriber(string name, FieldViewMobile.Shared.Enums.LogLevel logLevel, LogDelegate logDelegate)
            {
                _name = name;
                _logLevel = logLevel;
                _logDelegate = logDelegate;
            }

            public override string ToString()
            {
                return _name;
            }
        }

        /// <summary>
        /// Every subscriber callback must match this signature; DebuggerLogDelegate is one instance
        /// method that does.
        /// </summary>
        public delegate void LogDelegate(LogEntryType logEntryType, FieldViewMobile.Shared.Enums.LogLevel logLevel, string message);


        /// <summary>
        /// AsyncLocal values flow into code awaited or started from the flow that set them, but
        /// values set in a child flow are not seen by the parent. The list is a shared reference,
        /// so adding to it in a child flow is visible everywhere, while a new overall level stays
        /// local to that child.
        /// </summary>
        protected static AsyncLocal<List<LogSubscriber>> _LogSubscribers = new AsyncLocal<List<LogSubscriber>>();
        protected static AsyncLocal<FieldViewMobile.Shared.Enums.LogLevel> _logLevel = new AsyncLocal<FieldViewMobile.Shared.Enums.LogLevel>();
        protected static AsyncLocal<Logger> _logger = new AsyncLocal<Logger>();

        /// <summary>
        /// Returns null when no Logger was constructed in this flow, or after it was disposed.
        /// </summary>
        protected static Logger GetLogger()
        {
            return _logger?.Value;
        }

        /// <summary>
        /// Replaces any earlier logger in this flow and starts with no subscribers and level NONE,
        /// so nothing reaches a subscriber until AddLogSubscriber is called.
        /// </summary>
        public Logger()
        {
            _logger.Value = this;
            _logLevel.Value = FieldViewMobile.Shared.Enums.LogLevel.NONE;
            _LogSubscribers.Value = new List<LogSubscriber>();
        }

        /// <summary>
        /// With no logger, the message text alone goes to telemetry, whatever its level; the level
        /// and entry type are dropped.
        /// </summary>
        public static void Log(LogEntryType logEntryType, FieldViewMobile.Shared.Enums.LogLevel logLevel, string message)
        {
            Logger logger = GetLogger();
            if (logger != null)
            {
                logger.Log2(logEntryType, logLevel, message);
            }
            else
            {
                LogToTelemetry(message);
            }
        }

        /// <summary>
        /// Same routing as the overload above, but subscribers receive LogEntryType.Unknown.
        /// </summary>
        public static void Log(FieldViewMobile.Shared.Enums.LogLevel logLevel, string message)
        {
            Logger logger = GetLogger();
            if (logger != null)
            {
                logger.Log2(logLevel, message);
            }
            else
            {
                LogToTelemetry(message);
            }
        }

        /// <summary>
        /// Resolves the telemetry service on every call and records the message under a fixed
        /// category and action.
        /// </summary>
        private static void LogToTelemetry(string message)
        {
            ISharedTelemetryService telemetryService = FieldView.Sync.DiContainer.Resolve<ISharedTelemetryService>();

            TelemetryEvent telemetryEvent = new TelemetryEvent
            {
                Category = "Sync",
                Action = "NoSyncLoggerAvailable",
                Data = new Dictionary<string, string> { { "Message", message } }
            };

            telemetryService.TrackEvent(telemetryEvent);
        }

        /// <summary>
        /// Builds one text from the exception type, message, command ToString, command text,
        /// parameters with each value cut to 256 characters, and the full exception. That text goes
        /// to the handler together with the exception.
        /// </summary>
        internal static void Log(Exception exception, DbCommand command)
        {
            StringBuilder errorMessage = new StringBuilder(exception.GetType() + "\r\n" + exception.Message + "\r\n" + command?.ToString());

            errorMessage.Append("\r\n" + command.CommandText);
            if (command.Parameters != null)
                if (command.Parameters.Count > 0)
                {
                    errorMessage.Append("\r\n" + GetParameterListString(command, 256));
                }

            errorMessage.Append("\r\n\r\n" + exception);

            DiContainer.Resolve<IExceptionHandler>().ReevalueateAndLogDatabaseException(exception, errorMessage);
        }

        public static string GetParameterListString(DbCommand command, int maxValueLength)
        {
            StringBuilder sb = new StringBuilder();
            foreach (DbParameter parm in command.Parameters)
            {
                sb.Append(parm.ParameterName);
                sb.Append("=");
                string strVal = parm.Value?.ToString() ?? string.Empty;
                strVal = strVal.Substring(0, Math.Min(strVal.Length, maxValueLength));
                sb.Append(strVal);
                sb.Append(",");
            }

            return sb.ToString();
        }

        /// <summary>
        /// Defaults to level MAJOR with an empty prefix.
        /// </summary>
        public static void Log(Exception exception)
        {
            Logger.Log(FieldViewMobile.Shared.Enums.LogLevel.MAJOR, exception, string.Empty);
        }

        internal static void Log(FieldViewMobile.Shared.Enums.LogLevel logLevel, Exception exception)
        {
            Logger.Log(logLevel, exception, string.Empty);
        }

        /// <summary>
        /// Exceptions bypass the subscriber list and the level filter; the handler is resolved on
        /// every call.
        /// </summary>
        public static void Log(FieldViewMobile.Shared.Enums.LogLevel logLevel, Exception exception, string prefix)
        {
            DiContainer.Resolve<IExceptionHandler>().LogException(logLevel, exception, prefix);
        }

        /// <summary>
        /// This is the highest subscriber level, or NONE when there are no subscribers.
        /// </summary>
        public FieldViewMobile.Shared.Enums.LogLevel GetLogLevel()
        {
            return _logLevel.Value;
        }

        /// <summary>
        /// Names must be unique under an exact, case-sensitive match, and a duplicate throws.
        /// Recalculating afterwards lets the overall level rise to cover the new subscriber.
        /// </summary>
        public void AddLogSubscriber(string name, FieldViewMobile.Shared.Enums.LogLevel logLevel, LogDelegate logDelegate)
        {
            if (FindLogSubscriberIndex(name) != -1)
            {
                throw new Exception("A log consumer by this name already exists");
            }

            _LogSubscribers.Value.Add(new LogSubscriber(name, logLevel, logDelegate));

            RecalculateLogLevel();
        }

        /// <summary>
        /// Returns false for an unknown name; the level is recalculated either way, so it can drop
        /// after a removal.
        /// </summary>
        public bool RemoveLogSubscriber(string name)
        {
            bool rtnValue = false;

            int id = FindLogSubscriberIndex(name);
            if (id >= 0)
            {
                _LogSubscribers.Value.RemoveAt(id);
                rtnValue = true;
            }

            RecalculateLogLevel();

            return rtnValue;
        }

        /// <summary>
        /// An unknown name gives index -1, and the list indexer then throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        internal FieldViewMobile.Shared.Enums.LogLevel GetSubscriberLogLevel(string subscriberName)
        {
            int subscriberId = FindLogSubscriberIndex(subscriberName);
            return _LogSubscribers.Value[subscriberId]._logLevel;
        }

        /// <summary>
        /// Has the same unknown-name behaviour as the getter, and recalculates so the overall level
        /// follows the change.
        /// </summary>
        internal void SetSubscrierLogLevel(string subscriberName, FieldViewMobile.Shared.Enums.LogLevel logLevel)
        {
            int subscriberId = FindLogSubscriberIndex(subscriberName);
            _LogSubscribers.Value[subscriberId]._logLevel = logLevel;
            RecalculateLogLevel();
        }

        /// <summary>
        /// Maps each level to an Android log priority under the tag SYNCLOG, with the level name as
        /// a prefix. Levels not listed in the switch get only the verbose line written at the end.
        /// </summary>
        public void DebuggerLogDelegate(LogEntryType logEntryType, FieldViewMobile.Shared.Enums.LogLevel logLevel, string message)
        {
            switch (logLevel)
            {
                case FieldViewMobile.Shared.Enums.LogLevel.NONE:
                case FieldViewMobile.Shared.Enums.LogLevel.FATAL:
                case FieldViewMobile.Shared.Enums.LogLevel.SEVERE:
                case FieldViewMobile.Shared.Enums.LogLevel.ERROR:
                case FieldViewMobile.Shared.Enums.LogLevel.MAJOR:
                    Android.Util.Log.Wtf("SYNCLOG", logLevel.ToString() + ":" + message);
                    break;
                case FieldViewMobile.Shared.Enums.LogLevel.CRITICAL:
                case FieldViewMobile.Shared.Enums.LogLevel.MINOR:
                case FieldViewMobile.Shared.Enums.LogLevel.ALERT:
                    Android.Util.Log.Error("SYNCLOG", logLevel.ToString() + ":" + message);
                    break;
                case FieldViewMobile.Shared.Enums.LogLevel.WARN:
                    Android.Util.Log.Warn("SYNCLOG", logLevel.ToString() + ":" + message);
                    break;
                case FieldViewMobile.Shared.Enums.LogLevel.NOTICE:
                case FieldViewMobile.Shared.Enums.LogLevel.INFO:
                    Android.Util.Log.Info("SYNCLOG", logLevel.ToString() + ":" + message);
                    break;
                case FieldViewMobile.Shared.Enums.LogLevel.VERBOSE:
                    Android.Util.Log.Verbose("SYNCLOG", logLevel.ToString() + ":" + message);
                    break;
                case FieldViewMobile.Shared.Enums.LogLevel.MESSAGE:
                case FieldViewMobile.Shared.Enums.LogLevel.DIAGNOSTIC:
                case FieldViewMobile.Shared.Enums.LogLevel.DEBUG:
                    Android.Util.Log.Debug("SYNCLOG", logLevel.ToString() + ":" + message);
                    break;
                // Stops the stopwatch to read the time since the last SQL message, then resets and
                // restarts it so the next SQL message measures from here.
                case FieldViewMobile.Shared.Enums.LogLevel.SQL:
                    sqlStopWatch.Stop();
                    Android.Util.Log.Debug("SYNCLOG", logLevel.ToString() + ":" + sqlStopWatch.ElapsedMilliseconds.ToString() + "ms:" + message);
                    sqlStopWatch.Reset();
                    sqlStopWatch.Start();
                    break;
            }

            // Runs for every level after the switch, so each message also appears a second time at
            // verbose priority.
            Android.Util.Log.Verbose("SYNCLOG", logLevel.ToString() + ":" + message);
        }

        #region Methods - Private

        /// <summary>
        /// Filters in two stages: the overall level rejects a message cheaply, then each
        /// subscriber's own level decides. For example, with subscribers at ERROR and DEBUG, the
        /// overall level is whichever compares larger, and the message reaches each subscriber
        /// whose level is greater than or equal to it. Callbacks run in list order; an exception
        /// thrown by one stops the rest. Changing the list from inside a callback ends the foreach
        /// with InvalidOperationException.
        /// </summary>
        private void Log2(LogEntryType logEntryType, FieldViewMobile.Shared.Enums.LogLevel logLevel, string message)
        {
            if (logLevel <= _logLevel.Value)
            {
                foreach (LogSubscriber logCons in _LogSubscribers.Value)
                {
                    if (logLevel <= logCons._logLevel)
                    {
                        logCons._logDelegate(logEntryType, logLevel, message);
                    }
                }
            }
        }

        /// <summary>
        /// Same filtering as the overload above, with the entry type fixed to Unknown.
        /// </summary>
        private void Log2(FieldViewMobile.Shared.Enums.LogLevel logLevel, string message)
        {
            if (logLevel <= _logLevel.Value)
            {
                foreach (LogSubscriber logCons in _LogSubscribers.Value)
                {
                    if (logLevel <= logCons._logLevel)
                    {
                        logCons._logDelegate(FieldViewSync.Core.Interfaces.LogEntryType.Unknown, logLevel, message);
                    }
                }
            }
        }

        #endregion

        #region Methods - Protected

        /// <summary>
        /// Starts from NONE and keeps the maximum, so an empty list leaves NONE. It writes the
        /// async-local value, so the result is only seen in this flow and the flows below it.
        /// </summary>
        protected void RecalculateLogLevel()
        {
            _logLevel.Value = FieldViewMobile.Shared.Enums.LogLevel.NONE;
            foreach (LogSubscriber logCons in _LogSubscribers.Value)
            {
                if (logCons._logLevel > _logLevel.Value)
                {
                    _logLevel.Value = logCons._logLevel;
                }
            }
        }

        /// <summary>
        /// A linear, case-sensitive search that returns the first match, or -1 when the loop ends
        /// without one.
        /// </summary>
        protected int FindLogSubscriberIndex(string name)
        {
            int i = 0;
            for (; i < _LogSubscribers.Value.Count; i++)
            {
                if (_LogSubscribers.Value[i]._name == name)
                {
                    break;
                }
            }
            if (i == _LogSubscribers.Value.Count)/* Not found */
            {
                i = -1;
            }
            return i;
        }

        #endregion

        #region Disposable Members

        /// <summary>
        /// Clears only this flow's logger slot; the subscriber list and level stay in their
        /// async-locals until a new Logger resets them.
        /// </summary>
        protected override void DisposeManagedResources()
        {
            _logger.Value = null;

            base.DisposeManagedResources();
        }

        #endregion
    }
}
