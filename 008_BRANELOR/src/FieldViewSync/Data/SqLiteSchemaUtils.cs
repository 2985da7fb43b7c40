using FieldView.Data;
using System;
using System.Data.Common;

namespace FieldViewSync.Data
{
    public class SqLiteSchemaUtils
    {
        public bool CheckColumnExists(DbConnection connection, string tableName, string columnName)
        {
            return (GetColumnDataType(connection, tableName, columnName) != null);
        }

        public void CreateColumnIfAbsent(DbConnection connection, string tableName, string columnName, string specification)
        {
            if (!CheckColumnExists(connection, tableName, columnName))
            {
                new DbQueryBuilder(connection, @"ALTER TABLE [@@@table] ADD COLUMN [@@@column] @@@specification")
                .Substitute("@@@table", EscapeIdentifier(tableName))
                .Substitute("@@@column", EscapeIdentifier(columnName))
                .Substitute(@"@@@specification", specification)
                .ExecuteNonQuery();
            }
        }

        public string GetColumnDataType(DbConnection connection, string tableName, string columnName)
        {
            string dataType = null;
            using (var dbReader = new DbQueryBuilder(connection, "PRAGMA table_info([@@@table]);")
                    .Substitute("@@@table", EscapeIdentifier(tableName))
                    .ExecuteQueryGetDataReader())
            {
                while (dbReader.Read())
                {
                    // Column names match without regard to case. The first match wins, and null is
                    // returned when no row matches.
                    if (dbReader["name"].ToString().Equals(columnName, StringComparison.OrdinalIgnoreCase))
                    {
                        dataType = dbReader["type"].ToString();
                        break;
                    }
                }
            }

            return dataType;
        }

        private static string EscapeIdentifier(string name)
        {
            // Doubling each closing bracket keeps a name such as a]b inside its quotes as [a]]b].
            // A null name stays null.
            return name?.Replace("]", "]]");
        }
    }
}
