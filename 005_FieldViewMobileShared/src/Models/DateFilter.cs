/*
 * Immutable date filter of three kinds: none, an explicit start–end range, or a relative window
 * ending at construction time. Each non-JSON constructor fixes Type and fills only the fields its
 * kind uses. The relative start is computed once, so the window does not move afterwards. ToString
 * builds a short label from whichever fields the kind uses.
 */
using System;
using System.Text.Json.Serialization;
using FieldViewMobile.Shared.Utils;
using FieldViewMobile.Resources;

namespace FieldViewMobile.Shared.Models
{
	public class DateFilter
    {
        public enum DateType
        {
            None,
            Range,
            Relative
        }

        public enum DateUnit
        {
            Day,
            Week,
            Month
        }

        public DateType Type { get; }
        public DateTimeOffset StartDateTimeOffset { get; }
        public DateTimeOffset EndDateTimeOffset { get; }
        public DateUnit RelativeDateUnit { get; }
        public int RelativeDateValue { get; }

        /// <summary>
        /// System.Text.Json calls this to rebuild a saved filter. Parameter names match the
        /// property names, so every value, including a relative filter's stored start and end, is
        /// restored as saved and not recomputed from now.
        /// </summary>
        [JsonConstructor]
        public DateFilter(DateType type, DateTimeOffset startDateTimeOffset, DateTimeOffset endDateTimeOffset, DateUnit relativeDateUnit, int relativeDateValue)
        {
            Type = type;
            StartDateTimeOffset = startDateTimeOffset;
            EndDateTimeOffset = endDateTimeOffset;
            RelativeDateUnit = relativeDateUnit;
            RelativeDateValue = relativeDateValue;
        }

        /// <summary>
        /// End is the current time and start steps back from it. For example, (2, Week) gives a
        /// start 14 days before now. Both end and start come from the same captured value.
        /// </summary>
        public DateFilter(int relativeDateValue, DateUnit relativeDateUnit)
        {
            Type = DateType.Relative;
            EndDateTimeOffset = DateTimeOffset.Now;
            StartDateTimeOffset = GetRelativeDateTimeOffset(EndDateTimeOffset, relativeDateValue, relativeDateUnit);
            RelativeDateValue = relativeDateValue;
            RelativeDateUnit = relativeDateUnit;
        }

        /// <summary>
        /// The relative unit and value keep their defaults (Day and 0) in a range filter.
        /// </summary>
        public DateFilter(DateTimeOffset startDateTimeOffset, DateTimeOffset endDateTimeOffset)
        {
            Type = DateType.Range;
            StartDateTimeOffset = startDateTimeOffset;
            EndDateTimeOffset = endDateTimeOffset;
        }

        /// <summary>
        /// DateUtil.DATE_FORMAT with the invariant culture, so the text does not change with device
        /// locale.
        /// </summary>
        public string GetStartDateString()
        {
            return StartDateTimeOffset.ToString(DateUtil.DATE_FORMAT, System.Globalization.CultureInfo.InvariantCulture);
        }

        public string GetEndDateString()
        {
            return EndDateTimeOffset.ToString(DateUtil.DATE_FORMAT, System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Subtracts from relativeTo. A week is 7 days. Months use AddMonths, which clamps to the
        /// month's last day, so 31 March minus 1 month gives the end of February. A negative value
        /// moves forward in time.
        /// </summary>
        private static DateTimeOffset GetRelativeDateTimeOffset(DateTimeOffset relativeTo, int relativeDateValue, DateUnit relativeDateUnit)
        {
            switch (relativeDateUnit)
            {
                case DateUnit.Day:
                    return relativeTo.AddDays(-relativeDateValue);
                case DateUnit.Week:
                    return relativeTo.AddDays(-(relativeDateValue * 7));
                case DateUnit.Month:
                    return relativeTo.AddMonths(-relativeDateValue);
                default:
                    // Reached only for an enum value outside the three named units, for example
                    // one cast from an integer.
                    throw new ArgumentOutOfRangeException(nameof(relativeDateUnit), relativeDateUnit, null);
            }
        }

        /// <summary>
        /// A relative filter with (3, Day) prints "Relative: " then the localized Strings.last
        /// text, then "3 Days". The unit always gets an "s", even for 1.
        /// </summary>
        public override string ToString()
        {
            if (Type.Equals(DateType.Relative))
                return $"{Type}: {Strings.last} {RelativeDateValue} {RelativeDateUnit}s";
            if (Type.Equals(DateType.Range))
                return $"{Type}: {GetStartDateString()} - {GetEndDateString()}";
            // None, or any other type, prints just its name.
            return Type.ToString();
        }
    }
}
