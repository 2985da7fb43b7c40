using FieldViewMobile.Shared;
using FieldViewMobile.Shared.Services.Interfaces;
using FieldViewMobile.Tests.Sync;
using SQLite;
using Xunit;

namespace FieldViewMobile.Tests;

/// <summary>
/// The rules of the shared services (005) over the device database, with the services that the started app registers
/// (SharedContainer.Setup and App.Initialize).
/// </summary>
[Collection("App")]
public class SharedDatabaseTests(StartedApp app) : IDisposable
{
    public void Dispose() => app.ClearDeviceData();

    [Fact]
    public async Task NoRecordIdIsHandedOut_WhileATableKeyIsStampedLaterThanNow()
    {
        // A table key stamped later than now means the clock went back.
        using (var device = app.NewDeviceDatabase())
            SyncTestHost.Execute(device, "INSERT INTO tbl_DVC_TableKey (TableKeyID, TableName, DeviceID, NextID, CleanNextID, DirtyFlag, SyncUTC) VALUES (40, 'tbl_CMT_Comment', 7, 12, 12, 0, '2999-01-01 00:00:00')");
        var comments = SharedContainer.Container.Resolve<ICommentService>();
        var user = new FieldViewMobile.Shared.Models.User { UserID = 2, OrganisationID = 5 };

        await Assert.ThrowsAsync<FieldViewMobile.Shared.Utils.ClockInconsistencyException>(() => comments.SaveComment("Gate left open", 1, user, "F7.9"));

        using var db = new SQLiteConnection(app.DatabasePath);
        Assert.Equal(12, db.ExecuteScalar<int>("SELECT NextID FROM tbl_DVC_TableKey WHERE TableKeyID = 40"));
        Assert.Equal(0, db.ExecuteScalar<int>("SELECT COUNT(*) FROM tbl_CMT_Comment"));
    }
}
