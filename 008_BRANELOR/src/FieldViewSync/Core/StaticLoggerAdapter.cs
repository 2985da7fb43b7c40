/*
 * Adapts the static Logger to the ILogger interface, with each overload calling straight through.
 * The params overload first fills the message's placeholders from args with string.Format.
 */
using FieldViewMobile.Shared.Enums;
using BRANELOR.Framework;
using System;

namespace FieldViewSync.Core
{
    public class StaticLoggerAdapter : ILogger
    {
        public void Log(LogLevel logLevel, string message, params object[] args)
        {
            Logger.Log(logLevel, string.Format(message, args));
        }

        public void Log(Exception exception)
        {
            Logger.Log(exception);
        }

        public void Log(LogLevel logLevel, string message)
        {
            Logger.Log(logLevel, message);
        }
    }
}
