using System;
using System.Globalization;

namespace BRANELOR.Data
{
    public static class DBUtils
    {
        #region Methods

        /// <summary>
        /// convert to sql literal
        /// </summary>
        /// <param name="strLiteral">string to escape</param>
        /// <returns>escaped literal</returns>
        internal static string SQLLiteralAscii(string strLiteral)
        {
            // Quotes are doubled to escape them, the same as SQLLiteralUnicode; a null input
            // throws.
            return "'" + strLiteral.Replace("'", "''") + "'";
        }

        /// <summary>
        /// convert to escaped string ready for use in sql
        /// </summary>
        /// <param name="literal">number to sqlise</param>
        /// <returns>escaped string</returns>
        internal static string SQLLiteral(int literal)
        {
            // The invariant culture keeps negative numbers as "-5" whatever the device's locale.
            return literal.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// sqlise the datetime
        /// </summary>
        /// <param name="dtLiteral">datetime</param>
        /// <returns></returns>
        internal static string SQLLiteral(DateTime dtLiteral)
        {
            // DateTime.MinValue stands for "no date" and becomes SQL NULL. Other dates become text
            // in invariant 24-hour form, for example '2020-01-31 14:05:00', which sorts and
            // compares as text; seconds are the finest unit kept.
            if (dtLiteral == DateTime.MinValue)
                return "NULL";
            else
                return "'" + dtLiteral.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'";
        }

        #endregion
    }
}
