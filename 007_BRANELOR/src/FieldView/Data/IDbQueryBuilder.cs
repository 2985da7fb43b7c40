using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Threading.Tasks;

namespace FieldView.Data
{
    /// <summary>A SQL statement with its parameters, run on a connection (DbQueryBuilder).</summary>
    public interface IDbQueryBuilder
    {
        IDbQueryBuilder Substitute(string oldValue, string newValue);
        IDbQueryBuilder Substitute(string oldValue, int newValue);
        IDbQueryBuilder AddParameter(string name, object value);
        IDbQueryBuilder AddParameter(DbParameter parameter);
        IDbQueryBuilder AddDateStringParameter(string name, DateTime value);
        IDbQueryBuilder AllowSelectStar();

        void ExecuteNonQuery();
        object ExecuteScalar();
        object ExecuteScalarStrict();
        Task<object> ExecuteScalarAsync();
        Dictionary<string, object> ExecuteRow();
        DbDataReader ExecuteQueryGetDataReader();
        string GetSqlTemplate();
    }

    public interface IDbQueryBuilderFactory
    {
        IDbQueryBuilder New(DbConnection connection, string sql, params object[] paramList);
    }
}
