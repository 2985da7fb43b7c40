/*
 * Lists SQLite table names in name order by querying sqlite_master for rows of type 'table' whose
 * name matches a LIKE pattern.
 */
using System.Collections.Generic;
using FieldView.Data;

namespace FieldView
{
    public class DbEngineLite : DbEngine
    {
        public override List<string> GetTables(string nameLike)
        {
            var list = new List<string>();

            // nameLike is bound as a parameter and may hold LIKE wildcards, e.g. "%log%" returns
            // each table whose name contains log.
            using (var reader = new DbQueryBuilder(connection,
            @"
                    SELECT [name]
                    FROM [sqlite_master] 
                    WHERE [type] = 'table'
                    AND [name] like @NameLike
                    ORDER BY [name]"
            )
            .AddParameter("@NameLike", nameLike)
            .ExecuteQueryGetDataReader())
                while (reader.Read())
                    list.Add(reader[0].ToString());

            return list;
        }
    }
}
