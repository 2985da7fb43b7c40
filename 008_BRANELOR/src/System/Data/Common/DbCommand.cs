/*
 * Command contract: set CommandText, parameters, type, timeout and transaction, then run the
 * command as a scalar, a non-query or a reader; Connection can only be read here.
 */
using System;
using System.Threading.Tasks;

namespace System.Data.Common
{
	public interface DbCommand : IDisposable
    {
        string CommandText { get; set; }
        DbParameterCollection Parameters { get; set; }
        int CommandTimeout { get; set; }
        CommandType CommandType { get; set; }
        DbConnection Connection { get; }
        DbTransaction Transaction { get; set; }

        DbParameter CreateParameter();
        object ExecuteScalar();
        int ExecuteNonQuery();
        DbDataReader ExecuteReader();

        Task<object> ExecuteScalarAsync();
    }
}
