/*
 * Declares the download-only S-curve source table, which holds one row per task with the weeks it
 * was found, completed and closed, and rebuilds the chart table tbl_TSK_TileSCurve from it on the
 * device. OnDeviceTableMerged runs a fixed script in order: it drops old tables, fills three
 * temporary running-total tables through a join with tbl_SYS_Tally, copies a thinned Found series
 * and the matching Complete and Closed weeks into tbl_TSK_TileSCurve, then drops the temporary
 * tables. The script reads tbl_SYS_Tally and the ScurveDensity row of tbl_SET_Setting.
 */
using System;
using System.Linq;
using BRANELOR.Sync;
using BRANELOR.Data;
using BRANELOR.Framework;

namespace BRANELOR.Sync
{
    public class TableDefinition_tbl_TSK_TaskSCurve_v1 : TableDefinition_tbl_TSK_TaskSCurve
    {
        /// <summary>
        /// Only Download is set, and no dirty-flag or sync-UTC column is added below.
        /// </summary>
        public override SyncOptions GetSyncOptions() {return SyncOptions.Download; }
        protected override void CreateColumnObjects()
        {
            // TaskID is nvarchar(50) here. The three week columns are nullable, and a task with a
            // null week is left out of that series, because a comparison with NULL in the join is
            // never true.
            AddColumn("TaskID", "nvarchar(50)", ColumnNull.NotNull, ColumnPKDefinition.PrimaryKey);
            AddColumn("FoundWeek", "int", ColumnNull.AllowNull);
            AddColumn("CompleteWeek", "int", ColumnNull.AllowNull);
            AddColumn("ClosedWeek", "int", ColumnNull.AllowNull);
            AddColumn("IssuedToOrganisationID", "int", ColumnNull.AllowNull);
        }
        public override string GetDRCPrimaryKeyDataType()
        {
            return "varchar(20)";
        }

        /// <summary>
        /// The statement order matters: the drops clear tables left by an earlier run, and the
        /// temporary tables must be filled before tbl_TSK_TileSCurve is built from the Found one.
        /// Complete and Closed are inserted last because they filter on its weeks. The script uses
        /// SQLite syntax (DROP TABLE IF EXISTS, autoincrement, two-argument MAX), and the chart
        /// table is rebuilt on every run. For example, 100 Found rows with ScurveDensity 20 give a
        /// step of 100/20 = 5, so IDs 5, 10, …, 100 stay, 20 points.
        /// </summary>
        public override void OnDeviceTableMerged(DBConnection destinationConnection, Definitions.ProgressPercentDelegate progressDelegate)
        {
            Logger.Log(FieldViewMobile.Shared.Enums.LogLevel.Finest, GetTableName() + ".OnDeviceTableMerged():Start");

            // Each series counts the tasks whose week is at or before each tally number N, giving
            // a running total. The cap is the largest week across all three columns. For example,
            // with found weeks 1, 1 and 3 and a top week of 3, found gives 1→2, 2→2, 3→3. A week
            // with no tasks yet has no row, because the join gives it nothing. Found rows are
            // thinned to about ScurveDensity points by keeping every (row count / density)th ID,
            // or every ID when there are fewer rows than the density, unless the weeks stay below
            // the density, in which case all are kept. Complete and closed then keep only the
            // weeks found kept.
            var sql = @"
                DROP TABLE IF EXISTS TMP_FoundScurve;
                DROP TABLE IF EXISTS TMP_CompleteScurve;
                DROP TABLE IF EXISTS TMP_ClosedScurve;
                DROP TABLE IF EXISTS tbl_TSK_TileSCurve;

                CREATE TABLE TMP_FoundScurve (TMP_ScurveID integer primary key autoincrement, Week integer,WeekTotal integer);
                CREATE TABLE TMP_CompleteScurve (TMP_ScurveID integer primary key autoincrement, Week integer,WeekTotal integer);
                CREATE TABLE TMP_ClosedScurve (TMP_ScurveID integer primary key autoincrement, Week integer,WeekTotal integer);

                  Insert Into TMP_FoundScurve (WeekTotal,Week)
                  SELECT COUNT(*) AS WeekTotal, tbl_SYS_Tally.N AS Week 
                        FROM tbl_TSK_TaskSCurve  
                        JOIN tbl_SYS_Tally  ON FoundWeek <= tbl_SYS_Tally.N 
                        WHERE tbl_SYS_Tally.N <= 
                         (
                             SELECT MAX(MaxWeek) 
                             FROM 
                             ( 
                                 SELECT MAX(FoundWeek) AS MaxWeek FROM tbl_TSK_TaskSCurve WHERE FoundWeek IS NOT NULL UNION 
                                 SELECT MAX(CompleteWeek) AS MaxWeek FROM tbl_TSK_TaskSCurve WHERE CompleteWeek IS NOT NULL UNION 
                                 SELECT MAX(ClosedWeek) AS MaxWeek FROM tbl_TSK_TaskSCurve WHERE ClosedWeek IS NOT NULL 
                             ) Temp
                         )                         
                        GROUP BY tbl_SYS_Tally.N 
                        ORDER BY tbl_SYS_Tally.N;

                  Insert Into TMP_CompleteScurve (WeekTotal,Week)
                  SELECT COUNT(*) AS WeekTotal, tbl_SYS_Tally.N AS Week 
                        FROM tbl_TSK_TaskSCurve 
                        JOIN tbl_SYS_Tally ON CompleteWeek <= tbl_SYS_Tally.N 
                        WHERE tbl_SYS_Tally.N <= 
                         (
                             SELECT MAX(MaxWeek) 
                             FROM 
                             ( 
                                 SELECT MAX(FoundWeek) AS MaxWeek FROM tbl_TSK_TaskSCurve WHERE FoundWeek IS NOT NULL UNION 
                                 SELECT MAX(CompleteWeek) AS MaxWeek FROM tbl_TSK_TaskSCurve WHERE CompleteWeek IS NOT NULL UNION 
                                 SELECT MAX(ClosedWeek) AS MaxWeek FROM tbl_TSK_TaskSCurve WHERE ClosedWeek IS NOT NULL 
                             ) Temp
                         )                         
                        GROUP BY tbl_SYS_Tally.N 
                        ORDER BY tbl_SYS_Tally.N;

                  Insert Into TMP_ClosedScurve (WeekTotal,Week)
                  SELECT COUNT(*) AS WeekTotal, tbl_SYS_Tally.N AS Week 
                        FROM tbl_TSK_TaskSCurve 
                        JOIN tbl_SYS_Tally ON ClosedWeek <= tbl_SYS_Tally.N 
                        WHERE tbl_SYS_Tally.N <= 
                         (
                             SELECT MAX(MaxWeek) 
                             FROM 
                             ( 
                                 SELECT MAX(FoundWeek) AS MaxWeek FROM tbl_TSK_TaskSCurve WHERE FoundWeek IS NOT NULL UNION 
                                 SELECT MAX(CompleteWeek) AS MaxWeek FROM tbl_TSK_TaskSCurve WHERE CompleteWeek IS NOT NULL UNION 
                                 SELECT MAX(ClosedWeek) AS MaxWeek FROM tbl_TSK_TaskSCurve WHERE ClosedWeek IS NOT NULL 
                             ) Temp
                         )                         
                        GROUP BY tbl_SYS_Tally.N 
                        ORDER BY tbl_SYS_Tally.N;

                CREATE TABLE tbl_TSK_TileSCurve AS  
                Select Week,WeekTotal,'Found' AS Series from TMP_FoundScurve
                WHERE ((Select MAX(Week) as MaxID FROM TMP_FoundScurve) < (SELECT SettingValue FROM tbl_SET_Setting tss WHERE tss.SettingName = 'ScurveDensity'))
                OR (TMP_SCurveID % (Select MAX(1, (Select MAX(TMP_SCurveID) as MaxID FROM TMP_FoundScurve)/SettingValue) from tbl_SET_Setting where SettingName = 'ScurveDensity' ) = 0);
                
                Insert Into tbl_TSK_TileSCurve (Week,WeekTotal,Series)
                Select Week,WeekTotal,'Complete' AS Series from TMP_CompleteScurve
                WHERE TMP_CompleteScurve.Week IN (SELECT Week FROM tbl_TSK_TileSCurve);
                
                Insert Into tbl_TSK_TileSCurve (Week,WeekTotal,Series)
                Select Week,WeekTotal,'Closed' AS Series from TMP_ClosedScurve
                WHERE TMP_ClosedScurve.Week IN (SELECT Week FROM tbl_TSK_TileSCurve);


                Drop table TMP_FoundScurve;
                Drop table TMP_CompleteScurve;
                Drop table TMP_ClosedScurve";

            // The script is split on every semicolon and each piece runs as its own command, so no
            // statement may contain a semicolon inside a string literal; the last statement has no
            // trailing semicolon, so no empty piece is produced.
            var sqls = sql.Split(';');

            // If tbl_TSK_TaskSCurve is empty, the top-week subquery yields NULL, N <= NULL is
            // never true, and tbl_TSK_TileSCurve is created with no rows. With no ScurveDensity
            // setting, both Found conditions evaluate to NULL, so no Found row is kept, and
            // through the IN filters no Complete or Closed row is kept either.
            foreach (var s in sqls)
            {
                // If ExecuteCommand throws, the loop stops there and later statements do not run;
                // any temporary tables already created stay until the next run's DROP TABLE IF
                // EXISTS removes them.
                destinationConnection.ExecuteCommand(s);
            }

            // This line is reached only after every piece has been executed.
            Logger.Log(FieldViewMobile.Shared.Enums.LogLevel.Finest, GetTableName() + ".OnDeviceTableMerged():Finished");
        }
    }
}
