/*
 * Accepts only the one listed sync database name, ignoring case, and returns the list's spelling;
 * any mismatch, including null, is rethrown as a SanitizerException carrying only the method name.
 */
using System;

namespace FieldViewSync.Shared.Security.Sanitizers
{
    public class DatabaseNameSanitizer
    {
        private static readonly String[] ValidDatabaseNames = new[]{"FieldView_Sync"};


        public static string? SanitizeSyncDatabaseName(string? databaseName) {
            try {
                return SanitizerUtils.ConsiderThisCleansedForSqlQuery(SanitizerUtils.EnsureCaseInsensitiveMatch(databaseName, ValidDatabaseNames));
            }
            catch (Exception) {
                throw new SanitizerException(nameof(SanitizeSyncDatabaseName));
            }
        }
    }
}
