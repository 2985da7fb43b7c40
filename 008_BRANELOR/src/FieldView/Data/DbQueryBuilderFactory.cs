/*
 * Creates a new DbQueryBuilder on each call, passing the connection, SQL text and parameter list
 * through as given.
 */
using System.Data.Common;
using FieldView.Data;

namespace FieldView.Data {
    public class DbQueryBuilderFactory : IDbQueryBuilderFactory {
        public IDbQueryBuilder New(DbConnection connection, string sql,  params object[] paramList)
        {
            return new DbQueryBuilder(connection, sql, paramList);
        }
    }
}
