/*
 * Logs exceptions at a given level with a prefix, and re-evaluates and logs database exceptions
 * using a caller-supplied message builder.
 */
using System;
using System.Text;
using FieldViewMobile.Shared.Enums;

namespace FieldViewSync.Utils
{
    public interface IExceptionHandler
    {
        void LogException(LogLevel logLevel, Exception exception, string prefix);
        void ReevalueateAndLogDatabaseException(Exception exception, StringBuilder message);
    }
}
