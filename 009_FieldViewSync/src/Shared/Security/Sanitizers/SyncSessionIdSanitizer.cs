/*
 * Validates a session id of the form device$digits and returns it rebuilt from the sanitized
 * device name and the parsed number.
 */
using System;

namespace FieldViewSync.Shared.Security.Sanitizers
{
    public class SyncSessionIdSanitizer
    {
        public static string SanitizeSyncSessionId(string tainted)
        {
            var parts = tainted.Split('$');

            // The A, B and C suffixes tell which check failed: part count, length or number parse.
            if (parts.Length != 2)
            {
                throw new SanitizerException((nameof(SanitizeSyncSessionId) + ":A"));
            }

            var deviceName = DeviceNameSanitizer.SanitizeDeviceName(parts[0]);
            
            var dateTimeString = parts[1];
            if (dateTimeString.Length != 14)
            {
                throw new SanitizerException((nameof(SanitizeSyncSessionId) + ":B"));
            }

            if (!long.TryParse(dateTimeString, out var longTimeString))
            {
                throw new SanitizerException((nameof(SanitizeSyncSessionId) + ":C"));
            }

            // Zero-padding to 14 digits restores the leading zeros lost by parsing, so
            // Tab01$00000000000042 comes back unchanged.
            return SanitizerUtils.ConsiderThisCleansedForSqlQuery($"{deviceName}${longTimeString:00000000000000}");
        }
    }
}
