// Stand-in for Mono.Data.Sqlite, the Mono/Xamarin ADO.NET provider for SQLite: the class names the
// sync engine calls (007 BRANELOR.Data.DBConnectionSQLite), handing on to Microsoft.Data.Sqlite.
// It takes Mono's "URI=file:<path>" connection strings, has CreateFile and, as Mono does, refuses an
// empty data source, keeps no pool of open files, runs a command inside the transaction open on its
// connection, matches parameter names whatever their case and leaves a reader open when its
// command is disposed.
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace Mono.Data.Sqlite
{
    public class SqliteConnection : Microsoft.Data.Sqlite.SqliteConnection
    {
        internal Microsoft.Data.Sqlite.SqliteTransaction CurrentTransaction;

        public SqliteConnection(string connectionString)
            : base(ToDataSource(connectionString))
        {
        }

        /// <summary>"URI=file:/a/b.sdf" becomes "Data Source=/a/b.sdf;Pooling=False"; other strings pass unchanged.</summary>
        static string ToDataSource(string connectionString)
        {
            const string uriFile = "URI=file:";
            return connectionString.StartsWith(uriFile, StringComparison.OrdinalIgnoreCase)
                ? "Data Source=" + connectionString.Substring(uriFile.Length) + ";Pooling=False"
                : connectionString;
        }

        /// <summary>Creates an empty file, which SQLite opens as a new database.</summary>
        public static void CreateFile(string databaseFileName)
        {
            using (File.Create(databaseFileName))
            {
            }
        }

        public override void Open()
        {
            if (string.IsNullOrEmpty(DataSource))
            {
                throw new ArgumentException("Data Source cannot be empty.  Use :memory: to open an in-memory database");
            }
            base.Open();
        }

        public override Microsoft.Data.Sqlite.SqliteCommand CreateCommand()
        {
            return new SqliteCommand { Connection = this };
        }

        public override Microsoft.Data.Sqlite.SqliteTransaction BeginTransaction(IsolationLevel isolationLevel, bool deferred)
        {
            return CurrentTransaction = base.BeginTransaction(isolationLevel, deferred);
        }
    }

    public class SqliteCommand : Microsoft.Data.Sqlite.SqliteCommand
    {
        Microsoft.Data.Sqlite.SqliteDataReader _reader;

        public override Microsoft.Data.Sqlite.SqliteDataReader ExecuteReader(CommandBehavior behavior)
        {
            PrepareLikeMono();
            return _reader = base.ExecuteReader(behavior);
        }

        protected override void Dispose(bool disposing)
        {
            if (!disposing || _reader == null || _reader.IsClosed)
            {
                base.Dispose(disposing);
            }
        }

        public override int ExecuteNonQuery()
        {
            PrepareLikeMono();
            return base.ExecuteNonQuery();
        }

        public override object ExecuteScalar()
        {
            PrepareLikeMono();
            return base.ExecuteScalar();
        }

        void PrepareLikeMono()
        {
            var names = Regex.Matches(CommandText ?? string.Empty, @"[@:$]\w+").Select(match => match.Value).Distinct().ToList();
            foreach (Microsoft.Data.Sqlite.SqliteParameter parameter in Parameters)
            {
                parameter.ParameterName = names.FirstOrDefault(name => name.Equals(parameter.ParameterName, StringComparison.OrdinalIgnoreCase)) ?? parameter.ParameterName;
            }

            var transaction = (Connection as SqliteConnection)?.CurrentTransaction;
            if (Transaction == null && transaction?.Connection != null)
            {
                Transaction = transaction;
            }
        }
    }

    public class SqliteParameter : Microsoft.Data.Sqlite.SqliteParameter
    {
        public SqliteParameter(string name, object value)
            : base(name, value)
        {
        }
    }
}
