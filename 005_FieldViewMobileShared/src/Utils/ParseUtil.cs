/*
 * Converts strings to numbers and booleans, returning a default instead of throwing when the text
 * is null, empty or not parsable. The numeric TryParse calls use the current culture's number
 * format, so the same text can parse differently on devices with different cultures.
 */
namespace FieldViewMobile.Shared.Utils
{
    public class ParseUtil
    {
        public static long ParseLong(string value)
        {
            return ParseLong(value, 0);
        }

        public static long ParseLong(string value, long defaultValue)
        {
            long result = defaultValue;
            // Example: "42" gives 42, while "abc" or "" gives defaultValue; a number beyond long's
            // range also fails TryParse and gives defaultValue.
            if (!string.IsNullOrEmpty(value))
            {
                if(long.TryParse(value, out long parsedValue))
                    result = parsedValue;
            }

            return result;
        }

        public static int ParseInt(string value)
        {
            return ParseInt(value, 0);
        }

        public static int ParseInt(string value, int defaultValue)
        {
            int result = defaultValue;
            if (!string.IsNullOrEmpty(value))
            {
                if (int.TryParse(value, out int parsedValue))
                    result = parsedValue;
            }

            return result;
        }

        public static double ParseDouble(string value)
        {
            // The float literal widens to a double 0.
            return ParseDouble(value, 0.0f);
        }

        public static double ParseDouble(string value, double defaultValue)
        {
            double result = defaultValue;
            if (!string.IsNullOrEmpty(value))
            {
                if (double.TryParse(value, out double parsedValue))
                    result = parsedValue;
            }

            return result;
        }

        /// <summary>
        /// bool.TryParse accepts "true" or "false" in any letter case; "1" or "yes" fall back to
        /// defaultValue.
        /// </summary>
        public static bool ParseBool(string value, bool defaultValue) { return bool.TryParse(value, out bool b) ? b : defaultValue; }

        /// <summary>
        /// These only report whether parsing would succeed under the current culture; the parsed
        /// value is discarded.
        /// </summary>
        public static bool CanParseAsDecimal(string value) { return decimal.TryParse(value, out decimal _); }
        public static bool CanParseAsInt(string value) { return int.TryParse(value, out int _); }
        public static bool CanParseAsDouble(string value) { return double.TryParse(value, out double _); }
    }
}
