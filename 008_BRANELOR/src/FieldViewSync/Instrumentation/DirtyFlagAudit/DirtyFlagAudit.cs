/*
 * For each upload table, compares the number of rows the main SQLite database marks with DirtyFlag
 * = 1 against the number of rows the delta database holds, and logs the figures and any warnings
 * through ILogger. Calls go in this order: construct with both connections, call Setup to read the
 * last sync time, call CheckTable once per table type to gather main-database counts into the
 * shared stats list, then call CollateAndReportResults after delta creation, which adds the delta
 * counts and reports. Nothing is reported when delta creation failed.
 */
using FieldView.Data;
using FieldView.Sync;
using FieldViewMobile.Shared.Enums;
using FieldViewSync.Core;
using BRANELOR.Data;
using BRANELOR.Sync;
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;

namespace FieldViewSync.Instrumentation.DirtyFlagAudit
{
    public class DirtyFlagAudit
    {
        // this will attempt to identify extreme cases where the logic will upload many
        // (say more than 1000) records and most (say more than 75%) have already been uploaded earlier
        // This is to lighten the load on FV RESTAPI and even then its likely the actual delta create is failing.
        // We just want to know who it is and the extend of the problem.

        private DbConnection _mainDbConnection;
        /// <summary>
        /// The delta database is queried only after delta creation, for its list of tables and
        /// their row counts.
        /// </summary>
        private DbConnection _deltaDbConnection;
        /// <summary>
        /// Holds one entry per in-scope table passed to CheckTable, and CollateDeltaFileResults
        /// completes each entry.
        /// </summary>
        private List<TableDeltaStats> _tableDeltaStatses;
        /// <summary>
        /// Stays at DateTime.MinValue until Setup runs; until then no MinSyncUtc can be older than
        /// it.
        /// </summary>
        private DateTime _lastDownloadTime;

        public DirtyFlagAudit(DBConnection sourceConnection, DBConnection destinationConnection)
        {
            _mainDbConnection = sourceConnection.GetDbConnection();
            _deltaDbConnection = destinationConnection.GetDbConnection();
            _tableDeltaStatses = new List<TableDeltaStats>();
        }

        public void Setup()
        {
            _lastDownloadTime = GetLastSyncTimestamp();
        }

        private DateTime GetLastSyncTimestamp()
        {
            // The LastSync value is read as text and parsed with the current culture, then only
            // marked as UTC, not converted.
            var scalar = new DbQueryBuilder(_mainDbConnection, "select LastSync from tbl_DVC_LastSync").ExecuteScalarStrict();
            return DateTime.SpecifyKind(DateTime.Parse(scalar.ToString()), DateTimeKind.Utc);
        }

        public void CheckTable(Type tableClass)
        {
            // tableClass must have a parameterless constructor and derive from
            // TableDefinitionDevice; otherwise the creation or the cast throws.
            var tableDefinition = (TableDefinitionDevice)Activator.CreateInstance(tableClass);
            if (TableInScopeForAnalysis(tableDefinition))
            {
                var tableDeltaStats = new TableDeltaStats(tableDefinition);

                CollectMainDatabaseStats(tableDefinition, tableDeltaStats);

                _tableDeltaStatses.Add(tableDeltaStats);
            }
        }

        private void CollectMainDatabaseStats(TableDefinitionDevice tableDefinition, TableDeltaStats tableDeltaStats)
        {
            var row = new DbQueryBuilder(_mainDbConnection, @"
                select 
                    count(*) as DirtyFlagCount, 
                    Min(SyncUtc) as MinSyncUtc, 
                    Max(SyncUtc) as MaxSyncUtc 
                    FROM @@table 
                    where DirtyFlag = 1")
                .Substitute("@@table", tableDefinition.GetTableName())
                .ExecuteRow();

            // A failed cast or lookup is stored in LogMessage instead of being thrown, so one bad
            // table does not stop the audit, and the message appears in that table's report line.
            try
            {
                // With no dirty rows the aggregate still returns one row: count 0 and NULL for
                // both SyncUtc bounds. This unbox succeeds only on a boxed Int64.
                tableDeltaStats.DirtyFlagCount = (Int64)row["DirtyFlagCount"];
                tableDeltaStats.MinSyncUtc = row["MinSyncUtc"];
                tableDeltaStats.MaxSyncUtc = row["MaxSyncUtc"];
            }
            catch (Exception ex)
            {
                tableDeltaStats.LogMessage = ex.Message;
            }
        }

        private bool TableInScopeForAnalysis(TableDefinitionDevice tableDefinition)
        {
            return FlagsSet(tableDefinition, TableDefinition.SyncOptions.Upload);
        }

        private bool FlagsSet(TableDefinitionDevice tableDefinition, TableDefinition.SyncOptions flags)
        {
            var syncOptions = tableDefinition.GetSyncOptions();
            // True only when every bit of flags is also set in syncOptions. Extra bits in
            // syncOptions are ignored.
            return (syncOptions & flags) == flags;
        }

        public void CollateAndReportResults(bool deltaCreationSuccessful)
        {
            // Without a successful delta there is nothing to compare against, so the stats are
            // neither collated nor logged.
            if (deltaCreationSuccessful)
            {

                CollateDeltaFileResults();

                ReportResults();
            }
        }

        private void CollateDeltaFileResults()
        {
            // Read once. List.Contains compares names exactly, including case, and tables absent
            // from the delta keep DeltaRowCount at 0.
            var tableNames = GetDeltaTables();
            foreach (var tableDeltaStats in _tableDeltaStatses)
            {
                var deltaTableName = tableDeltaStats.TableDefinition.GetUploadTableName();
                if (tableNames.Contains(deltaTableName))
                {
                    var deltaRowCount = GetDeltaRowCount(tableDeltaStats.TableDefinition);
                    tableDeltaStats.DeltaRowCount = deltaRowCount;
                }
            }
        }

        private long GetDeltaRowCount(TableDefinitionDevice tableDefinition)
        {
            var scalar = new DbQueryBuilder(_deltaDbConnection, @"
                select 
                count(*) as RowCount
                FROM @@table")
                .Substitute("@@table", tableDefinition.GetUploadTableName())
                .ExecuteScalarStrict();

            // The unbox succeeds only when the scalar is a boxed long.
            return (long)scalar;
        }

        private List<string> GetDeltaTables()
        {
            var tableNames = new List<string>();
            // sqlite_master lists the delta database's tables, so each upload table name can be
            // checked before it is counted.
            using (var dbReader = new DbQueryBuilder(_deltaDbConnection, @"SELECT name FROM sqlite_master WHERE type='table';").ExecuteQueryGetDataReader())
            {
                while (dbReader.Read())
                {
                    tableNames.Add(dbReader.GetString(0));
                }
            }

            return tableNames;
        }

        private void ReportResults()
        {
            // DirtyFlagCount less than DeltaRowCount will occur if any new records are created by MergeResourcer, these wont be in dirty file at all.

            foreach (var tableDeltaStatus in _tableDeltaStatses)
            {
                // Writes one comma-separated line per table: the name, dirty count, delta count,
                // last download time, min and max SyncUtc, and any captured error.
                DiContainer.Resolve<ILogger>().Log(LogLevel.HighDiagnostic, @"DirtyFlagAudit:{0},{1},{2},{3},{4},{5},{6}",
                    tableDeltaStatus.TableDefinition.GetTableName(),
                    tableDeltaStatus.DirtyFlagCount,
                    tableDeltaStatus.DeltaRowCount,
                    FormatDate(_lastDownloadTime),
                    tableDeltaStatus.MinSyncUtc,
                    tableDeltaStatus.MaxSyncUtc,
                    tableDeltaStatus.LogMessage);

                // For example, 5 dirty rows against 7 delta rows logs a Count mismatch warning,
                // while equal counts log nothing.
                CheckRecordCountsMatch(tableDeltaStatus);

                // Check if any records in the delta are earlier than the last sync, ie old.
                // We are only interested in the cases when the delta contains records.

                if (tableDeltaStatus.DeltaRowCount > 0)
                {
                    // DBNull.ToString() returns an empty string, so this also catches a NULL
                    // coming from the Min aggregate.
                    if (tableDeltaStatus.MinSyncUtc == null || tableDeltaStatus.MinSyncUtc.ToString() == string.Empty)
                    {
                        DiContainer.Resolve<ILogger>().Log(LogLevel.HighDiagnostic, @"DirtyFlagAudit:Warning:MinSyncUtc null: {0}: {1} < {2}",
                            tableDeltaStatus.TableDefinition.GetTableName(),
                            "null",
                            FormatDate(_lastDownloadTime));
                    }
                    else
                    {
                        // Parsed the same way as the last sync time and then tagged as UTC, so the
                        // comparison below is between values of the same kind.
                        DateTime utc = DateTime.Parse(tableDeltaStatus.MinSyncUtc.ToString());
                        utc = DateTime.SpecifyKind(utc, DateTimeKind.Utc);

                        if (utc < _lastDownloadTime)
                        {
                            // This is not nec an error. A new record may have been created by merge resourcer which will not have the current sync time.

                            DiContainer.Resolve<ILogger>().Log(LogLevel.HighDiagnostic, @"DirtyFlagAudit:Warning:MinSyncUtc old: {0}: {1} < {2}",
                               tableDeltaStatus.TableDefinition.GetTableName(),
                               FormatDate(utc),
                               FormatDate(_lastDownloadTime));
                        }
                    }
                }
            }
        }

        private object FormatDate(DateTime dateTime)
        {
            // The invariant culture keeps the log format stable. FFFFFFF drops trailing zero
            // fraction digits, so half a second prints as .5, and a whole second drops the dot as
            // well.
            return dateTime.ToString("yyyy-MM-dd HH:mm:ss.FFFFFFF", CultureInfo.InvariantCulture);
        }

        private static void CheckRecordCountsMatch(TableDeltaStats tableDeltaStatus)
        {
            if (tableDeltaStatus.DeltaRowCount != tableDeltaStatus.DirtyFlagCount)
            {
                DiContainer.Resolve<ILogger>().Log(LogLevel.HighDiagnostic, @"DirtyFlagAudit:Warning:Count mismatch: {0}: {1} <> {2}",
                    tableDeltaStatus.TableDefinition.GetTableName(),
                    tableDeltaStatus.DirtyFlagCount,
                    tableDeltaStatus.DeltaRowCount);
            }
        }

        /// <summary>
        /// Holds the results for one table. MinSyncUtc and MaxSyncUtc stay raw database values
        /// because they may be NULL.
        /// </summary>
        public class TableDeltaStats
        {
            public TableDefinitionDevice TableDefinition { get; }
            public Int64 DirtyFlagCount { get; set; }
            public object MinSyncUtc { get; set; }
            public object MaxSyncUtc { get; set; }
            public string LogMessage { get; set; }
            public long DeltaRowCount { get; set; }

            public TableDeltaStats(TableDefinitionDevice tableDefinition)
            {
                TableDefinition = tableDefinition;
            }
        }
    }
}
