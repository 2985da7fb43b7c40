/*
 * Run reads the destination's schema version to get the device table list in merge order, and for
 * each table finds a download table whose name matches, ignoring case. MergeTable then builds one
 * UPDATE, one INSERT and one DELETE from the columns both sides share. It reads every downloaded
 * row and sends each through Execute, which binds that row's values as parameters. Rows that are
 * not deletes try the UPDATE first and fall back to the INSERT when no row matched.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.Linq;
using BRANELOR.Data;
using BRANELOR.Framework;
using FieldView.Sync;
using FieldViewMobile.Shared.Enums;
using FieldViewSync.Client;
using FieldViewSync.Core;

namespace BRANELOR.Sync
{
    /// <summary>
    /// Merges a downloaded delta into the device database row by row: each tbl_SND_&lt;table&gt;_vN
    /// row inserts or updates (SyncAction I or U) or deletes (D) the row of the same primary key.
    /// Tables go in device merge order, each in a transaction of its own, and each table's
    /// OnDeviceTableMerged runs after it. Merged rows come from the server, so they are not dirty.
    /// </summary>
    public class RBARMerge : Merge
    {
        /// <summary>
        /// A SyncAction that equals D after trimming, ignoring case, deletes; any other value,
        /// blank included, takes the update-then-insert path.
        /// </summary>
        private const string DeleteAction = "D";
        /// <summary>
        /// Kept in the column list even when the download lacks it, and always bound as 0.
        /// </summary>
        private const string DirtyFlagColumn = "DirtyFlag";

        private readonly DBConnection _sourceConnection;
        private readonly string _sessionId;

        public RBARMerge(DBConnection sourceConnection, DBConnection mainConnection, string sessionId)
            : base(mainConnection)
        {
            _sourceConnection = sourceConnection;
            _sessionId = sessionId;
        }

        protected override DBConnection GetSourceConnection()
        {
            return _sourceConnection;
        }

        public override Definitions.Success Run(string sourceFileSpec)
        {
            var downloadTableNames = GetDownloadTableNames();

            var destination = GetDestinationConnection();
            string schemaVersion = DiContainer.Resolve<IVersions>().GetSchemaVersion(destination.GetDbConnection());
            var tables = TableDefinitionDevice.GetDeviceTableList(SchemaVersion.GetOrderedTableClasses(schemaVersion, SchemaVersion.Table.DeviceMergeProcessingOrder, DbEngineType.SQLite));

            for (int i = 0; i < tables.Count; i++)
            {
                CancelSync.Check();
                var table = tables[i];
                // A table with no download table skips the merge but still gets its
                // OnDeviceTableMerged call below.
                string downloadTableName = downloadTableNames.FirstOrDefault(name => name.Equals(table.GetDownloadTableName(), StringComparison.OrdinalIgnoreCase));
                if (downloadTableName != null)
                {
                    // Integer percent of tables started: with 8 tables, i = 2 gives 25 and the
                    // last table gives 87, so 100 is never reported here.
                    SetProgress(table.GetTableName(), i * 100 / tables.Count, -1);
                    MergeTable(table, downloadTableName, destination);
                }
                table.OnDeviceTableMerged(destination, _progressDelegate);
            }

            Logger.Log(LogLevel.Info, "DeviceMerge:Complete:" + _sessionId + ":" + sourceFileSpec);
            return Definitions.Success.OkWithNewDatabase;
        }

        /// <summary>Merges one table in a transaction of its own; OnDeviceTableMerged runs after it.</summary>
        private void MergeTable(TableDefinitionDevice table, string downloadTableName, DBConnection destination)
        {
            string destinationTableName = GetDestinationTableNameFromDownloadTableName(downloadTableName);
            var keyColumns = table._primaryKeyColumns.Select(column => column._nameOnDevice).ToList();
            int merged = 0;

            // Each table commits on its own, so tables merged before a failure stay merged.
            DbTransaction transaction = destination.BeginTransaction();
            try
            {
                using (DBCommand sourceCommand = _sourceConnection.NewCommand())
                using (DbDataReader reader = sourceCommand.ExecuteQueryGetDataReader("SELECT * FROM [" + downloadTableName + "]"))
                {
                    var sourceColumns = Enumerable.Range(0, reader.FieldCount).Select(reader.GetName).ToList();
                    // Device columns missing from the download are left out, so an update keeps
                    // their values and an insert leaves them to defaults; extra download columns
                    // are ignored.
                    var columns = table._columns
                        .Select(column => column._nameOnDevice)
                        .Where(name => name == DirtyFlagColumn || sourceColumns.Contains(name, StringComparer.OrdinalIgnoreCase))
                        .ToList();
                    var values = columns.Where(name => !keyColumns.Contains(name)).Select(name => "[" + name + "] = @" + name);
                    // For key ID and columns ID, Name, DirtyFlag this gives UPDATE [T] SET [Name]
                    // = @Name, [DirtyFlag] = @DirtyFlag WHERE [ID] = @ID.
                    string update = "UPDATE [" + destinationTableName + "] SET " + string.Join(", ", values) + " WHERE " + KeyClause(keyColumns);
                    string insert = "INSERT INTO [" + destinationTableName + "] ([" + string.Join("], [", columns) + "]) VALUES (@" + string.Join(", @", columns) + ")";
                    string delete = "DELETE FROM [" + destinationTableName + "] WHERE " + KeyClause(keyColumns);

                    while (reader.Read())
                    {
                        CancelSync.Check();
                        // A null SyncAction yields an empty string here and so counts as an
                        // update.
                        if (reader["SyncAction"].ToString().Trim().Equals(DeleteAction, StringComparison.OrdinalIgnoreCase))
                        {
                            table.OnBeforeDeviceMergeDeleteRecord(destination, reader);
                            Execute(destination, delete, reader, keyColumns);
                        }
                        else if (Execute(destination, update, reader, columns) == 0)
                        {
                            Execute(destination, insert, reader, columns);
                        }
                        // The count covers deletes as well as inserts and updates.
                        merged++;
                    }
                }
                transaction.Commit();
            }
            catch (Exception)
            {
                transaction.Rollback();
                // Rollback undoes every row of this table, then throw rethrows with the original
                // stack.
                throw;
            }

            Logger.Log(LogLevel.Info, "DeviceMerge:" + destinationTableName.PadRight(40) + merged.ToString(CultureInfo.InvariantCulture).PadLeft(7) + " recs");
        }

        private static string KeyClause(List<string> keyColumns)
        {
            // Keys A and B give [A] = @A AND [B] = @B.
            return string.Join(" AND ", keyColumns.Select(name => "[" + name + "] = @" + name));
        }

        /// <summary>Runs the statement with the row's values as parameters; returns the rows affected.</summary>
        private static int Execute(DBConnection destination, string sql, DbDataReader reader, List<string> columns)
        {
            using (DBCommand command = destination.NewCommand())
            {
                foreach (var name in columns)
                {
                    // The delete passes only the key columns, so only those are bound.
                    command.AddParameter("@" + name, name == DirtyFlagColumn ? (object)0 : reader[name]);
                }
                return command.ExecuteCommand(sql);
            }
        }
    }
}
