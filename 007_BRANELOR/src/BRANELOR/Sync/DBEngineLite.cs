/*
 * Implements the sync engine for SQLite over a DBConnectionSQLite, which it either creates from a
 * connection string or takes by casting a given connection. It assembles CREATE TABLE text for
 * working and upload tables from a TableDefinition's columns and runs it through the same
 * connection. It also lists tables from sqlite_master and reads a device ID from the login upload
 * table. Close also forces a garbage collection, and disposal releases the connection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.Common;
using BRANELOR.Framework;
using FieldView.Data;
using BRANELOR.Data;
using BRANELOR.Sync;
using FieldViewSync;
using System.Globalization;

namespace BRANELOR.Sync
{
    public class DBEngineLite : DBEngine
    {
        private DBConnectionSQLite _connection;

        public override DBConnection GetConnection()
        {
            return _connection;
        }

        public DBEngineLite(string connectionString)
        {
            _connection = new DBConnectionSQLite(connectionString);
        }

        public DBEngineLite(DBConnection connection)
        {
            // The cast throws InvalidCastException when the connection is not a
            // DBConnectionSQLite.
            _connection = (DBConnectionSQLite)connection;
        }

        /// <summary>
        /// NOTE: This will perform the 'CREATE TABLE' based upon the table definition passed
        /// </summary>
        /// <param name="table"></param>
        internal override void CreateWorkingTable(TableDefinition table, bool createIndexesNow)
        {
            // The statement is built in order: every column definition, then SyncUTC and DirtyFlag
            // for upload tables if absent, then the primary key clause, then ")". Indexes are
            // created only when createIndexesNow is set.
            StringBuilder sql = new StringBuilder("CREATE TABLE [" + table.GetTableName() + "] (\r\n");
            StringBuilder suffix = new StringBuilder();

            bool haveColumn = false;
            bool syncUTCexists = false;
            bool dirtyFlagExists = false;

            for (int i = 0; i < table._columns.Count; i++)
            {
                // haveColumn puts a separator before every column except the first.
                if (haveColumn)
                {
                    sql.Append(",\r\n");
                }

                sql.Append(GetSQLColumnDefinition(table._columns[i]));

                // The names are compared case-insensitively, so a column declared as "SYNCUTC" or
                // "dirtyFlag" suppresses the extra column.
                if (table._columns[i]._nameOnDevice.ToLowerInvariant() == "syncutc")
                    syncUTCexists = true;
                if (table._columns[i]._nameOnDevice.ToLowerInvariant() == "dirtyflag")
                    dirtyFlagExists = true;

                haveColumn = true;
            }

            // The extra columns are added only when the table's sync options include the Upload
            // flag. Download-only tables get neither column.
            if ((table.GetSyncOptions() & TableDefinition.SyncOptions.Upload) == TableDefinition.SyncOptions.Upload)
            {
                if (!syncUTCexists)
                {
                    sql.Append(",\r\n");
                    sql.Append("[SyncUTC] int NULL");                       // added as Dirty Flag and SyncUTC are no longer part of the master table
                }
                if (!dirtyFlagExists)
                {
                    sql.Append(",\r\n");
                    sql.Append("[DirtyFlag] bit NULL");
                }
            }

            // The clause carries its own leading comma. With key columns A and B it appends
            // ",\r\nPRIMARY KEY (A,B)". Names are written without brackets here.
            sql.Append(GetCreateTablePrimaryKeyClause(table));

            suffix.Append(")");
            sql.Append(suffix);
            GetConnection().ExecuteCommand(sql.ToString());

            if (createIndexesNow)
            {
                table.CreateIndexes(GetConnection());
            }
        }

        private string GetCreateTablePrimaryKeyClause(TableDefinition table)
        {
            string createPrimaryKeyString = ",";
            createPrimaryKeyString = createPrimaryKeyString + "\r\nPRIMARY KEY (";
            bool first = true;
            foreach (TableDefinition.Column column in table._primaryKeyColumns)
            {
                if (first)
                {
                    first = false;
                    createPrimaryKeyString = createPrimaryKeyString + column._nameOnDevice;
                }
                else
                {
                    createPrimaryKeyString = createPrimaryKeyString + "," + column._nameOnDevice;
                }
            }
            createPrimaryKeyString = createPrimaryKeyString + ")";

            return createPrimaryKeyString;
        }

        public override List<string> GetTables(string nameLike)
        {
            List<string> result = new List<string>();

            // execute query
            DBCommand command = _connection.NewCommand();
            try
            {
                // Single quotes in the pattern are doubled so it stays one SQL string literal, and
                // a null pattern is sent as an empty one. Names come back sorted.
                DbDataReader reader = command.ExecuteQueryGetDataReader(
                    @"
                    SELECT [name]
                    FROM [sqlite_master] 
                    WHERE [type] = 'table'
                    AND [name] like '" + (nameLike ?? string.Empty).Replace("'", "''") + @"'
                    ORDER BY [name]");

                // The nested finally blocks dispose the reader first and then the command, even
                // when reading throws.
                try
                {
                    while (reader.Read())
                        result.Add(reader[0].ToString());
                }
                finally
                {
                    reader.Dispose();
                }
            }
            finally
            {
                command.Dispose();
            }

            return result;
        }

        public override void Close()
        {
            base.Close();

            // After the connection is closed, this forces a full collection and waits for pending
            // finalizers before Close returns.
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }


       protected override void DisposeManagedResources()
        {

            // The connection is released through DisposeAndNull before the base class's own
            // cleanup runs.
            DisposeAndNull(ref _connection);
            
            base.DisposeManagedResources();
        }

        public override DbEngineType GetEngineType()
        {
            return DbEngineType.SQLite;
        }

        public override int GetDeviceIDFromUploadDelta()
        {
            int deviceID;
            try
            {
                // Reads any one login row; no rows or a missing table throws and is wrapped.
                object oDeviceId = GetConnection().ExecuteScalar("select DeviceID from tbl_SNU_tbl_LOG_Logins_v1 LIMIT 1");
                // An empty result turns into an InvalidOperationException. The catch below then
                // wraps it in the same general exception as any other failure, keeping it as the
                // inner exception.
                if (oDeviceId == null)
                    throw new InvalidOperationException("No login records found.");
                // The value is converted with the invariant culture, so a text value like "12"
                // gives 12 regardless of the device locale.
                deviceID = Convert.ToInt32(oDeviceId , CultureInfo.InvariantCulture);
            }
            catch (Exception ex )
            {
                throw new Exception("Unable to obtain the DeviceID from any login records.", ex);
            }

            return deviceID;
        }

        /// <summary>
        /// NOTE: This will perform the create table for the upload table of the given table definition.
        /// </summary>
        /// <param name="sessionIDColumnRequired"></param>
        /// <param name="table"></param>
        public override void CreateUploadTable(bool sessionIDColumnRequired, TableDefinition table)
        {
            // This template has four placeholders that are filled below. The table name is filled
            // last.
            StringBuilder createTable = new StringBuilder(@"CREATE TABLE [__SyncUploadTable__] 
            (
              __LastModifiedColumnDefinition__
              __SessionIDColumn__
                __ColumnList__

            )");

            StringBuilder columnList = new StringBuilder();
            List<TableDefinition.Column> columnsToUpload = new List<TableDefinition.Column>();
            // Only columns marked _isUploaded become upload columns. In debug builds, the assert
            // checks that the device last-modified column is never among the skipped ones.
            foreach (TableDefinition.Column column in table._columns)
            {
                if (column._isUploaded)
                {
                    columnsToUpload.Add(column);
                }
                else
                {
                    System.Diagnostics.Debug.Assert(column._nameOnDevice != table.GetDeviceLastModifedColumnName(),
                        "If a lastModified column exits, it should be uploaded");
                }
            }

            // Each definition is followed by a comma except the last, then a line break. Uploaded
            // columns A and B give "A-def,\r\nB-def\r\n".
            for (int i = 0; i < columnsToUpload.Count; i++)
            {
                columnList.Append(columnsToUpload[i].GetSQLColumnDefinition());

                if (i < (columnsToUpload.Count - 1))
                {
                    columnList.Append(",");
                }

                columnList.Append("\r\n");
            }

            // When required, the session column goes before the table columns and includes its own
            // trailing comma.
            if (sessionIDColumnRequired)
            {
                createTable = createTable.Replace("__SessionIDColumn__", "STUSyncSession nvarchar(250) NOT NULL,");
            }
            else
            {
                createTable = createTable.Replace("__SessionIDColumn__", string.Empty);
            }

            //if the device/master table definition does not contain a device last modified table, we must create it
            if (table.GetDeviceLastModifedColumnName() == string.Empty || table.GetColumnByName(table.GetDeviceLastModifedColumnName()) != null)
            {
                // No STULastModified column is added when the table names no device last-modified
                // column, or when that column already exists in the table.
                createTable = createTable.Replace("__LastModifiedColumnDefinition__", string.Empty);
            }
            else
            {
                // STULastModified is added only when a device last-modified name is set but no
                // column by that name exists. For example, a name "Mod" with uploaded columns A
                // and B and a session gives STULastModified, STUSyncSession, A, B.
                createTable = createTable.Replace("__LastModifiedColumnDefinition__", "STULastModified datetime,");
            }

            if (table.GetDeviceLastModifedColumnName() == string.Empty)
            {
                createTable = createTable.Replace("STULastModified datetime,", string.Empty);
            }

            createTable = createTable.Replace("__SyncUploadTable__", table.GetUploadTableName());
            createTable = createTable.Replace("__ColumnList__", columnList.ToString());


            this.GetConnection().ExecuteCommand(createTable.ToString());
        }
    }
}
