using System;
using System.Globalization;

namespace BRANELOR.Data {
    /// <summary>
    /// Utility class for database operations.
    /// </summary>
    public static class DBUtils {

        /// <summary>
        /// Constructs a sql literal from an ASCII string
        /// </summary>
        /// <param name="strLiteral">the literal to construct into a valid SQL ASCII literal</param>
        /// <returns>the literal in an appropriate sql format</returns>
        internal static string SQLLiteralAscii( string strLiteral ) {
            // "it's" becomes 'it''s'. A null string throws.
            return "'" + strLiteral.Replace( "'", "''" ) + "'";
        }

        /// <summary>
        /// Constructs a sql literal from an int
        /// </summary>
        /// <param name="literal">the literal to construct into a valid SQL literal</param>
        /// <returns>the literal in an appropriate sql format</returns>
        internal static string SQLLiteral( int literal ) {
            // The invariant culture keeps the minus sign as '-' whatever the device locale.
            return literal.ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Constructs a sql literal from a DateTime
        /// </summary>
        /// <param name="dtLiteral">the literal to construct into a valid SQL literal</param>
        /// <returns>the literal in an appropriate sql format</returns>
        public static string SQLLiteral( DateTime dtLiteral ) {
            // MinValue maps to an unquoted NULL, so an unset date is stored as NULL.
            if ( dtLiteral == DateTime.MinValue ) return "NULL";// a date cannot be MinValue in sql server
            // 24-hour clock, whole seconds only. Fractional seconds and DateTime.Kind are dropped.
            return "'" + dtLiteral.ToString( "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture ) + "'";
        }
    }
}//namespace
