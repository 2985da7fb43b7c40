/*
 * Stores sync log entries in a database reached through a DBConnection. Each constructed instance
 * becomes the static current log, so the static Log, CloseDatabase and MoveAndCreateNewDatabase
 * calls act on the most recently built log. The actual writing, session ID handling and log ID
 * generation come from a subclass; the base versions of these throw NotSupportedException. The
 * base class makes sure the database file and the tbl_SNC_SyncLog table exist, can move the
 * current file aside and start a fresh one, and clears the static instance on disposal.
 */
using System;
using FieldViewMobile.Shared.Enums;
using FieldViewSync.Core.Interfaces;
using BRANELOR.Data;
using BRANELOR.Framework;
using FieldViewSync;
using BRANELOR.Sync;
using FieldViewSync.Io;

namespace BRANELOR.Sync
{
	public abstract class SyncLog : Disposable
	{
        #region Variables

        /// <summary>
        /// The database, result of the constructor
        /// </summary>
        protected DBConnection Connection;

        /// <summary>
        /// The static instance
        /// </summary>
        private static SyncLog _syncLog;
        #endregion

        #region --- props

        /// <summary>
        /// These counters are kept for subclasses. The constructor resets both to zero.
        /// </summary>
        protected int NextId;
        protected int LogRecursionLevel;
			#endregion

        protected SyncLog(DBConnection databaseConnection)
		{
            NextId = 0;
            LogRecursionLevel = 0;

            // A new log replaces any earlier static instance without disposing it.
            _syncLog = this;

            Connection = databaseConnection;
		}

        #region SyncLogStatic

        internal static void Log(LogEntryType logEntryType, LogLevel logLevel, string syncSessionId, string syncTable, string syncPrimaryKey, string message, string additionalInfo)
        {
            // There is no null check here, so calling this before any log is constructed throws
            // NullReferenceException.
            _syncLog.Log2(logEntryType, logLevel, syncSessionId, syncTable, syncPrimaryKey, message, additionalInfo);
        }
        internal static void Log(LogEntryType logEntryType, LogLevel logLevel, string syncTable, string syncPrimaryKey, string message, string additionalInfo)
        {
            // The session ID comes from the current log's GetSyncSessionId, which must be
            // overridden.
            _syncLog.Log2(logEntryType, logLevel, _syncLog.GetSyncSessionId(), syncTable, syncPrimaryKey, message, additionalInfo);
        }

        public virtual void SetSessionId( string sessionId )
        {
            throw new NotSupportedException(ToString() + ".SetSessionID() Needs specialising");
        }

        public virtual string GetSyncSessionId( )
        {
            throw new NotSupportedException(ToString() + ".GetSyncSessionID() Needs specialising");
        }

        internal static void CloseDatabase()
		{
            // Unlike Log, this does nothing when no log instance exists.
            if (_syncLog != null)
            {
                _syncLog.CloseDatabase2();
            }
		}

        /// <summary>
        /// Creates the log database if it does not exist, and the log table if it is missing.
        /// </summary>
        public virtual void CreateDatabaseAndTables()
        {
            // A missing file is created. An existing file is touched with a trivial SELECT 1
            // through the connection before the table check.
            if (!File.Exists(Connection.GetFileName()))
            {
                Connection.CreateDatabase();
            }
            else
                Connection.ExecuteScalar("SELECT 1 as One");

            // The table is created only when no table matches the name. The columns of an existing
            // table are not checked.
            if (Connection.GetTables("tbl_SNC_SyncLog").Count == 0)
            {
                DBCommand command = Connection.NewCommand();
                try
                {
                    command.ExecuteCommand(@"
                    CREATE TABLE tbl_SNC_SyncLog (
                        SyncLogID nvarchar(50) NOT NULL,
                        DeviceName nvarchar(50) NOT NULL,
                        LogEntryTypeID int NOT NULL,
                        LogDateTime datetime NOT NULL,
                        SeverityID int NOT NULL,
                        SyncSessionID nvarchar(50),
                        SyncTable nvarchar(250),
                        SyncPrimaryKey nvarchar(50),
                        Message nvarchar(250),
                        AdditionalInfo nvarchar(3500),
                        DeviceFreeMBRam decimal(18,2) NULL,
                        SyncStateID int,
                        PRIMARY KEY (SyncLogID)
                    )");
                }
                finally
                {
                    command.Dispose();
                }
            }
        }

        internal static void MoveAndCreateNewDatabase(string destinationFileSpec)
        {
            // There is no null check, so this throws when no log instance exists.
            _syncLog.MoveAndCreateNewDatabase2(destinationFileSpec);
        }
        #endregion

        public void LoggerDelegate(LogEntryType logEntryType, LogLevel logLevel, string message)
        {
            // This fits a (type, level, message) callback shape. The message is stored as
            // additionalInfo, while table, primary key and Message are left empty.
            Log2(logEntryType, logLevel, GetSyncSessionId(), "", "", "", message);
        }

        #region Log... methods

        public virtual bool Log2(LogEntryType logEntryType, LogLevel severity, string syncSessionId, string syncTable, string syncPrimaryKey, string message, string additionalInfo)
        {
            throw new NotSupportedException(ToString() + ".Log2() Needs specialising");
        }
        #endregion

        #region Methods
        private void CloseDatabase2()
		{
            this.Connection.Close();
        }

        protected virtual void MoveAndCreateNewDatabase2(string destinationFileSpec)
        {
            // The file is moved only when the destination does not exist. Otherwise nothing
            // happens and logging continues in the current file.
            if (!File.Exists(destinationFileSpec))
            {
                // The connection is closed before File.Move so the file is no longer held open.
                // CreateDatabaseAndTables then builds a new empty file with a fresh log table.
                this.Connection.Close();
                File.Move(this.Connection.GetFileName(), destinationFileSpec);
                this.CreateDatabaseAndTables();
            }
        }

        /// <summary>
        /// Get the next LogID
        /// </summary>
        /// <returns></returns>
        protected virtual string GetNextLogId()
        {
            throw new NotSupportedException(ToString() + ".GetNextLogID() Needs specialising");
        }
        #endregion

        #region Class LogForDRCRecord

        public class LogForDrcRecord
        {
            // Member Variables

            public int LogEntryTypeId;
            public string SyncTable;
            public string DrcTableSqtn;

            // Methods

            public LogForDrcRecord(int logEntryTypeId, string syncTable, string drcTableSqtn) 
            {
                LogEntryTypeId = logEntryTypeId;
                SyncTable = syncTable;
                DrcTableSqtn = drcTableSqtn;
            } // ctor()

            public override string ToString()
            {
                // The fields are joined with commas, so (3, "T", "S") gives "3,T,S". Commas inside
                // the strings are not escaped.
                return LogEntryTypeId.ToString() + "," + SyncTable + "," + DrcTableSqtn;
            } // OverrideToString
        }
        #endregion

        #region IDisposable Members

        protected override void DisposeManagedResources()
		{
			// Clears the static instance when it is this log, so static Log calls after disposal throw
			// until a new log is built; a newer log stays in place.
			if (_syncLog == this)
				_syncLog = null;
			base.DisposeManagedResources();
		}
		#endregion
	}
}
