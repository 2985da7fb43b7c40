/*
 * Base class for the sync log store. It keeps one database connection and a static Instance that
 * each new logger replaces, so the static Log, CloseDatabase and MoveAndCreateNewDatabase calls
 * all reach the most recently constructed logger. Writing entries, session IDs and log IDs are
 * left to subclasses, and the base versions of those methods throw NotSupportedException.
 * CreateDatabaseAndTables makes sure the database file and the tbl_SNC_SyncLog table exist, and
 * moving the database reuses it to start a fresh file.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Net.NetworkInformation;
using System.Resources;
using FieldView.Data;
using FieldViewMobile.Shared.Enums;
using FieldViewSync.Core.Interfaces;
using FieldViewSync.Io;

namespace BRANELOR.Sync
{
    public abstract class SyncLog : BRANELOR.Framework.Disposable
    {
        /// <summary>
        /// Database connection
        /// </summary>
        protected BRANELOR.Data.DBConnection Connection;

        protected int NextId = 0;

        static private SyncLog _syncLog;

        public static SyncLog Instance 
        {
            get => _syncLog;
            set => _syncLog = value;
        }
        
        protected int LogRecursionLevel = 0;

        protected SyncLog(BRANELOR.Data.DBConnection databaseConnection)
        {
            // Each constructed logger becomes the shared Instance, replacing any earlier one.
            Instance = this;
            Connection = databaseConnection;
        }

        internal static void Log(LogEntryType logEntryType, LogLevel logLevel, string syncSessionId, string syncTable, string syncPrimaryKey, string message, string additionalInfo)
        {
            // Both static Log overloads need Instance to be set; if no logger has been
            // constructed, the call throws NullReferenceException.
            Instance.Log2(logEntryType, logLevel, syncSessionId, syncTable, syncPrimaryKey, message, additionalInfo);
        }

        internal static void Log(LogEntryType logEntryType, LogLevel logLevel, string syncTable, string syncPrimaryKey, string message, string additionalInfo)
        {
            // This overload takes the session ID from the current logger, so the subclass must
            // override GetSyncSessionId.
            Instance.Log2(logEntryType, logLevel, Instance.GetSyncSessionId(), syncTable, syncPrimaryKey, message, additionalInfo);
        }

        public virtual void SetSessionId( string sessionId)
        {
            throw new NotSupportedException(ToString() + ".SetSessionID() Needs specialising");
        }


        public virtual string GetSyncSessionId()
        {
            throw new NotSupportedException(ToString() + ".GetSyncSessionID() Needs specialising");
        }

        internal static void CloseDatabase()
        {
            if (Instance != null)
            {
                Instance.CloseDatabase2();
            }
        }

        public virtual void CreateDatabaseAndTables()
        {
            // Refresh connection just in case connection to database was lost.
            if (!File.Exists(Connection.GetFileName()))
            {
                // A missing file is created here; an existing file instead gets a trivial query
                // run against it.
                Connection.CreateDatabase();
            }
            else
            {
                Connection.ExecuteScalar("SELECT 1 as One");
            }
            // Check if tables created too.
            if (Connection.GetTables("tbl_SNC_SyncLog").Count == 0)
            {
                // The log table is created only when no table matches tbl_SNC_SyncLog, so repeated
                // calls leave an existing table and its rows in place.
                var command = Connection.NewCommand();
                try
                {
                    command.ExecuteCommand(
                        @"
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
                    // The command is disposed whether or not the CREATE TABLE succeeds.
                    command.Dispose();
                }
            }
        }

        internal static void MoveAndCreateNewDatabase(string destinationFileSpec)
        {
            Instance.MoveAndCreateNewDatabase2(destinationFileSpec);
        }

        public void LoggerDelegate(LogEntryType logEntryType, LogLevel logLevel, string message)
        {
            // The text is passed as additionalInfo, with the table, primary key and message left
            // empty.
            Log2(logEntryType, logLevel, GetSyncSessionId(), "", "", "", message);
        }

        public virtual bool Log2(LogEntryType logEntryType, LogLevel severity, string syncSessionId, string syncTable, string syncPrimaryKey, string message, string additionalInfo)
        {
            throw new NotSupportedException(ToString() + ".Log2() Needs specialising");
        }

        private void CloseDatabase2()
        {
            Connection.Close();
        }

        protected virtual void MoveAndCreateNewDatabase2(string destinationFileSpec)
        {
            // Nothing happens if the destination already exists. Otherwise the connection is
            // closed before the file is moved, and CreateDatabaseAndTables then builds a new
            // database and log table at the connection's file name.
            if (!File.Exists(destinationFileSpec))
            {
                Connection.Close();
                File.Move(Connection.GetFileName(), destinationFileSpec);
                CreateDatabaseAndTables();
            }
        }

        protected virtual string GetNextLogId()
        {
            throw new NotSupportedException(ToString() + ".GetNextLogID() Needs specialising");
        }

        protected override void DisposeManagedResources()
        {
            // Instance is cleared only if it still points at this logger, so disposing an older
            // logger does not drop a newer one.
            if (ReferenceEquals(Instance, this))
            {
                Instance = null;
            }
            base.DisposeManagedResources();
        }

        public class LogForDrcRecord
        {
            public int LogEntryTypeId;
            public string SyncTable;
            public string DrcTableSqtn;

            public LogForDrcRecord(int logEntryTypeId, string syncTable, string drcTableSqtn)
            {
                LogEntryTypeId = logEntryTypeId;
                SyncTable = syncTable;
                DrcTableSqtn = drcTableSqtn;
            }

            public override string ToString()
            {
                // The fields are joined by commas: for example, 3, tbl_X and abc give 3,tbl_X,abc.
                return LogEntryTypeId.ToString()+","+SyncTable+","+DrcTableSqtn;
            }

        }
    }
}
