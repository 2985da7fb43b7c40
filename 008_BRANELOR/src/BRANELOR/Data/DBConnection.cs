using FieldViewSync.Io;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Britetec.FieldView.Sync.Database;

namespace BRANELOR.Data {
    /// <summary>
    /// Represents an abstract DBConnection with basic functionality.
    /// </summary>
    public abstract class DBConnection : BRANELOR.Framework.Disposable, IDBConnection {

        /// <summary>
        /// Run through ExecuteScalar just before BeginTransaction; see there.
        /// </summary>
        private const string ForceRoundTripOnDatabaseBeforeBeginningTransactionOnAndroid = "SELECT 1 as One";

        #region Constructor and Protected Member vars

        /// <summary>
        /// Constructs a DBConnection with the specified ConnectionString;
        /// </summary>
        /// <param name="connectionString">the connectionString for this connection</param>
        public DBConnection( string connectionString ) {
            _connectionString = connectionString;
        }

        protected string _connectionString;

        /// <summary>
        /// The DbConnection.
        /// </summary>
        protected DbConnection _connection;

        #endregion


        #region abstract methods       


        /// <summary>
        /// Gets the Tables query to retrieve a list of the tables from the DBMS
        /// </summary>
        /// <returns>the Tables query string</returns>
        protected abstract string GetTablesQuery( string nameLike );

        #endregion
        #region Public methods
        /// <summary>
        /// Gets a new DBCommand associated with this connection instance.
        /// </summary>
        /// <returns></returns>
        public virtual DBCommand NewCommand() {
            // Called for its side effect. The provider connection must exist before CreateCommand
            // binds a command to it.
            GetConnection();
            return new DBCommand( this, CreateCommand() );
        }

        internal object ExecuteScalar( string sql ) {
            object res = null;
            DBCommand command = NewCommand();
            try {
                res = command.ExecuteScalar( sql );
            } finally {
                command.Dispose();
            }
            return res;
        }
        internal DbDataReader ExecuteQueryGetDataReader( string sql ) {
            using ( DBCommand command = NewCommand() ) {
                return command.ExecuteQueryGetDataReader( sql );
            }
        }
        /// <summary>
        /// Executes a single command query using the given sql
        /// </summary>
        /// <param name="sql">the sql to execute the query upon</param>
        public void ExecuteCommand( string sql ) {
            DBCommand command = NewCommand();
            try {
                command.ExecuteCommand( sql );
            } finally {
                command.Dispose();
            }
        }

        /// <summary>
        /// Failures still propagate to the caller; only their log entry is suppressed.
        /// </summary>
        public void ExecuteCommandWithoutLoggingExceptions( string sql ) {
            using ( DBCommand command = NewCommand() ) {
                command.LogExceptions = false;
                command.ExecuteCommand( sql );
            }
        }

        internal void ExecuteCommand( string sql, DbTransaction transaction ) {
            using ( DBCommand command = NewCommand() ) {
                command.ExecuteCommand( sql, transaction );
            }
        }

        /// <summary>
        /// Executes a Command with the given parameters
        /// </summary>
        /// <param name="sql">the query sql to be executed</param>
        /// <param name="parameters">the paramters to use in the query</param>
        internal void ExecuteCommand( string sql, params DbParameter[] parameters ) {
            DBCommand command = NewCommand();
            command.GetParamCollection().AddRange( parameters );
            try {
                command.ExecuteCommand( sql );
            } finally {
                command.Dispose();
            }
        }

        /// <summary>
        /// Column 0 holds the table name. The order comes from GetTablesQuery.
        /// </summary>
        public List<string> GetTables(string nameLike) {
            List<string> tables = new List<string>();
            using ( DBCommand cmd = NewCommand() ) {
                using ( DbDataReader filesInfo = cmd.ExecuteQueryGetDataReader( GetTablesQuery( nameLike ) ) ) {
                    while ( filesInfo.Read() ) {
                        tables.Add( filesInfo[0].ToString() );
                    }
                }
            }    
            return tables;
        }

        public string GetConnectionString() {
            return _connectionString;
        }

        public virtual void CreateDatabase() {
            throw new NotSupportedException( ToString() + ".CreateDatabase() Needs specialising" );
        }

        /// <summary>
        /// The object is kept, so the next PrepareCommand reopens it.
        /// </summary>
        internal void Close() {
            if ( _connection != null ) {
                _connection.Close();
            }
        }

        public DbConnection GetDbConnection() {
            return GetConnection();
        }

        public virtual void Compact() {
            throw new NotSupportedException( ToString() + ".Compact() Needs specialising" );
        }

        public DbTransaction BeginTransaction() {
            // The trivial query goes through PrepareCommand, which opens the connection if it is
            // closed. The transaction then starts on an open connection.
            ExecuteScalar(ForceRoundTripOnDatabaseBeforeBeginningTransactionOnAndroid);
            return GetConnection().BeginTransaction();
        }

        #endregion

        #region Protected methods

        /// <summary>
        /// Retrieves the connection for this connection representation.
        /// </summary>
        /// <returns>the DbConnection</returns>
        protected virtual DbConnection GetConnection() {
            // Subclasses return a cached provider connection. NewCommand and BeginTransaction
            // depend on it being non-null.
            return null;
        }
        /// <summary>
        /// Creates a command for use upon this connection
        /// </summary>        
        protected virtual DbCommand CreateCommand() {
            return null;
        }
        #endregion
        #region IDisposable

        /// <summary>
        /// Disposes of this connection releasing all resources held.
        /// </summary>
        protected override void DisposeManagedResources() {
            // After this, commands created from this connection must not be used.
            BRANELOR.Framework.Disposable.DisposeAndNull(ref _connection);
            base.DisposeManagedResources();
        }

        public abstract DbParameter NewParameter( string parameterName, object value );
        public abstract DbParameter NewParameter( string parameterName, object value, ParameterDirection direction, int size );
        public abstract string SQLLiteralUnicode( string literal );

        #endregion

        public abstract string GetFileName();
    }// class DBConnection
}// name space
