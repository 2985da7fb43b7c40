/*
 * Runs single sync steps through SyncStepFactory.Execute in the started app's sync container. Each
 * test seeds a fresh device database, and Dispose removes it afterwards. The constructor sets the
 * session id that names the delta files and installs a no-op progress delegate when none is set.
 * Each Execute returns the next state, and the tests assert that state along with the data the
 * step left behind.
 */
using BRANELOR.Data;
using BRANELOR.Sync;
using BRANELOR.Sync.Client;
using FieldView.Sync;
using FieldViewSync.Client;
using Xunit;
using static BRANELOR.Sync.Definitions;

namespace FieldViewMobile.Tests.Sync;

/// <summary>
/// The rules of the sync engine that the sync job's test (Jobs/SyncTests) doesn't show: the device database of the
/// release, which rows go up, how each
/// kind of downloaded change is merged (the server stand-in sends back only updates), the upgrade of an older database,
/// and the numbers of the states.
/// The steps run in the started app's sync container over its device database and folders.
/// </summary>
[Collection("App")]
public class SyncEngineTests : IDisposable
{
    /// <summary>
    /// The session id names the upload and download delta files, so the test and the steps agree on
    /// every path.
    /// </summary>
    private const string Session = "Tab01$20240105093000";
    private static IFolderStructure Folders => DiContainer.Resolve<IFolderStructure>();
    private readonly StartedApp app;

    public SyncEngineTests(StartedApp app)
    {
        this.app = app;
        // The session's id is set before any step runs, because the delta files' names come from
        // it.
        DiContainer.Resolve<ISyncSession>().SessionId = Session;
        // SyncManager installs its progress callback before it runs the steps.
        DiContainer.Resolve<IProgressCallback>().ProgressPercentDelegate ??= (message, percentA, percentB) => { };
    }

    public void Dispose() => app.ClearDeviceData();

    /// <summary>The session's downloaded delta in project 3's work folder: the download table of the given table, filled by the insert.</summary>
    private static void DownloadedDelta(TableDefinition table, string insert)
    {
        var wip = Folders.GetWipFolder(3);
        System.IO.Directory.CreateDirectory(wip);
        var deltaPath = System.IO.Path.Combine(wip, GetDownloadDeltaFileName(Session));
        // The empty file gives the engine a fresh database at that path before the download table
        // is created in it.
        System.IO.File.WriteAllBytes(deltaPath, Array.Empty<byte>());
        using var delta = new DBEngineLite(FieldView.Data.SqliteConnectionString.ConnectionStringFromFile(deltaPath));
        // This creates the table the insert fills, such as tbl_SND_tbl_CMT_Comment_v2 for
        // comments.
        delta.CreateDownloadTable(table);
        SyncTestHost.Execute(delta.GetConnection(), insert);
    }

    [Fact]
    public void DeviceDatabaseOfTheRelease_HasEveryTableWithItsColumns_AndTheSchemaMarker()
    {
        using var connection = app.NewDeviceDatabase();
        Assert.Equal("2.31.0.0", new FieldViewSync.Versions().GetSchemaVersion(connection.GetDbConnection()));
        var tables = SchemaVersion.GetTableClasses("2.31.0.0", null, DbEngineType.SQLite);
        Assert.Contains(typeof(TableDefinition_tbl_MDA_OmniPhoto_v1), tables);
        foreach (var table in tables.Select(type => (TableDefinition)Activator.CreateInstance(type)!))
            foreach (var column in table._columns)
                Assert.Equal(1L, SyncTestHost.Scalar(connection, "SELECT COUNT(*) FROM pragma_table_info(@0) WHERE name = @1", table.GetTableName(), column._nameOnDevice));
    }

    [Fact]
    public void BuildingTheUploadDelta_CopiesDirtyRows_AndClearsTheirFlags()
    {
        using (var device = app.NewDeviceDatabase())
        {
            SyncTestHost.Execute(device, "CREATE TABLE tbl_SNC_DatabaseSource ([GUID] nvarchar(250) NOT NULL); INSERT INTO tbl_SNC_DatabaseSource VALUES ('db-1')");
            SyncTestHost.Execute(device, "INSERT INTO tbl_DVC_LastSync (DeviceID, LastSync) VALUES (7, '2024-01-01 00:00:00')");
            SyncTestHost.Execute(device, "INSERT INTO tbl_CMT_Comment (CommentID, Comments, DirtyFlag, SyncUTC) VALUES ('C1', 'changed', 1, '2024-01-02 00:00:00'), ('C2', 'synced', 0, '2024-01-01 00:00:00')");
        }

        // CreateUploadDB returns UpdateRefDB. Only C1, the row with DirtyFlag 1, reaches
        // tbl_SNU_tbl_CMT_Comment_v2, with the database GUID alongside it.
        Assert.Equal(SyncState.UpdateRefDB, SyncStepFactory.Execute(SyncState.CreateUploadDB));

        using (var upload = SyncTestHost.OpenDatabase(System.IO.Path.Combine(Folders.GetUploadFolder(), GetUploadDeltaFileName(Session))))
        {
            Assert.Equal("C1", SyncTestHost.Scalar(upload, "SELECT group_concat(CommentID) FROM tbl_SNU_tbl_CMT_Comment_v2"));
            Assert.Equal("db-1", SyncTestHost.Scalar(upload, "SELECT GUID FROM tbl_SNC_DatabaseSource"));
        }
        using (var device = SyncTestHost.OpenDatabase(app.DatabasePath))
        {
            Assert.Equal(0L, SyncTestHost.Scalar(device, "SELECT COUNT(*) FROM tbl_CMT_Comment WHERE DirtyFlag = 1"));
        }
    }

    [Fact]
    public void MergingADownloadedDelta_InsertsUpdatesAndDeletesRows()
    {
        using (var device = app.NewDeviceDatabase())
        {
            SyncTestHost.Execute(device, "INSERT INTO tbl_CMT_Comment (CommentID, Comments, DirtyFlag) VALUES ('C1', 'old', 1), ('C2', 'gone', 0)");
        }
        // One row per action: 'U' replaces C1's text, 'D' removes C2 and 'I' adds C3. C1's local
        // DirtyFlag of 1 ends as 0.
        DownloadedDelta(new TableDefinition_tbl_CMT_Comment_v2(), "INSERT INTO tbl_SND_tbl_CMT_Comment_v2 (SyncAction, SyncUTC, CommentID, Comments) VALUES ('U', '2024-01-03', 'C1', 'new'), ('D', '2024-01-03', 'C2', NULL), ('I', '2024-01-03', 'C3', 'added')");

        Assert.Equal(SyncState.DownloadFormTemplateMedia, SyncStepFactory.Execute(SyncState.MergeingOnDevice));

        using var merged = SyncTestHost.OpenDatabase(app.DatabasePath);
        Assert.Equal("C1=new:0,C3=added:0", SyncTestHost.Scalar(merged, "SELECT group_concat(CommentID || '=' || Comments || ':' || DirtyFlag) FROM (SELECT CommentID, Comments, DirtyFlag FROM tbl_CMT_Comment ORDER BY CommentID)"));
        // After the merge, the downloaded delta is found in the archive folder.
        Assert.True(System.IO.File.Exists(System.IO.Path.Combine(Folders.GetArchiveFolder(), GetDownloadDeltaFileName(Session))));
    }

    [Fact]
    public void MergingTheSCurveOfTasksFirstFoundLate_KeepsEveryWeekOnTheTile()
    {
        using (var device = app.NewDeviceDatabase())
        {
            // A recursive CTE fills tbl_SYS_Tally with the numbers 1 to 60, and ScurveDensity is
            // set to 20.
            SyncTestHost.Execute(device, "WITH RECURSIVE t(n) AS (SELECT 1 UNION ALL SELECT n + 1 FROM t WHERE n < 60) INSERT INTO tbl_SYS_Tally (N) SELECT n FROM t");
            SyncTestHost.Execute(device, "INSERT INTO tbl_SET_Setting (SettingID, SettingName, SettingValue) VALUES (1, 'ScurveDensity', '20')");
        }
        DownloadedDelta(new TableDefinition_tbl_TSK_TaskSCurve_v1(), "INSERT INTO tbl_SND_tbl_TSK_TaskSCurve_v1 (SyncAction, LastModified, TaskID, FoundWeek, CompleteWeek) VALUES ('I', '2024-01-03', 'T1', 40, NULL), ('I', '2024-01-03', 'T2', 45, 50)");

        Assert.Equal(SyncState.DownloadFormTemplateMedia, SyncStepFactory.Execute(SyncState.MergeingOnDevice));

        using var merged = SyncTestHost.OpenDatabase(app.DatabasePath);
        // Sorting the series descending lists Found before Complete, giving 11 and 1 weeks per
        // series.
        Assert.Equal("Found:11,Complete:1", SyncTestHost.Scalar(merged, "SELECT group_concat(Series || ':' || Weeks) FROM (SELECT Series, COUNT(*) AS Weeks FROM tbl_TSK_TileSCurve GROUP BY Series ORDER BY Series DESC)"));
    }

    [Fact]
    public void EachStateIsNumberedByItsStepInTheSync_WhateverNameSyncManagerTheFactoryOrAStepGivesIt()
    {
        // For each sampled state, the enum's value must equal its step number.
        foreach (var state in new[] { SyncState.Fact_Analysis, SyncState.Upload_Errors, SyncState.View_Engine_V2_Recreate_Database, SyncState.Recalculate, SyncState.DownloadingDrawings_23, SyncState.Uploading_Logs, SyncState.Completing })
        {
            Assert.Equal((int)state, SyncStepFactory.GetStepNumber(state));
        }
    }

    [Fact]
    public void UpgradingADatabaseFromBefore2_22_MarksItWithTheRelease_AndClearsItsStaleDirtyFlags()
    {
        using (var device = app.NewDeviceDatabase())
        {
            SyncTestHost.Execute(device, "ALTER TABLE [tbl_VER_SchemaVersion_2.31.0.0] RENAME TO [tbl_VER_SchemaVersion_2.21.0.0]");
            SyncTestHost.Execute(device, "INSERT INTO tbl_CMT_Comment (CommentID, Comments, DirtyFlag) VALUES ('C1', 'stale', 1)");
        }

        Assert.Equal(SyncState.BuildingDeltaDatabaseOnServer, SyncStepFactory.Execute(SyncState.CustomizingNewDB));

        using var upgraded = SyncTestHost.OpenDatabase(app.DatabasePath);
        Assert.Equal("2.31.0.0", new FieldViewSync.Versions().GetSchemaVersion(upgraded.GetDbConnection()));
        Assert.Equal("C1:0", SyncTestHost.Scalar(upgraded, "SELECT CommentID || ':' || DirtyFlag FROM tbl_CMT_Comment"));
    }
}
