/*
 * Runs the SQLite-specific side of sync schema work: it builds CREATE TABLE statements for working
 * and upload tables from a TableDefinition's columns, lists tables through sqlite_master, and
 * reads the device ID from the login table. All SQL goes through the one DBConnectionSQLite held
 * in _connection, which GetConnection exposes to the shared DBEngine methods and which is disposed
 * with the engine. Statements are built as text, either by appending column definitions or by
 * replacing placeholder tokens in a template, and then run in a single call.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Globalization;
using FieldView.Data;

namespace BRANELOR.Sync
{
    public class DBEngineLite : DBEngine 
	{
		/// <summary>
		/// The engine owns this connection: both constructors set it, every statement here runs on
		/// it, and DisposeManagedResources releases it.
		/// </summary>
		private BRANELOR.Data.DBConnectionSQLite _connection;

	    public override BRANELOR.Data.DBConnection GetConnection()
        {
            return _connection;
        }
		

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="connectionString">Database Connection String</param>
		public DBEngineLite(string connectionString)
		{
			_connection = new BRANELOR.Data.DBConnectionSQLite(connectionString);
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="connection">Database Connection</param>
		public DBEngineLite(BRANELOR.Data.DBConnection connection)
		{
			// The cast throws InvalidCastException for any connection that is not a
			// DBConnectionSQLite, so this engine cannot wrap other connection types.
			_connection = (BRANELOR.Data.DBConnectionSQLite)connection;
		}

		/// <summary>
		/// Create the main Working table creation action.
		/// </summary>
        internal override void CreateWorkingTable(TableDefinition table, bool createIndexesNow)
		{
			StringBuilder tableCreateSQL = new StringBuilder("CREATE TABLE [");
			tableCreateSQL.Append(table.GetTableName());
			tableCreateSQL.Append("] (\r\n");

			// One column for each column in the sync table
			bool firstCol = false;
			bool haveSyncUTCDefinition = false;
			bool haveDirtyFlagDefinition = false;
			for (int columnIndex = 0; columnIndex < table._columns.Count; columnIndex++)
			{
				// firstCol becomes true after the first column is written, so a separator goes
				// before every column except the first.
				if (firstCol)
				{
					tableCreateSQL.Append(",\r\n");
				}

				
				tableCreateSQL.Append(GetSQLColumnDefinition(table._columns[columnIndex]));
				// The name checks ignore case, so a defined column called syncutc or DIRTYFLAG
				// also counts and is not added a second time below.
				if (table._columns[columnIndex]._nameOnDevice.ToLowerInvariant() == "syncutc")
				{
					haveSyncUTCDefinition = true;
				}
				if (table._columns[columnIndex]._nameOnDevice.ToLowerInvariant() == "dirtyflag")
				{
					haveDirtyFlagDefinition = true;
				}

				firstCol = true;
			}

			// HasFlag is true whenever Upload is among the options, so a table with both Download
			// and Upload also gets the tracking columns. Example: an upload table with only [ID]
			// and [Name] ends up with [ID], [Name], [SyncUTC] int NULL, [DirtyFlag] bit NULL,
			// followed by the key clause.
			if (table.GetSyncOptions().HasFlag(TableDefinition.SyncOptions.Upload))
			{

				if (!haveSyncUTCDefinition)
				{
					tableCreateSQL.Append(",\r\n");
					tableCreateSQL.Append("[SyncUTC] int NULL");
				}

				if (!haveDirtyFlagDefinition)
				{
					tableCreateSQL.Append(",\r\n");
					tableCreateSQL.Append("[DirtyFlag] bit NULL");
				}
			}
			
			
			//Primary Key
			tableCreateSQL.Append(this.GetCreateTablePrimaryKeyClause(table));

			// This closes the column list. The primary key clause already starts with its own
			// comma, so it follows the last column directly.
			StringBuilder tableCreateExtraSQL = new StringBuilder();
			tableCreateExtraSQL.Append(")");
			tableCreateSQL.Append(tableCreateExtraSQL);

			GetConnection().ExecuteCommand(tableCreateSQL.ToString());

            // Create indexes now unless specified not
            if (createIndexesNow)
            {
                // When createIndexesNow is false, this method creates no index.
                table.CreateIndexes(GetConnection());
            }
		}

		/// <summary>
		/// Get primary key clause.
		/// </summary>
		/// <param name="table">Sync Table</param>
		/// <returns>Primary key clause for the create table statement</returns>	
		private string GetCreateTablePrimaryKeyClause(TableDefinition table)
		{
			// The clause begins with a comma and a line break so that it can be appended straight
			// after the last column definition.
			string retVal = @",
PRIMARY KEY (";
			bool firstCol = true;
			// Key names are joined with commas and are not bracketed, unlike the column
			// definitions. For keys A and B, the result ends with PRIMARY KEY (A,B).
			foreach (TableDefinition.Column primaryKeyCol in table._primaryKeyColumns)
			{
				if (firstCol)
				{
					firstCol = false;
					retVal = retVal + primaryKeyCol._nameOnDevice;
				}
				else
				{
					retVal = retVal + "," + primaryKeyCol._nameOnDevice;
				}
			}
			retVal = retVal + ")";
			
			return retVal;
		}

		/// <summary>
		/// Gets a list of tables in a database
		/// </summary>
		/// <param name="nameLike">Part Table name to search for e.g. Download%</param>
		/// <returns>List containing strings representing tables in database</returns>
		public override List<String> GetTables(string nameLike)
		{
			List<string> tableList = new List<string>();
			BRANELOR.Data.DBCommand command = _connection.NewCommand();
			try
			{
			// nameLike is a LIKE pattern, so Download% lists every table whose name starts with
			// Download. A null pattern becomes an empty one, and each single quote is doubled to
			// keep the value inside the SQL string literal. Names come back sorted.
			using (System.Data.Common.DbDataReader returnReader = command.ExecuteQueryGetDataReader(
				@"
                    SELECT [name]
                    FROM [sqlite_master] 
                    WHERE [type] = 'table'
                    AND [name] like '" + (nameLike ?? string.Empty).Replace("'", "''") + @"'
                    ORDER BY [name]"))
			{
				while (returnReader.Read())
				{
					tableList.Add(returnReader[0].ToString());
				}
			}
			}
			finally
			{
				// The command is disposed even if the query or the read throws.
				command.Dispose();
			}
			return tableList;
		}

		public override void Close()
		{
			base.Close();
			// After the connection is closed, a forced collection and a wait for pending
			// finalizers let the finalizers of released objects run before Close returns.
			System.GC.Collect();
			System.GC.WaitForPendingFinalizers();
			

		}

        protected override void DisposeManagedResources()
        {
            DisposeAndNull(ref _connection);
            base.DisposeManagedResources();
        }

        public override DbEngineType GetEngineType()
        {
            return DbEngineType.SQLite;
        }

        /// <summary>
        /// Returns the unique device id stored in the tbl_SNU_tbl_LOG_Logins_v1 table.
        /// </summary>
        /// <returns></returns>
        public override int GetDeviceIDFromUploadDelta()
        {
            try
            {
                // Only the DeviceID of the first row is read; an empty table gives null.
                object deviceID = GetConnection().ExecuteScalar("select DeviceID from tbl_SNU_tbl_LOG_Logins_v1 LIMIT 1");
                if (deviceID == null)
                {
                    throw new InvalidOperationException("No login records found.");
                }
                return Convert.ToInt32(deviceID, CultureInfo.InvariantCulture);
            }
            catch (Exception e)
            {
                // Every failure here, including a missing login row or a value that cannot convert
                // to int, reaches the caller as a plain Exception with the cause as its inner
                // exception.
                throw new Exception("Unable to obtain the DeviceID from any login records." , e);
            }
        }

        /// <summary>
        /// Create the upload change table that has all the tables columns uploaded by the table.
        /// </summary>
        public override void CreateUploadTable(bool sessionIDColumnRequired, TableDefinition table)
        {
            // Common to all table types
            StringBuilder tableCreateSQL = new StringBuilder(@"CREATE TABLE [__SyncUploadTable__] 
            (
              __LastModifiedColumnDefinition__
              __SessionIDColumn__
                __ColumnList__

            )");

            // Only columns marked _isUploaded go into the upload table.
            StringBuilder columns = new StringBuilder();
            List<TableDefinition.Column> uploadColumns = new List<TableDefinition.Column>();
            foreach (TableDefinition.Column column in table._columns)
            {
                if (column._isUploaded)
                {
                    uploadColumns.Add(column);
                }
            }

            // Commas go between columns but not after the last one, and each definition ends with
            // a line break.
            for (int i = 0; i < uploadColumns.Count; i++)
            {
                columns.Append(uploadColumns[i].GetSQLColumnDefinition());
                if (i < uploadColumns.Count - 1)
                {
                    columns.Append(",");
                }
                columns.Append("\r\n");
            }

			if (sessionIDColumnRequired)
			{
				// The session column carries its own trailing comma so that it can come before the
				// column list.
				tableCreateSQL = tableCreateSQL.Replace("__SessionIDColumn__", "STUSyncSession nvarchar(250) NOT NULL,");
			}
			else
			{
                tableCreateSQL = tableCreateSQL.Replace("__SessionIDColumn__",  string.Empty);
			}

            // Added if LastModified is set in the table definition and header table does not have LastModified
            if (table.GetDeviceLastModifedColumnName() == string.Empty || table.GetColumnByName(table.GetDeviceLastModifedColumnName()) != null)
            {
				// No STULastModified column is added when the table names no device last-modified
				// column or already has a column of that name. Example: if the name is
				// LastModified and no such column exists, the definition starts with
				// STULastModified datetime,.
				tableCreateSQL = tableCreateSQL.Replace("__LastModifiedColumnDefinition__", string.Empty);
            }
            else
            {
				tableCreateSQL = tableCreateSQL.Replace("__LastModifiedColumnDefinition__", "STULastModified datetime,");
            }

            if (table.GetDeviceLastModifedColumnName() == string.Empty)
            {
                tableCreateSQL = tableCreateSQL.Replace("STULastModified datetime,", string.Empty);
            }

			// The table name and the built column list are substituted last.
			tableCreateSQL = tableCreateSQL.Replace("__SyncUploadTable__",  table.GetUploadTableName());
			tableCreateSQL = tableCreateSQL.Replace("__ColumnList__",  columns.ToString());

			GetConnection().ExecuteCommand(tableCreateSQL.ToString());
        }
    }
}
