/*
 * Declares logging by level, with or without format arguments, or of an exception on its own.
 */
using System;
using FieldViewMobile.Shared.Enums;

namespace FieldViewSync.Core
{
    public interface ILogger
    {
        void Log(LogLevel logLevel, string message);

        void Log(LogLevel logLevel, string message, params object[] args);

        void Log(Exception exception);
    }
}
