using FieldViewMobile.Droid.Messages;
using FieldViewMobile.Shared;
using FieldViewMobile.Shared.Models;
using FieldViewMobile.Shared.Services.Interfaces;
using FieldViewMobile.Tests.Sync;
using MvvmCross.Plugin.Messenger;
using SQLite;
using Xunit;

namespace FieldViewMobile.Tests.Jobs;

/// <summary>The shared services over the device database, as the started app's SharedContainer gives them out, and the
/// rule their record ids rest on.</summary>
[Collection("App")]
public class SharedServicesTests(StartedApp app) : IDisposable
{
    public void Dispose() => app.ClearDeviceData();

    [Fact]
    public async Task AFormCreatedAndAnswered_TakesItsIdsFromTheTableKeys_IsMarkedForUpload_AndIsAudited()
    {
        using (var device = app.NewDeviceDatabase())
        {
            SyncTestHost.Execute(device, "INSERT INTO tbl_DVC_Device (DeviceID, ProjectID, Name, SyncTechnologyID) VALUES (7, 3, 'Tab01', 1)");
            SyncTestHost.Execute(device, "INSERT INTO tbl_DVC_TableKey (TableKeyID, TableName, DeviceID, NextID, CleanNextID, DirtyFlag, SyncUTC) VALUES " +
                "(1, 'tbl_FRM_Form', 7, 9, 9, 0, '2020-01-01 00:00:00'), (2, 'tbl_FRM_FormAnswer', 7, 20, 20, 0, '2020-01-01 00:00:00'), " +
                "(3, 'tbl_LOG_AuditLog', 7, 30, 30, 0, '2020-01-01 00:00:00'), (4, 'tbl_LOG_AuditLogDetail', 7, 40, 40, 0, '2020-01-01 00:00:00')");
            SyncTestHost.Execute(device, "INSERT INTO tbl_FRM_FormTemplate (FormTemplateID, ShortQuestion, ParentID, SortOrder, FormTemplateNodeTypeID, QuestionTypeID, FormTitle, AnswerReadOnly, UseThumbnailMediaOnDevice) VALUES " +
                "(100, 'Site Check', 0, 0, 1, NULL, 0, 0, 0), (102, 'Scaffold tagged?', 100, 1, 4, 9, 0, 0, 0)");
            SyncTestHost.Execute(device, "INSERT INTO tbl_FRM_FormTemplateTree (FormTemplateTreeID, FormTemplateID, ParentID) VALUES (102, 102, 100)");
        }
        var forms = SharedContainer.Container.Resolve<IFormService>();
        var answers = SharedContainer.Container.Resolve<IFormAnswerService>();

        var form = (await forms.SaveNewForm(new Form { FormTemplateID = 100, Description = "Scaffold Inspection", UserID = 2 })).Item;
        await forms.CreateAuditLog(form.FormID, 2, false);
        var question = Assert.Single(await forms.GetFormStructureWithAnswers(form.FormID));
        var answer = (await answers.SaveFormAnswer(question, 2, "Yes, tag 4411", "Yes")).Item;

        Assert.Equal("F7.10", form.FormID);
        Assert.Equal("7.21", answer.FormAnswerID);
        using var db = new SQLiteConnection(app.DatabasePath);
        Assert.Equal("3:1", db.ExecuteScalar<string>("SELECT ProjectID || ':' || DirtyFlag FROM tbl_FRM_Form WHERE FormID = 'F7.10'"));
        Assert.Equal("Yes, tag 4411:1", db.ExecuteScalar<string>("SELECT AnswerText || ':' || DirtyFlag FROM tbl_FRM_FormAnswer WHERE FormID = 'F7.10'"));
        Assert.Equal("7.31 F7.10 create Form:1,7.32 7.21 Add Form Answer:1", db.ExecuteScalar<string>(
            "SELECT group_concat(AuditLogID || ' ' || OwnerID || ' ' || ActionDesc || ':' || DirtyFlag) FROM (SELECT * FROM tbl_LOG_AuditLog ORDER BY AuditLogID)"));
        Assert.Equal("AnswerValue Yes,AnswerText Yes, tag 4411", db.ExecuteScalar<string>(
            "SELECT group_concat(FieldName || ' ' || NewData) FROM (SELECT * FROM tbl_LOG_AuditLogDetail WHERE AuditLogID = '7.32' ORDER BY AuditLogDetailID)"));
        Assert.Equal("10,21,32,42", db.ExecuteScalar<string>("SELECT group_concat(NextID) FROM (SELECT NextID FROM tbl_DVC_TableKey ORDER BY TableKeyID)"));
    }

    [Fact]
    public async Task NoRecordIdIsHandedOut_WhileATableKeyIsStampedLaterThanNow()
    {
        // A table key stamped later than now means the clock went back.
        using (var device = app.NewDeviceDatabase())
            SyncTestHost.Execute(device, "INSERT INTO tbl_DVC_TableKey (TableKeyID, TableName, DeviceID, NextID, CleanNextID, DirtyFlag, SyncUTC) VALUES (40, 'tbl_CMT_Comment', 7, 12, 12, 0, '2999-01-01 00:00:00')");
        var comments = SharedContainer.Container.Resolve<ICommentService>();
        var user = new User { UserID = 2, OrganisationID = 5 };
        // The app's screens are told, to return to the login.
        var told = 0;
        using (SharedContainer.Container.Resolve<IMvxMessenger>().Subscribe<ClockInconsistencyDetectedMessage>(m => told++))
            await Assert.ThrowsAsync<FieldViewMobile.Shared.Utils.ClockInconsistencyException>(() => comments.SaveComment("Gate left open", 1, user, "F7.9"));
        Assert.Equal(1, told);

        using var db = new SQLiteConnection(app.DatabasePath);
        Assert.Equal(12, db.ExecuteScalar<int>("SELECT NextID FROM tbl_DVC_TableKey WHERE TableKeyID = 40"));
        Assert.Equal(0, db.ExecuteScalar<int>("SELECT COUNT(*) FROM tbl_CMT_Comment"));
    }
}
