namespace BRANELOR.Utils
{
    public class StringUtils
    {
        public static string Tail(string input, char delimiter)
        {
            string tail = string.Empty;

            // A delimiter at index 0 is treated like no delimiter, so "/a" gives an empty tail, as
            // does "a/".
            int iDelimit = input.LastIndexOf(delimiter);

            if (iDelimit > 0)
            {
                // For "a/b/c" with '/', the index is 3 and the tail is "c".
                tail = input.Substring(iDelimit + 1);
            }

            return tail;
        }

        public static bool ExistsCaseInsensitiveInvariant(string[] array, string value)
        {
            bool rtnValue = false;

            // Both sides are lowered with the invariant culture, so the match does not depend on
            // the device locale.
            value = value.ToLowerInvariant();

            foreach (string item in array)
            {
                if (value == item.ToLowerInvariant())
                {
                    rtnValue = true;
                    break;
                }
            }

            return rtnValue;
        }

        /// <summary>
        /// IF the string is bigger than *length*, REPLACE it by its left content until *length*
        /// </summary>
        /// <param name="text"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public static string Left(string text, int length)
        {
            // A text no longer than length is returned as is.
            if (text.Length > length)
                text = text.Substring(0, length);

            return text;
        }

        /// <summary>
        /// Truncates a string to the specified maximum length.
        /// </summary>
        /// <param name="text">The string to truncate.</param>
        /// <param name="maxLength">The maximum length of the string.</param>
        /// <returns>The truncated string.</returns>
        public static string Truncate(string text, int maxLength)
        {
            // A null text comes back as null instead of throwing.
            return text?.Length <= maxLength ? text : text?.Substring(0, maxLength);
        }
    }
}
