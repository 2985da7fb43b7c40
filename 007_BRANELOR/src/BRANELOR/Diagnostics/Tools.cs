/*
 * Debug-output helpers that turn data-reader rows, item lists and command parameters into text
 * lines. Each list form starts with a 'Length:' count formatted in invariant culture. Every Print
 * overload writes through Debug, so output appears only in builds where DEBUG is defined.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.Diagnostics;
using System.Text;

namespace BRANELOR.Diagnostics
{
    public static class Tools
    {
        /// <summary>
        /// Writes the reader's current row, so the reader must already be positioned on a row.
        /// </summary>
        public static void Print(DbDataReader reader)
        {
            var p = ToStringBuilder(reader);
            Debug.Write(p);
        }

        public static StringBuilder ToStringBuilder(DbDataReader reader)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < reader.FieldCount; i++)
            {
                // Names are padded to 16 characters but not cut: 'Id' becomes 'Id' plus 14 spaces,
                // then ':'. Longer names push the colon further right.
                string rowString = reader.GetName(i).PadRight(16) + ":";
                // DBNull is checked first so null columns print as NULL rather than the empty text
                // that DBNull.ToString() returns.
                if (reader.IsDBNull(i))
                {
                    rowString += "NULL";
                }
                else
                {
                    rowString += reader[i].ToString();
                }
                sb.AppendLine(rowString);
            }
            return sb;
        }
        /// <summary>
        /// pretty prints an array to Debug
        /// </summary>
        public static void Print(object[] items)
        {
            Debug.WriteLine("Length:" + items.Length.ToString(CultureInfo.InvariantCulture));
            foreach (var item in items)
            {
                Debug.WriteLine(item.ToString());
            }
        }

        public static void Print(List<object> items)
        {
            Debug.WriteLine("Length:" + items.Count.ToString(CultureInfo.InvariantCulture));
            foreach (var item in items)
            {
                Debug.WriteLine(item.ToString());
            }
        }

        public static void Print(DbParameterCollection parameters)
        {
            Debug.WriteLine("Length:" + parameters.Count.ToString(CultureInfo.InvariantCulture));
            // Each line has the form name=value:DbType:Direction, for example '@id=5:Int32:Input'.
            foreach (DbParameter parameter in parameters)
            {
                string valueString;
                // DBNull is spelled out as 'DBNull' so it stands apart from an empty string value.
                if (parameter.Value == DBNull.Value)
                {
                    valueString = "DBNull";
                }
                else
                {
                    valueString = parameter.Value.ToString();
                }
                Debug.WriteLine(parameter.ParameterName + "=" + valueString + ":" + parameter.DbType.ToString() + ":" + parameter.Direction.ToString());
            }
        }

        internal static void Print(List<KeyValuePair<string, string>> items)
        {
            Debug.WriteLine("Length:" + items.Count.ToString(CultureInfo.InvariantCulture));
            foreach (KeyValuePair<string, string> kv in items)
            {
                // Boxing the pair uses KeyValuePair's ToString, which prints it as '[key, value]'.
                object o = kv;
                Debug.WriteLine(o.ToString());
            }
        }

        internal static void Print(List<string> items)
        {
            Debug.WriteLine("Length:" + items.Count.ToString(CultureInfo.InvariantCulture));
            foreach (object o in items)
            {
                Debug.WriteLine(o.ToString());
            }
        }
    }
}
