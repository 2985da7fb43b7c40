/*
 * Wraps one provider DbCommand that is reused for every execution made through the instance. Each
 * public Execute method calls PrepareCommand, which resets the affected-row count to -1 and opens
 * the connection if it is closed. It then sets CommandType and CommandText and routes the call to
 * a protected virtual ExecuteNonQuery, ExecuteReader or ExecuteScalar. Those wrappers surround the
 * provider call with the OnBeforeAccess/OnAfterAccess probes, and on failure they log when
 * LogExceptions is true and then rethrow. Parameters added through AddParameter are not cleared by
 * PrepareCommand, so they stay on the command for later executions.
 */
using System;
using System.Data;
using System.Data.Common;

namespace BRANELOR.Data {
    /// <summary>
    /// The instance owns the wrapped DbCommand and releases it on Dispose. It never disposes the
    /// DBConnection it was given.
    /// </summary>
    public class DBCommand : IDisposable {
        #region Constructor and Protected Member vars
#pragma warning disable 1591 // Doc warning 
        public enum ErrorCode {
            Success = 0,
            // General
            UnknownError = 1
        }
#pragma warning restore 1591 // Doc warning 

        /// <summary>
        /// Exception logging starts switched on. The connection is kept only so that AddParameter
        /// can build parameters of the matching provider type.
        /// </summary>
        public DBCommand(DBConnection connection, DbCommand command) {
            _connection = connection;
            _command = command;
            _logExceptions = true;
            SetLastError( ErrorCode.Success );
        }

        private DBConnection _connection;
        protected DbCommand _command;

        protected ErrorCode _lastError;
        /// <summary>
        /// Holds -1 from PrepareCommand until a non-query finishes. After that it holds the
        /// provider's count, so a failed execution leaves it at -1.
        /// </summary>
        protected int _rowsAffected;
        protected bool _logExceptions;

        public bool LogExceptions
        {
            get { return _logExceptions; }
            set { _logExceptions = value; }
        }

        #endregion

        #region Public Methods
        /// <summary>
        /// Executes the given sql command.
        /// </summary>
        /// <param name="command">the command to execute</param>
        /// <returns>the number of rows affected.</returns>
        public virtual int ExecuteCommand( string command ) {
            // A null command throws here, before the connection is touched or any probe or log
            // runs.
            OnBeforeAccess("ExecuteCommand:" + command.ToString());
            Framework.Logger.Log( FieldViewMobile.Shared.Enums.LogLevel.WriteToDatabase, command );

            // PrepareCommand must run before execution because it opens a closed connection and
            // resets the row count.
            PrepareCommand();
            _command.CommandType = System.Data.CommandType.Text;
            _command.CommandText = command;

            _rowsAffected = ExecuteNonQuery( _command );

            OnAfterAccess("ExecuteCommand:" + command.ToString());
            return _rowsAffected;
        }

        /// <summary>
        /// Unlike the overload without a transaction, this one fires no outer probes; only the pair
        /// inside ExecuteNonQuery runs. The transaction stays assigned to _command, so later calls
        /// through this instance still carry it.
        /// </summary>
        public virtual int ExecuteCommand( string command, DbTransaction transaction ) {
            Framework.Logger.Log( FieldViewMobile.Shared.Enums.LogLevel.WriteToDatabase, "Start:" + command );
            PrepareCommand();
            _command.Transaction = transaction;
            _command.CommandType = System.Data.CommandType.Text;
            _command.CommandText = command;

            _rowsAffected = ExecuteNonQuery( _command );
            Framework.Logger.Log( FieldViewMobile.Shared.Enums.LogLevel.WriteToDatabase, "End:" + command );
            return _rowsAffected;            
        }

        /// <summary>
        /// Runs whatever text, type, parameters and transaction are already on _command.
        /// PrepareCommand is skipped, so the connection must still be open and the previous row
        /// count is overwritten only once execution succeeds.
        /// </summary>
        public virtual int ReExecuteCommand()
        {
            _rowsAffected = ExecuteNonQuery(_command);
            return _rowsAffected;
        }


        /// <summary>
        /// Executes the given sql query.
        /// </summary>
        /// <param name="query">the query to execute.</param>
        /// <returns>the DbDataReader for the executed query</returns>
        public virtual DbDataReader ExecuteQueryGetDataReader(string query)
        {
            // The probes nest: this outer pair brackets the "ExecuteReader:" pair fired by the
            // protected wrapper. The returned reader is not disposed here, so the caller must
            // close it.
            OnBeforeAccess("ExecuteQueryGetDataReader:" + query);

            Framework.Logger.Log(FieldViewMobile.Shared.Enums.LogLevel.WriteToDatabase, query);

            PrepareCommand();
            _command.CommandType = System.Data.CommandType.Text;
            _command.CommandText = query;

            DbDataReader reader = ExecuteReader(_command);

            OnAfterAccess("ExecuteQueryGetDataReader:" + query);

            return reader;
        }
        /// <summary>
        /// Returns the command's live collection, so parameters added here apply to the next
        /// execution.
        /// </summary>
        public virtual DbParameterCollection GetParamCollection()
        {
            return _command.Parameters;
        }

        /// <summary>
        /// The number of seconds that execution does before terminating the attempt to execute a command and generating an error.
        /// </summary>
        public int CommandTimeout
        {
            set { _command.CommandTimeout = value; }
            get { return _command.CommandTimeout; }
        }

        /// <summary>
        /// Gets the actual text property within the command
        /// </summary>
        public string CommandText
        {
            get { return _command.CommandText; }
        }

        public void AddParameter(string name, object value)
        {
            // Parameter creation goes through the owning connection, so its type matches the
            // provider; for example, DBConnectionSQLite yields an SQLiteParameter.
            GetParamCollection().Add(_connection.NewParameter(name, value));
        }

        public virtual int ExecuteStoredProcedure(string procedureName)
        {
            OnBeforeAccess("ExecuteStoredProcedure:" + procedureName);
            Framework.Logger.Log(FieldViewMobile.Shared.Enums.LogLevel.WriteToDatabase, "EXEC " + procedureName);
            PrepareCommand();

            _command.CommandType = System.Data.CommandType.StoredProcedure;
            _command.CommandText = procedureName;
            // The affected-row count is kept in _rowsAffected and can be read back through
            // GetRecordsAffected.
            _rowsAffected = ExecuteNonQuery(_command);

            OnAfterAccess("ExecuteStoredProcedure:" + procedureName);
            return 0;
        }

        /// <summary>
        /// No outer probes wrap this path. Following ADO.NET ExecuteScalar, the result is the first
        /// column of the first row, or null when no row comes back.
        /// </summary>
        public virtual object ExecuteScalar(string query)
        {
            object result = null;

            Framework.Logger.Log(FieldViewMobile.Shared.Enums.LogLevel.WriteToDatabase, query);
            PrepareCommand();
            _command.CommandType = System.Data.CommandType.Text;
            _command.CommandText = query;
            result = ExecuteScalar(_command);

            return result;
        }

        public virtual DbDataReader ExecuteStoredProcedureGetDataReader(string procedureName)
        {           
            OnBeforeAccess("ExecuteStoredProcedureGetDataReader:" + procedureName);
            Framework.Logger.Log(FieldViewMobile.Shared.Enums.LogLevel.WriteToDatabase, "EXEC " + procedureName);
            PrepareCommand();
            _command.CommandType = System.Data.CommandType.StoredProcedure;
            _command.CommandText = procedureName;

            DbDataReader reader = null;
            // As with ExecuteQueryGetDataReader, the caller owns the reader and must close it.
            reader = ExecuteReader(_command);

            OnAfterAccess("ExecuteStoredProcedureGetDataReader:" + procedureName);
            return reader;
        }

#pragma warning disable 1591 // Doc warning 

        internal ErrorCode GetLastError() {
            throw new NotSupportedException( "GetLastError()" );
        }

#pragma warning restore 1591 // Doc warning 

        /// <summary>
        /// Returns -1 if the last prepared execution threw or was a reader or scalar call, since
        /// only the non-query paths store a count.
        /// </summary>
        internal int GetRecordsAffected() {
            return _rowsAffected;
        }
        #endregion

        #region IDisposable implementation.
#pragma warning disable 1591 // Doc warning 
        /// <summary>
        /// No finalizer is declared, so only this explicit path ever releases the command.
        /// </summary>
        public void Dispose() {
            Dispose( true );

            GC.SuppressFinalize( this );
        }

        private bool disposed = false;
        /// <summary>
        /// The disposed flag makes repeated calls no-ops. _command is handed to
        /// Framework.Disposable.DisposeAndNull only when the call came from Dispose().
        /// </summary>
        private void Dispose( bool explicitlyCalled ) {
            if (!disposed)
            {
                if (explicitlyCalled)
                {
                    Framework.Disposable.DisposeAndNull(ref _command);
                }
                disposed = true;
            }
        }
#pragma warning restore 1591 // Doc warning 
        #endregion
        #region DBCommandException

        /// <summary>
        /// Holds a DBError category alongside the message and inner exception. The parameterless
        /// constructor leaves _DBError at the enum's default, its first member.
        /// </summary>
        public class DBCommandException : Exception {
            public enum DBError {
                A_duplicate_value_cannot_be_inserted_into_a_unique_index,
                See_innerException
            };
            protected DBError _DBError;

            public DBCommandException() {
            }

            public DBCommandException( string message, Exception e, DBError dbError )
                : base( message, e ) {
                _DBError = dbError;
            }

            public DBError GetDBError() {
                return _DBError;
            }
        }// class DBCommandException

        #endregion
        #region Protected methods

        protected void PrepareCommand() {
            _rowsAffected = -1;
            _lastError = ErrorCode.Success;
            // Only the Closed state triggers Open; any other state is passed through unchanged.
            if (_command.Connection.State == System.Data.ConnectionState.Closed)
            {
                _command.Connection.Open();
            }
        }
        private void SetLastError( ErrorCode errorCode ) {
            _lastError = errorCode;
        }

        /// <summary>
        /// Return a string representation of all the parameters and their values. Only up to maxValueLength chars of each parameter is used.
        /// </summary>        
        public static string GetParameterListString( DbCommand command, int maxValueLength ) {
            // Builds "name=value," for each parameter, trimming each value to maxValueLength
            // characters and leaving a trailing comma. For example, @id=12345 and @name="abc" with
            // maxValueLength 3 give "@id=123,@name=abc,", and an empty collection gives "".
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            foreach ( DbParameter parameter in command.Parameters ) {
                sb.Append( parameter.ParameterName );
                sb.Append( "=" );
                string v = parameter.Value.ToString();
                // Math.Min keeps Substring within range when the value is shorter than the limit.
                v = v.Substring( 0, Math.Min( v.Length, maxValueLength ) );
                sb.Append( v );
                sb.Append( "," );
            }
            return sb.ToString();
        }

        // Virtual functions
        protected virtual DbDataReader ExecuteReader( DbCommand command ) {
            // The probe context is the command text, so it shows the SQL or procedure name being
            // run.
            OnBeforeAccess("ExecuteReader:" + command.CommandText);
            DbDataReader reader = null;
            try
            {
                reader = command.ExecuteReader();
            }
            catch (Exception e)
            {
                // When logging is off, the exception is still rethrown; only the log entry is
                // skipped.
                if (_logExceptions)
                {
                    Framework.Logger.Log(e, _command);
                }
                // A bare throw rethrows the original exception with its stack trace intact.
                throw;
            }

            OnAfterAccess("ExecuteReader:" + command.CommandText);
            return reader;
        }

        protected virtual int ExecuteNonQuery( DbCommand command ) {
            int rowsAffected = 0;
            OnBeforeAccess("ExecuteNonQuery:" + command.CommandText);
            try
            {
                // This provider call's count becomes the return value, which the public methods
                // store in _rowsAffected.
                rowsAffected = command.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                if (_logExceptions)
                {
                    Framework.Logger.Log(e, _command);
                }
                throw;
            }

            OnAfterAccess("ExecuteNonQuery:" + command.CommandText);
            return rowsAffected;
        }

        protected virtual object ExecuteScalar( DbCommand command )
        {
            object res = null;
            OnBeforeAccess("ExecuteScalar:" + command.CommandText);
            try
            {
                // The same log-then-rethrow rule applies here as in the other two wrappers.
                res = command.ExecuteScalar();
            }
            catch (Exception e)
            {
                if (_logExceptions)
                {
                    Framework.Logger.Log(e, _command);
                }
                throw;
            }
            OnAfterAccess("ExecuteScalar:" + command.CommandText);
            return res;
        }

        #endregion

        #region End Probes
        /// <summary>
        /// Empty hooks that subclasses can override to instrument access. Each one receives a
        /// context string such as "ExecuteCommand:" followed by the SQL.
        /// </summary>
        public virtual void OnBeforeAccess(string context)
        {
        }

        public virtual void OnAfterAccess(string context)
        {
        }

        #endregion
    }// class DBCommand
}// BRANELOR.Data name 
