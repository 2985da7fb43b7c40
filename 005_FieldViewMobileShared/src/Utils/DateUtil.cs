/*
 * Formats and parses date-time text with fixed invariant-culture patterns declared at the end of
 * the class, and converts between UTC and local time. The current-time helpers read
 * DateTime.UtcNow or DateTime.Now and hand the value to a formatting routine, so each call
 * reflects the moment it runs. The parsing helpers return null instead of throwing when the text
 * does not match.
 */
using System;
using System.Globalization;

namespace FieldViewMobile.Shared.Utils
{
    public static class DateUtil
    {
        public static string GetCurrentUtcDateTimeString()
        {
            return GetDateTimeString(DateTime.UtcNow);
        }

        /// <summary>
        /// No time-zone conversion happens here: the value is printed as given, so the caller must
        /// pass a UTC value for the text to be UTC. HH is a 24-hour clock, so 2 pm prints as 14.
        /// </summary>
        public static string GetDateTimeString(DateTime utcDateTime)
        {
            return utcDateTime.ToString(DATETIME_FORMAT, CultureInfo.InvariantCulture);
        }

        public static string GetCurrentLocalDateString()
        {
            return GetCurrentLocalDateTimeString(DATE_FORMAT);
        }

        public static string GetCurrentLocalTimeString()
        {
            return GetCurrentLocalDateTimeString(TIME_FORMAT);
        }

        public static string GetCurrentLocalDateTimeString()
        {
            return GetCurrentLocalDateTimeString(DATETIME_FORMAT);
        }

        public static string GetCurrentLocalDateTimeShortString()
        {
            return GetCurrentLocalDateTimeString(DATETIME_FORMAT_SHORT);
        }

        public static string GetCurrentLocalDateTimeString(string format)
        {
            return GetCurrentLocalDateTime().ToString(format, CultureInfo.InvariantCulture);
        }

        public static DateTime GetCurrentLocalDateTime()
        {
            return DateTime.Now;
        }

        /// <summary>
        /// Parses with the current culture's rules, then relabels the result as UTC whatever kind
        /// it had and converts it to local time; text that does not parse returns null.
        /// </summary>
        public static DateTime? GetLocalDateTimeFromUtc(string dateTimeString)
        {
            if (DateTime.TryParse(dateTimeString, out DateTime dateTime))
            {
                return DateTime.SpecifyKind(dateTime, DateTimeKind.Utc).ToLocalTime();
            }

            return null;
        }

        /// <summary>
        /// The plain pattern is tried first, then the one with fractional seconds. The styles make
        /// the parsed value UTC, and .Date drops the time before ToLocalTime, so the result is UTC
        /// midnight in local terms: at UTC-5 that is 19:00 on the previous day.
        /// </summary>
        public static DateTime? GetLocalDateTimeFromUtcExact(string utcDateTimeString)
        {
            if (DateTime.TryParseExact(utcDateTimeString, DATETIME_FORMAT, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal, out DateTime parsedDate) ||
                DateTime.TryParseExact(utcDateTimeString, DATETIME_FORMAT_WITH_MILLISECONDS, CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal, out parsedDate))
            {
                return parsedDate.Date.ToLocalTime();
            }

            return null;
        }

        /// <summary>
        /// Keeps the year, month, day and offset of the input and zeroes the time of day, so the
        /// offset is unchanged while the instant moves back to the start of that day.
        /// </summary>
        public static DateTimeOffset GetDateTimeOffsetAtMidnight(DateTimeOffset dt)
        {
            return new DateTimeOffset(new DateTime(dt.Year, dt.Month, dt.Day), dt.Offset);
        }

        public static readonly string DATETIME_FORMAT = "yyyy-MM-dd HH:mm:ss";
        public static readonly string DATETIME_FORMAT_WITH_MILLISECONDS = "yyyy-MM-dd HH:mm:ss.FFF";
        public static readonly string DATETIME_FORMAT_SHORT = "yyyy-MM-dd HH:mm";
        public static readonly string DATE_FORMAT = "yyyy-MM-dd";
        public static readonly string TIME_FORMAT = "HH:mm";
        public static readonly string TIME_FORMAT_AMPM = "h:mm tt";
        /// <summary>
        /// These two are standard .NET specifiers: "d" is a culture's short date and "g" its short
        /// date with short time, so their output depends on the culture they are formatted with.
        /// </summary>
        public static readonly string LOCAL_DISPLAY_DATE_FORMAT = "d";
        public static readonly string LOCAL_DISPLAY_DATETIME_FORMAT = "g";
    }
}
