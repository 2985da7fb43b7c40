/*
 * Builds parameterised SQL text plus a matching array of bind values, either from a caller's
 * string or from a ContentValues column map for INSERT and UPDATE. The builders walk the map's
 * keys once, appending each key as a column name and putting its value into the argument array in
 * the same step, so placeholder order and argument order stay aligned. Unless told otherwise, both
 * builders first stamp the map with SyncUTC and DirtyFlag, which changes the caller's own
 * ContentValues object. The result only carries the text and arguments in readonly fields; running
 * it is left to the caller.
 */
using System.Linq;
using System.Text;

namespace FieldViewMobile.Shared.Utils.Database
{
    public class BindableSqlStatement
    {
        public readonly string Statement;
        public readonly object[] BindArgs;

        /// <summary>
        /// Used for statements with no placeholders; the empty array keeps BindArgs non-null.
        /// </summary>
        public BindableSqlStatement(string statement)
        {
            Statement = statement;
            BindArgs = new object[]{};
        }

        public BindableSqlStatement(string statement, params object[] bindArgs)
        {
            Statement = statement;
            BindArgs = bindArgs;
        }

        /// <summary>
        /// Example: keys A=1 and B="x" with addChangeDetectionFields false give "INSERT INTO T
        /// (A,B) VALUES (?,?)" with arguments [1, "x"]. The table name and keys are copied into the
        /// text as they are.
        /// </summary>
        public static BindableSqlStatement BuildInsertStatement(string tableName, ContentValues values, bool addChangeDetectionFields = true)
        {
            if (addChangeDetectionFields)
                AddChangeDetectionFields(values);

            var sb = new StringBuilder();
            sb.Append("INSERT INTO ");
            sb.Append(tableName);
            sb.Append(" (");

            var size = values.Count;
            var j = 0;
            var bindArgs = new object[size];
            foreach (var key in values.Keys)
            {
                sb.Append(j > 0 ? "," : "");
                sb.Append(key);
                bindArgs[j++] = values.Get(key);
            }
            sb.Append(") VALUES (");
            // Writes one "?" per column. size was read after the change-detection fields were
            // added, so the count includes them.
            for (var i = 0; i < size; i++)
            {
                sb.Append(i > 0 ? ",?" : "?");
            }
            sb.Append(")");

            return new BindableSqlStatement(sb.ToString(), bindArgs);
        }

        /// <summary>
        /// SET values are bound first and whereArgs after them, so each "?" in whereClause takes
        /// the whereArgs in order. Example: Name="a", whereClause "ID=?" and whereArgs ["5"] give
        /// "UPDATE T SET Name=? WHERE ID=?" with ["a", "5"]. A null whereArgs adds no arguments.
        /// </summary>
        public static BindableSqlStatement BuildUpdateStatement(string tableName, ContentValues values, string whereClause, string[] whereArgs, bool addChangeDetectionFields = true)
        {
            if(addChangeDetectionFields)
                AddChangeDetectionFields(values);

            var sb = new StringBuilder();
            sb.Append("UPDATE ");
            sb.Append(tableName);
            sb.Append(" SET ");

            var setValuesSize = values.Count;
            var bindArgsSize = whereArgs == null ? setValuesSize : setValuesSize + whereArgs.Count();
            int i = 0;
            var bindArgs = new object[bindArgsSize];
            foreach (var key in values.Keys)
            {
                sb.Append(i > 0 ? "," : "");
                sb.Append(key);
                bindArgs[i++] = values.Get(key);
                sb.Append("=?");
            }
            if (whereArgs != null)
            {
                for (int j = setValuesSize; j < bindArgsSize; j++)
                {
                    bindArgs[j] = whereArgs[j - setValuesSize];
                }
            }
            if (!string.IsNullOrEmpty(whereClause))
            {
                sb.Append(" WHERE ");
                sb.Append(whereClause);
            }

            return new BindableSqlStatement(sb.ToString(), bindArgs);
        }

        /// <summary>
        /// Put overwrites existing keys, so a SyncUTC or DirtyFlag the caller already set is
        /// replaced by the current UTC time text and 1.
        /// </summary>
        private static void AddChangeDetectionFields(ContentValues values)
        {
            values.Put("SyncUTC", DateUtil.GetCurrentUtcDateTimeString());
            values.Put("DirtyFlag", 1);
        }
    }
}
