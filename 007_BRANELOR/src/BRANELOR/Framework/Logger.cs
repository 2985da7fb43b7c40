/*
 * Fans log messages out to named subscribers, each a delegate with its own level threshold, and
 * passes exceptions to an exception handler resolved from the DI container. Constructing a Logger
 * makes it the current logger for the constructing thread only, because the instance, the
 * subscriber list and the combined level are [ThreadStatic]. The static Log overloads look up that
 * instance; when the thread has none, the message goes out as a telemetry event. Each subscriber
 * change recomputes the combined level that Log2 checks first.
 */
using FieldView.Sync;
using FieldViewSync.Core;
using FieldViewSync.Utils;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Diagnostics;
using System.Text;
using FieldViewSync.Core.Interfaces;
using FieldViewMobile.Shared.Enums;
using FieldViewMobile.Shared.Models;
using FieldViewMobile.Shared.Services.Interfaces;

namespace BRANELOR.Framework
{
    public class Logger : Disposable
    {
        /// <summary>
        /// One registration: a name that is unique within the list, the highest level it receives,
        /// and the delegate to call. Its fields are public, so Logger reads and changes them
        /// directly.
        /// </summary>
        public class LogSubscriber
        {
            public string _name;
            public Logger.LogDelegate _logDelegate;
            public LogLevel _logLevel = LogLevel.Alert;

            public LogSubscriber(string name, LogLevel logLevel, LogDelegate logDelegate)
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
        /// A ready-made LogDelegate that writes to the Android log under the tag SYNCLOG, choosing
        /// the Android priority from the level. After the switch, every message is written once
        /// more at Verbose priority.
        /// </summary>
        public void DebuggerLogDelegate(LogEntryType logEntryType, LogLevel logLevel, string message)
        {

            switch (logLevel)
            {
                case LogLevel.None:
                case LogLevel.Fatal:
                case LogLevel.Critical:
                case LogLevel.Alert:
                case LogLevel.Error:
                    {
                        Android.Util.Log.Wtf("SYNCLOG", logLevel.ToString() + ":" + message);
                        break;
                    }
                case LogLevel.Exception:
                case LogLevel.RawSQL:
                case LogLevel.RawSQLError:
                    {
                        Android.Util.Log.Error("SYNCLOG", logLevel.ToString() + ":" + message);
                        break;
                    }
                case LogLevel.Warning:
                    {
                        Android.Util.Log.Warn("SYNCLOG", logLevel.ToString() + ":" + message);
                        break;
                    }
                case LogLevel.Notice:
                case LogLevel.Information:
                    {
                        Android.Util.Log.Info("SYNCLOG", logLevel.ToString() + ":" + message);
                        break;
                    }
                case LogLevel.Debug:
                    {
                        Android.Util.Log.Verbose("SYNCLOG", logLevel.ToString() + ":" + message);
                        break;
                    }
                case LogLevel.Method:
                case LogLevel.Trace:
                case LogLevel.Step:
                    {
                        Android.Util.Log.Debug("SYNCLOG", logLevel.ToString() + ":" + message);
                        break;
                    }
                // Reports the milliseconds since the previous SQLStatementWithTiming entry,
                // because the stopwatch is stopped, read, reset and restarted each time. If it was
                // never started, the first entry reads 0 ms.
                case LogLevel.SQLStatementWithTiming:
                    {
                        sqlStopWatch.Stop();
                        Android.Util.Log.Debug("SYNCLOG", logLevel.ToString() + ":" + sqlStopWatch.ElapsedMilliseconds.ToString() + "ms:" + message);
                        sqlStopWatch.Reset();
                        sqlStopWatch.Start();
                        break;
                    }
            }
            Android.Util.Log.Verbose("SYNCLOG", logLevel.ToString() + ":" + message);
        }

        public delegate void LogDelegate(LogEntryType logEntryType, LogLevel logLevel, string message);
        /// <summary>
        /// Per-thread state: a Logger created on one thread is not seen by other threads, where
        /// GetLogger returns null.
        /// </summary>
        [ThreadStatic]
        protected static List<LogSubscriber> _LogSubscribers;
        [ThreadStatic]
        protected static LogLevel _logLevel;
        [ThreadStatic]
        protected static Logger _logger;

        /// <summary>
        /// Shared by all threads, unlike the fields above.
        /// </summary>
        public static Stopwatch sqlStopWatch = new Stopwatch();
        protected static Logger GetLogger()
        {
            return _logger;
        }

        /// <summary>
        /// Installs this instance as the current thread's logger with no subscribers and level
        /// None, replacing any earlier logger on that thread.
        /// </summary>
        public Logger()
        {
            _logger = this;
            _logLevel = LogLevel.None;
            _LogSubscribers = new List<LogSubscriber>();
        }

        /// <summary>
        /// Dispatches to the current thread's logger. With none, only the message text reaches
        /// telemetry, and the entry type and level are dropped.
        /// </summary>
        public static void Log(LogEntryType logEntryType, LogLevel logLevel, string message)
        {
            Logger log = GetLogger();
            if (log != null)
            {
                log.Log2(logEntryType, logLevel, message);
            }
            else
            {
                // we don't have a sync logger, we send a telemetry instead
                LogToTelemetry(message);
            }
        }
        public static void Log(LogLevel logLevel, string message)
        {
            Logger log = GetLogger();
            if (log != null)
            {
                log.Log2(logLevel, message);
            }
            else
            {
                // we don't have a sync log, we send a telemetry instead
                LogToTelemetry(message);
            }
        }

        /// <summary>
        /// Resolves the telemetry service on each call and records an event with category Sync,
        /// action NoSyncLoggerAvailable and the message under the key Message.
        /// </summary>
        private static void LogToTelemetry(string message)
        {
            ISharedTelemetryService telemetry = DiContainer.Resolve<ISharedTelemetryService>();
            telemetry.TrackEvent(new TelemetryEvent()
            {
                Category = "Sync",
                Action = "NoSyncLoggerAvailable",
                Data = new Dictionary<string, string>() { { "Message", message } }
            });
        }

        /// <summary>
        /// Builds a CRLF-separated report: the exception type and message, the command's ToString
        /// and CommandText, any parameters with values cut to 256 characters, and then the full
        /// exception text. The resolved handler decides how to log it, and subscribers are not
        /// involved.
        /// </summary>
        internal static void Log(Exception exception, DbCommand command)
        {
            StringBuilder sb = new StringBuilder(exception.GetType().ToString() + "\r\n" + exception.Message);
            sb.Append("\r\n" + command?.ToString());
            sb.Append("\r\n" + command.CommandText);
            if (command.Parameters != null)
            {
                if (command.Parameters.Count > 0)
                {
                    sb.Append("\r\n" + GetParameterListString(command, 256));
                }
            }
            sb.Append("\r\n\r\n" + exception?.ToString());
            DiContainer.Resolve<IExceptionHandler>().ReevalueateAndLogDatabaseException(exception, sb);
        }
        /// <summary>
        /// create a string that contains all the parameters out of a SQLCommand with there values
        /// </summary>
        public static string GetParameterListString(DbCommand command, int maxValueLength)
        {
            // Each parameter becomes name=value followed by a comma, the last one included. For
            // example, @id with value 123456 and maxValueLength 3 gives '@id=123,'. A negative
            // maxValueLength makes Substring throw.
            StringBuilder sb = new StringBuilder();

            foreach (DbParameter param in command.Parameters)
            {
                sb.Append(param.ParameterName);
                sb.Append("=");
                // Goes through Value.ToString(); DBNull gives its own string form, while a null
                // Value gives an empty string.
                string cleanedValueString = param.Value?.ToString() ?? string.Empty;
                cleanedValueString = cleanedValueString.Substring(0, Math.Min(cleanedValueString.Length, maxValueLength));
                sb.Append(cleanedValueString);
                sb.Append(",");
            }
            return sb.ToString();
        }
        /// <summary>
        /// The exception overloads go straight to IExceptionHandler; this one defaults to Error
        /// level and an empty prefix.
        /// </summary>
        public static void Log(Exception exception)
        {
            Log(LogLevel.Error, exception, string.Empty);
        }

        internal static void Log(LogLevel logLevel, Exception exception)
        {
            Log(logLevel, exception, string.Empty);
        }


        public static void Log(LogLevel logLevel, Exception exception, string prefix)
        {
            IExceptionHandler handler = DiContainer.Resolve<IExceptionHandler>();
            handler.LogException(logLevel, exception, prefix);
        }

        public LogLevel GetLogLevel()
        {
            return _logLevel;
        }
        /// <summary>
        /// A duplicate name throws before anything is added. The combined level is recomputed so
        /// the new subscriber's level takes effect at once.
        /// </summary>
        public void AddLogSubscriber(string name, LogLevel logLevel, LogDelegate logDelegate)
        {
            if (FindLogSubscriberIndex(name) != -1)
            {
                throw new Exception("A log consumer by this name already exists");
            }
            LogSubscriber ls = new LogSubscriber(name, logLevel, logDelegate);
            _LogSubscribers.Add(ls);
            RecalculateLogLevel();
        }

        /// <summary>
        /// Returns false when no subscriber has the name; the combined level is recomputed either
        /// way.
        /// </summary>
        public bool RemoveLogSubscriber(string name)
        {
            bool bRemoved = false;
            int i = FindLogSubscriberIndex(name);
            if (i >= 0)
            {
                _LogSubscribers.RemoveAt(i);
                bRemoved = true;
            }
            RecalculateLogLevel();
            return bRemoved;
        }

        /// <summary>
        /// The name must be registered; otherwise the index is -1 and the list indexer throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        internal LogLevel GetSubscriberLogLevel(string subscriberName)
        {
            int i = FindLogSubscriberIndex(subscriberName);
            return _LogSubscribers[i]._logLevel;
        }


        /// <summary>
        /// Same precondition as the getter. The combined level is recomputed because changing one
        /// subscriber may move the gate.
        /// </summary>
        internal void SetSubscrierLogLevel(string subscriberName, LogLevel logLevel)
        {
            int i = FindLogSubscriberIndex(subscriberName);
            _LogSubscribers[i]._logLevel = logLevel;
            RecalculateLogLevel();
        }


        /// <summary>
        /// Two-stage filter: the message level must be at or below the combined level, then at or
        /// below each subscriber's own level. Because the combined level is the largest subscriber
        /// level, the first check only skips the loop. Delegates run in registration order on the
        /// calling thread.
        /// </summary>
        private void Log2(LogEntryType logEntryType, LogLevel logLevel, string message)
        {
            if (logLevel <= _logLevel) // performance optimization
            {
                foreach (LogSubscriber logSubscriber in _LogSubscribers)
                {
                    if (logLevel <= logSubscriber._logLevel)
                    {
                        logSubscriber._logDelegate(logEntryType, logLevel, message);
                    }
                }
            }
        }

        /// <summary>
        /// Same filtering, but subscribers receive LogEntryType.UnknownType.
        /// </summary>
        private void Log2(LogLevel logLevel, String message)
        {
            if (logLevel <= _logLevel) // performance optimization
            {
                foreach (LogSubscriber logSubscriber in _LogSubscribers)
                {
                    if (logLevel <= logSubscriber._logLevel)
                    {
                        logSubscriber._logDelegate(LogEntryType.UnknownType, logLevel, message);
                    }
                }
            }
        }

        /// <summary>
        /// Starts from None and keeps the largest subscriber level, so removing the last subscriber
        /// drops it back to None.
        /// </summary>
        protected void RecalculateLogLevel()
        {
            _logLevel = LogLevel.None;
            foreach (LogSubscriber logSubscriber in _LogSubscribers)
            {
                if (logSubscriber._logLevel > _logLevel)
                {
                    _logLevel = logSubscriber._logLevel;
                }
            }
        }

        /// <summary>
        /// Linear search with ordinal string equality that returns the first matching index. When
        /// the loop runs to the end without a match, i equals Count and becomes -1.
        /// </summary>
        protected int FindLogSubscriberIndex(string name)
        {
            int i = 0;
            for (; i < _LogSubscribers.Count; i++)
            {
                if (_LogSubscribers[i]._name == name)
                {
                    break;
                }
            }
            if (i == _LogSubscribers.Count)
            {
                i = -1;
            }
            return i;
        }

        /// <summary>
        /// Clears the current logger only on the disposing thread; later Log calls there go to
        /// telemetry.
        /// </summary>
        protected override void DisposeManagedResources()
        {
            _logger = null;
            base.DisposeManagedResources();
        }
    }
}
