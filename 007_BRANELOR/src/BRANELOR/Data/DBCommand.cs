/*
 * Wraps one ADO.NET DbCommand tied to a DBConnection and runs text commands, queries, scalars and
 * stored procedures through it, logging each call. Most public execute methods first call
 * PrepareCommand, which resets the row count and opens a closed connection. They then set the type
 * and text on the shared _command and pass it to the protected ExecuteNonQuery, ExecuteReader or
 * ExecuteScalar helpers. Those helpers wrap the provider call in OnBeforeAccess/OnAfterAccess
 * hooks and log any exception before rethrowing it. Parameters added through AddParameter stay on
 * the shared command across executions, since nothing shown clears them. Disposing releases the
 * wrapped command.
 */
using System;
using System.Data;
using System.Data.Common;
using BRANELOR.Framework;
using System.Text;
using FieldViewMobile.Shared.Enums;

namespace BRANELOR.Data
{
    public class DBCommand : IDisposable
    {
        /// <summary>
        /// Exception logging starts switched on and the error state starts at Success; the
        /// connection is kept only for building parameters.
        /// </summary>
        public DBCommand(DBConnection connection, DbCommand command)
        {
            _connection = connection;
            _command = command;
            _logExceptions = true;
            SetLastError(ErrorCode.Success);
        }

        /// <summary>
        /// When false, the protected execute helpers rethrow provider failures without logging them
        /// first.
        /// </summary>
        public bool LogExceptions
        {
            get { return _logExceptions; }
            set { _logExceptions = value; }
        }

        /// <summary>
        /// The hooks fire twice per call, once here and once inside ExecuteNonQuery, so the log
        /// shows nested before/after pairs. The provider's row count is also stored for
        /// GetRecordsAffected.
        /// </summary>
        public virtual int ExecuteCommand(string command)
        {
            OnBeforeAccess("ExecuteCommand:" + command);
            Logger.Log(LogLevel.DBQuery, command);
            PrepareCommand();
            _command.CommandType = CommandType.Text;
            _command.CommandText = command;
            _rowsAffected = this.ExecuteNonQuery(_command);
            OnAfterAccess("ExecuteCommand:" + command);
            return _rowsAffected;
        }

        /// <summary>
        /// Skips the outer hooks and logs Start/End lines instead. The transaction stays assigned
        /// to the shared command for later calls, because nothing shown resets it.
        /// </summary>
        public virtual int ExecuteCommand(string command, System.Data.Common.DbTransaction transaction)
        {
            Logger.Log(LogLevel.DBQuery, "Start:" + command);
            PrepareCommand();
            _command.Transaction = transaction;
            _command.CommandType = CommandType.Text;
            _command.CommandText = command;
            _rowsAffected = this.ExecuteNonQuery(_command);
            Logger.Log(LogLevel.DBQuery, "End:" + command);
            return _rowsAffected;
        }

        /// <summary>
        /// Reruns whatever text, type and parameters are already on the command without calling
        /// PrepareCommand. A closed connection is therefore not reopened, and an earlier execute
        /// call must have set the command up.
        /// </summary>
        public virtual int ReExecuteCommand()
        {
            _rowsAffected = this.ExecuteNonQuery(_command);
            return _rowsAffected;
        }

        /// <summary>
        /// The reader comes back open and the caller must dispose it; the connection opened by
        /// PrepareCommand stays open.
        /// </summary>
        public virtual System.Data.Common.DbDataReader ExecuteQueryGetDataReader(string query)
        {
            OnBeforeAccess("ExecuteQueryGetDataReader:" + query);
            Logger.Log(LogLevel.DBQuery, query);
            PrepareCommand();
            _command.CommandType = CommandType.Text;
            _command.CommandText = query;
            System.Data.Common.DbDataReader reader = ExecuteReader(_command);
            OnAfterAccess("ExecuteQueryGetDataReader:" + query);
            return reader;
        }

        /// <summary>
        /// Returns the live collection, so any change affects the next execution.
        /// </summary>
        public virtual DbParameterCollection GetParamCollection()
        {
            return _command.Parameters;
        }

        public int CommandTimeout
        {
            get { return _command.CommandTimeout; }
            set { _command.CommandTimeout = value; }
        }

        public string CommandText
        {
            get { return _command.CommandText; }
        }

        /// <summary>
        /// The connection builds the provider-specific parameter, which is appended; adding the
        /// same name twice leaves two entries.
        /// </summary>
        public void AddParameter(string name, object value)
        {
            this.GetParamCollection().Add(_connection.NewParameter(name, value));
        }

        /// <summary>
        /// Parameters must be added before calling. The provider row count reaches callers only
        /// through GetRecordsAffected.
        /// </summary>
        public virtual int ExecuteStoredProcedure(string procedureName)
        {
            OnBeforeAccess("ExecuteStoredProcedure:" + procedureName);

            Logger.Log(LogLevel.DBQuery, "EXEC " + procedureName);
            PrepareCommand();
            _command.CommandType = CommandType.StoredProcedure;
            _command.CommandText = procedureName;

            _rowsAffected = this.ExecuteNonQuery(_command);

            OnAfterAccess("ExecuteStoredProcedure:" + procedureName);
            return 0;
        }

        /// <summary>
        /// Runs without the outer hooks. Under ADO.NET this returns the first column of the first
        /// row, or null when there are no rows.
        /// </summary>
        public virtual object ExecuteScalar(string query)
        {
            object result = null;
            Logger.Log(LogLevel.DBQuery, query);
            PrepareCommand();
            _command.CommandType = CommandType.Text;
            _command.CommandText = query;
            result = this.ExecuteScalar(_command);
            return result;
        }

        public virtual System.Data.Common.DbDataReader ExecuteStoredProcedureGetDataReader(string procedureName)
        {
            OnBeforeAccess("ExecuteStoredProcedureGetDataReader:" + procedureName);

            Logger.Log(LogLevel.DBQuery, "EXEC " + procedureName);
            PrepareCommand();
            _command.CommandType = CommandType.StoredProcedure;
            _command.CommandText = procedureName;
            System.Data.Common.DbDataReader result = null;

            result = this.ExecuteReader(_command);

            OnAfterAccess("ExecuteStoredProcedureGetDataReader:" + procedureName);
            return result;
        }

        /// <summary>
        /// Carries a DBError classification next to the inner exception.
        /// </summary>
        public class DBCommandException : Exception
        {
            public enum DBError
            {
                A_duplicate_value_cannot_be_inserted_into_a_unique_index,
                See_innerException
            }

            /// <summary>
            /// Leaves _DBError at the enum default, which is its first member.
            /// </summary>
            public DBCommandException()
            {
            }

            public DBCommandException(string message, Exception e, DBCommandException.DBError dbError)
                : base(message, e)
            {
                _DBError = dbError;
            }

            public DBError GetDBError()
            {
                return _DBError;
            }

            protected DBError _DBError;
        }

        public enum ErrorCode
        {
            Success,
            UnknownError
        }

        internal ErrorCode GetLastError()
        {
            throw new NotSupportedException("GetLastError()");
        }

        /// <summary>
        /// Returns -1 between PrepareCommand and a completed execution, and stays -1 when the
        /// execution threw.
        /// </summary>
        internal int GetRecordsAffected()
        {
            return _rowsAffected;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The command is disposed only on an explicit call. The disposed flag makes repeated calls
        /// do nothing, and the connection is not disposed here.
        /// </summary>
        private void Dispose(bool explicitlyCalled)
        {
            if (!disposed)
            {
                if (explicitlyCalled)
                {
                    Disposable.DisposeAndNull(ref _command);
                }
                disposed = true;
            }
        }

        // Helper methods for Querying
        protected void PrepareCommand()
        {
            // Uses -1 to mean no result yet, so a failed execution leaves no stale count from an
            // earlier call.
            _rowsAffected = -1;
            _lastError = ErrorCode.Success;

            // Only the Closed state triggers Open; any other state is left as it is.
            if (_command.Connection.State == ConnectionState.Closed)
                _command.Connection.Open();
        }

        private void SetLastError(ErrorCode errorCode)
        {
            _lastError = errorCode;
        }

        public static string GetParameterListString(DbCommand command, int maxValueLength)
        {
            StringBuilder sb = new StringBuilder();
            foreach (DbParameter prm in command.Parameters)
            {
                sb.Append(prm.ParameterName);
                sb.Append("=");
                string val = prm.Value.ToString();
                // Math.Min keeps Substring within range when the value is shorter than the limit.
                val = val.Substring(0, Math.Min(val.Length, maxValueLength));
                sb.Append(val);
                sb.Append(",");
            }
            return sb.ToString();
        }

        protected virtual System.Data.Common.DbDataReader ExecuteReader(DbCommand command)
        {
            OnBeforeAccess("ExecuteReader:" + command.CommandText);
            System.Data.Common.DbDataReader reader = null;
            try
            {
                reader = command.ExecuteReader();
                
            }
            catch (Exception e)
            {
                if (_logExceptions)
                {
                    Logger.Log(e, _command);
                }
                // A bare throw keeps the original stack trace; OnAfterAccess is skipped when the
                // call fails.
                throw;
            }

            OnAfterAccess("ExecuteReader:" + command.CommandText);

            return reader;
        }

        protected virtual int ExecuteNonQuery(DbCommand command)
        {
            // Stays 0 only if the provider call throws, and in that case the rethrow means the
            // value is never returned.
            int rowsAffected = 0;
            OnBeforeAccess("ExecuteNonQuery:" + command.CommandText);
            try
            {
                rowsAffected = command.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                if (_logExceptions)
                {
                    Logger.Log(e, _command);
                }
                throw;
            }
            OnAfterAccess("ExecuteNonQuery:" + command.CommandText);
            return rowsAffected;
        }

        protected virtual object ExecuteScalar(DbCommand command)
        {
            object scalar = null;
            OnBeforeAccess("ExecuteScalar:" + command.CommandText);
            try
            {
                scalar = command.ExecuteScalar();
            }
            catch (Exception e)
            {
                if (_logExceptions)
                {
                    Logger.Log(e, _command);
                }
                throw;
            }
            OnAfterAccess("ExecuteScalar:" + command.CommandText);
            return scalar;
        }

        /// <summary>
        /// Virtual so subclasses can act around each database access; the base version only logs.
        /// </summary>
        public virtual void OnBeforeAccess(string context)
        {
            Logger.Log(LogLevel.DBQuery, "OnBeforeAccess:" + context);
        }

        public virtual void OnAfterAccess(string context)
        {
            Logger.Log(LogLevel.DBQuery, "OnAfterAccess:" + context);
        }
        
        // Members
        private DBConnection _connection;
        /// <summary>
        /// One command object is reused by every execute call, so text, type, parameters and
        /// transaction carry over between calls unless overwritten.
        /// </summary>
        protected DbCommand _command;
        protected ErrorCode _lastError;
        protected int _rowsAffected;
        protected bool _logExceptions;

        // Misc members
        private bool disposed = false;
    }
}
