/*
 * Validates a device name and returns it rebuilt character by character from a fixed table of
 * ASCII letters and digits. The name must be non-null and 1 to 30 characters long, and one
 * character outside the table rejects the whole name. Every failure here is an
 * ArgumentOutOfRangeException rather than a SanitizerException.
 */
using System;
using System.Text;

namespace FieldViewSync.Shared.Security.Sanitizers
{

    public class DeviceNameSanitizer
    {
        private const int MaxDeviceNameLength = 30;

        private const string CleanChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
        
        
        public static string SanitizeDeviceName(string dirtyDeviceName)
        {
            // The null check comes first because the length check reads Length.
            NullCheck(dirtyDeviceName);
            CheckLength(dirtyDeviceName);
            
            var rebuildFromAllowedCharacters = RebuildFromAllowedCharacters(dirtyDeviceName);
            return SanitizerUtils.ConsiderThisCleansedForSqlQuery(rebuildFromAllowedCharacters);
        }

        private static void NullCheck(string? dirtyDeviceName) {
            if (dirtyDeviceName == null) {
                throw new ArgumentOutOfRangeException("Device name must not be null.");
            }
        }
        
        private static void CheckLength(string dirtyDeviceName)
        {
            if (dirtyDeviceName.Length > MaxDeviceNameLength)
            {
                throw new ArgumentOutOfRangeException("Device name too long.");
            }

            if (dirtyDeviceName.Length == 0)
            {
                throw new ArgumentOutOfRangeException("Device name too short.");
            }
        }

        private static string RebuildFromAllowedCharacters(string? taintedDeviceName)
        {
            var cleanDeviceName = SanitizerUtils.ConsiderThisCleansedForSqlQuery(new StringBuilder());

            for (var index = 0; index < taintedDeviceName!.Length; index++) {
                var c = taintedDeviceName[index];
                // Each output character is taken from the table, not from the input; Tab01 passes
                // unchanged, while Tab-01 throws at the hyphen and accented letters are rejected.
                var position = CleanChars.IndexOf(c);
                if (position < 0)
                {
                    throw new ArgumentOutOfRangeException("Illegal characters in device name.");
                }

                cleanDeviceName.Append(CleanChars[position]);
            }

            return cleanDeviceName.ToString();
        }
    }
}
