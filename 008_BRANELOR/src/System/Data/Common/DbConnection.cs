/*
 * Connection contract that opens and closes, creates commands and begins transactions; State has a
 * setter here.
 */
using System.Data;

namespace System.Data.Common
{
	public interface DbConnection
	{
        ConnectionState State { get; set; }
        string ConnectionString { get; set; }

        DbCommand CreateCommand();
        void Open();
        void Close();
        DbTransaction BeginTransaction();
	}
}
