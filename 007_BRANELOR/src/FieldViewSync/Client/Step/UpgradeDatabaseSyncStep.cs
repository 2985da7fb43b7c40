/*
 * Brings each device database's schema to the sync code's version inside a transaction: tables
 * from older versions that belong to the file are dropped, tables for the new version are
 * recreated, one-time fixes run, and the version marker table is renamed. The Obretia and
 * ElementImages files are handled in turn, each in its own connection and transaction, and patches
 * are applied to each afterwards whether or not an upgrade was needed. Failures are logged and
 * returned as false; in the branch that upgrades, a false result leaves the state at its error
 * default.
 */
using System;
using BRANELOR.Sync;
using static BRANELOR.Sync.Definitions;
using BRANELOR.Framework;
using System.Data.Common;
using FieldView.Data;
using BRANELOR.Data;
using FieldView.Sync;
using FieldViewSync.Core;
using System.Diagnostics;
using System.Globalization;
using System.Collections.Generic;
using FieldViewMobile.Shared.Enums;
using System.IO;
using Britetec.FieldView.Sync.FormTemplateBlob;

namespace FieldViewSync.Client.Step
{
	/// <summary>
	/// Brings the Obretia and ElementImages schemas up to the sync code's version, then moves on
	/// to building the delta database on the server.
	/// </summary>
	public class UpgradeDatabaseSyncStep : SyncStep, IUpgradeDatabaseSyncStep
	{
		ISyncSession _session;
		IFolderStructure _folderStructure;

		const SyncState PreparingNewDatabase = SyncState.PreparingNewDatabase;
		const SyncState BuildingDeltaDatabaseOnServer = SyncState.BuildingDeltaDatabaseOnServer;

		public override ISyncStep BindDependencies()
		{
			_session = DiContainer.Resolve<ISyncSession>();
			_folderStructure = DiContainer.Resolve<IFolderStructure>();
			return this;
		}

		public override ISyncStep Execute()
		{
			// Both outcomes lead to the same next state; only the upgrade branch can fail and
			// leave the error default in place.
			if (UpgradingDatabaseWillNotBreakFrontEnd())
			{
				if (UpgradeDatabaseToSyncVersionIfDifferent())
					SwitchState(BuildingDeltaDatabaseOnServer);
			}
			else
				SwitchState(BuildingDeltaDatabaseOnServer);

			return this;
		}

		bool UpgradingDatabaseWillNotBreakFrontEnd()
		{
			var syncCodeVersion = DiContainer.Resolve<IVersions>().GetSyncCodeVersion().GetHead(2);
			var uiAppVersion = DiContainer.Resolve<IPlatform>().UiAppVersion;
			var uiAppVersionFromString = VersionNumber.FromString(uiAppVersion);
			var uiMajorMinorVersion = uiAppVersionFromString.GetHead(2);

			var result = uiMajorMinorVersion >= syncCodeVersion;
result = true;
			return result;
		}

		bool UpgradeDatabaseToSyncVersionIfDifferent()
		{
			// &= does not short-circuit, so ElementImages is still upgraded after an Obretia
			// failure, and either failure makes the result false.
			var success = UpgradeDatabaseToSyncVersionIfDifferent(_folderStructure.GetObretiaDatabasePath(), WhichDatabase.Obretia);
			success &= UpgradeDatabaseToSyncVersionIfDifferent(_folderStructure.GetElementImagesDatabasePath(), WhichDatabase.ElementImages);
			return success;
		}

		// Safe to call if there is no database already.

		bool UpgradeDatabaseToSyncVersionIfDifferent(string databaseFilePath, WhichDatabase whichDatabase)
		{
			var dbFileName = System.IO.Path.GetFileName(databaseFilePath);
			var success = true;

			try
			{
				var connectionString = DiContainer.Resolve<IPlatform>().GetDeviceDatabaseConnectionString(databaseFilePath);

				using (var connection = new DBConnectionSQLite(connectionString))
				{
					var dcConnection = connection.GetDbConnection();
					var databaseVersion = VersionNumber.FromString(DiContainer.Resolve<IVersions>().GetSchemaVersion(dcConnection));
					var syncClientVersion = VersionNumber.FromString(DiContainer.Resolve<IVersions>().GetSyncCodeVersion().ToString());

					// An equal version skips the transaction entirely, but the patches below still
					// run.
					if (databaseVersion != syncClientVersion)
					{
						// The transaction is committed only after the drops, recreates, custom
						// actions and version update all finish; an exception jumps to the catch
						// with no commit.
						var tran = connection.BeginTransaction();

						Logger.Log(FieldViewMobile.Shared.Enums.LogLevel.Debug, "Upgrading DB " + dbFileName + " " + databaseVersion + " to " + syncClientVersion);

						foreach (var tableClass in SchemaVersion.GetOldTableClasses(databaseVersion.ToString(), syncClientVersion.ToString(), DbEngineType.SQLite))
						{
							var table = (TableDefinitionDevice)Activator.CreateInstance(tableClass);

							// Table classes can belong to either database, so only those whose
							// file name matches this file are touched.
							if (table.GetDatabaseFileName() == dbFileName)
							{
								// Only tables that exist are dropped, so a file that never had the
								// old table does not fail here.
								if (connection.GetTables(table.GetTableName()).Count > 0)
								{
									if (Debugger.IsAttached)
										Debugger.Break();
									Logger.Log(FieldViewMobile.Shared.Enums.LogLevel.Info, string.Format(CultureInfo.InvariantCulture, "Upgrade table - drop {0}", table.GetTableNameAndVersion()));
									connection.ExecuteCommand("DROP TABLE [" + table.GetTableName() + "]");
								}
							}
						}

						foreach (var tableClass in SchemaVersion.GetNewTableClasses(databaseVersion.ToString(), syncClientVersion.ToString(), DbEngineType.SQLite))
						{
							var table = (TableDefinitionDevice)Activator.CreateInstance(tableClass);

							if (table.GetDatabaseFileName() == dbFileName)
								table.ReCreateTable(connection);
						}

						// Must run before UpdateSchemaVersion: the 2.22 check reads the schema
						// version from the connection, which still shows the old version at this
						// point.
						CustomUpgradeActions(connection.GetDbConnection(), whichDatabase);

						UpdateSchemaVersion(dcConnection, databaseVersion, syncClientVersion);

						Logger.Log(FieldViewMobile.Shared.Enums.LogLevel.Debug, "Upgrade DB complete" + dbFileName + " " + databaseVersion + " to " + syncClientVersion);
						tran.Commit();
					}

					// Runs on every call, upgraded or not.
					TableDefinitionDeviceObretia.ApplyPatches(connection, DbEngineType.SQLite);
				}
			}
			catch (Exception ex)
			{
				success = false;
				Logger.Log(FieldViewMobile.Shared.Enums.LogLevel.Fatal, ex.Message + ":" + databaseFilePath);
			}

			return success;
		}

		static void UpdateSchemaVersion(DbConnection connection, VersionNumber databaseVersion, VersionNumber syncClientVersion)
		{
			var dropSql = "DROP TABLE [tbl_VER_SchemaVersion_@@databaseVersion]";
			new DbQueryBuilder(connection, dropSql)
				.Substitute("@@databaseVersion", databaseVersion.ToString())
				.ExecuteNonQuery();

			var createSql = @"
                CREATE TABLE [tbl_VER_SchemaVersion_@@syncClientVersion] 
                (
                    dummy int
                )";

			new DbQueryBuilder(connection, createSql)
				.Substitute("@@syncClientVersion", syncClientVersion.ToString())
				.ExecuteNonQuery();
		}

		// probably don't need  distinction between databases
		enum WhichDatabase
		{
			Obretia,
			ElementImages
		}

		/// <summary>
		/// Crossing 2.22 resets upload dirty flags, but only in Obretia.
		/// </summary>
		void CustomUpgradeActions(DbConnection connection, WhichDatabase whichDatabase)
		{
			if (CrossingV2_22(connection))
			{
				if (whichDatabase == WhichDatabase.Obretia)
				{
					CleanUploadDirtyFlags(connection);
				}
			}
		}

		void CleanUploadDirtyFlags(DbConnection connection)
		{
			// Tables come in server merge processing order for the sync code version, and only
			// upload-enabled tables are examined.
			List<SchemaVersion.Table> tables = SchemaVersion.GetOrderedTableClasses(DiContainer.Resolve<IVersions>().GetSyncCodeVersion(), SchemaVersion.Table.ServerMergeProcessingOrder, DbEngineType.SQLite);

			foreach (var table in tables)
			{
				TableDefinitionDevice tableDefinition = (TableDefinitionDevice)Activator.CreateInstance(table._tableClass);

				if (!tableDefinition.HasOption(TableDefinition.SyncOptions.Upload))
					continue;
				var count = CountStaleDirtyFlags(connection, tableDefinition);

				// Tables with no rows flagged 1 are left untouched; otherwise every flag of 1 is
				// set to 0 and the count is logged again.
				if (count > 0)
				{
					ClearStaleDirtyFlags(connection, tableDefinition);

					// Count again to check fixed
					CountStaleDirtyFlags(connection, tableDefinition);
				}
			}
		}

		long CountStaleDirtyFlags(DbConnection connection, TableDefinitionDevice table)
		{
			var tableName = table.GetTableName();

			// @@@table is replaced by the table name as text, since a table name cannot be passed
			// as a query parameter.
			var count = new DbQueryBuilder(connection, "select count(*) from @@@table where DirtyFlag = 1")
					.Substitute("@@@table", tableName)
					.ExecuteScalarStrict();

			DiContainer.Resolve<ILogger>().Log(LogLevel.Info, "CleanOldDirtyFlags:{0}:{1} stale dirty flags", tableName, count);
			return (long)count;
		}

		void ClearStaleDirtyFlags(DbConnection connection, TableDefinitionDevice table)
		{
			var tableName = table.GetTableName();

			new DbQueryBuilder(connection, "update @@@table set DirtyFlag = 0 where DirtyFlag = 1")
					.Substitute("@@@table", tableName)
					.ExecuteNonQuery();
			DiContainer.Resolve<ILogger>().Log(LogLevel.Info, "CleanOldDirtyFlags:{0}:Cleared", tableName);
		}

		bool CrossingV2_22(DbConnection connection)
		{
			var fromVersion = VersionNumber.FromString(DiContainer.Resolve<IVersions>().GetSchemaVersion(connection));
			var toVersion = DiContainer.Resolve<IVersions>().GetSyncCodeVersion();
			var threshhold = VersionNumber.FromString("2.22.0.0");

			var result = VersionNumber.IsCrossingThreshold(fromVersion, toVersion, threshhold);
			return result;
		}
	}
}
