/*
 * Pairs the chained statement builder with a factory interface that declares no members.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;

namespace FieldView.Data
{
    /// <summary>A SQL statement with its parameters, run on a connection (DbQueryBuilder).</summary>
    public interface IDbQueryBuilder
    {
        /// <summary>
        /// Each of these returns an IDbQueryBuilder, so calls can be chained before one Execute
        /// method runs the statement.
        /// </summary>
        IDbQueryBuilder Substitute(string oldValue, string newValue);
        IDbQueryBuilder AddParameter(string name, object value);
        IDbQueryBuilder AddDateStringParameter(string name, DateTime value);

        void ExecuteNonQuery();
        object ExecuteScalarStrict();
        Dictionary<string, object> ExecuteRow();
        DbDataReader ExecuteQueryGetDataReader();
    }

    public interface IDbQueryBuilderFactory
    {
    }
}
