using FieldViewMobile.Shared;
using FieldViewMobile.Shared.PDF;
using FieldViewMobile.Shared.Services.Interfaces;
using FieldViewMobile.Tests.Sync;
using SQLite;
using UglyToad.PdfPig;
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

    [Fact]
    public async Task FormPdfHoldsTheTitleAndTheAnswers()
    {
        using (var db = app.NewDeviceDatabase())
        {
            foreach (var sql in new[]
            {
                "INSERT INTO tbl_GEO_Element (ElementID, Description, Active, DrawingOnDevice) VALUES (3, 'Level 2', 1, 0)",
                "INSERT INTO tbl_WKF_WorkFlowTemplateDetail (WorkFlowTemplateDetailID, Description, ReadOnlyAttachments) VALUES (4, 'Open', 0)",
                "INSERT INTO tbl_WKF_WorkFlow (WorkFlowID, WorkFlowTemplateDetailID) VALUES ('7.1', 4)",
                "INSERT INTO tbl_ORG_Organisation (OrganisationID, NAME, ProjectOrganisationTreeID) VALUES (5, 'Acme', 50)",
                "INSERT INTO tbl_ORG_Person (PersonID, Forename, Surname, OrganisationID) VALUES ('P1', 'Ann', 'Lee', 5)",
                // Template 100: a group (3) of two text questions (4, type 9), then a dynamic table group (6) of one column.
                "INSERT INTO tbl_FRM_FormTemplate (FormTemplateID, ShortQuestion, ParentID, SortOrder, FormTemplateNodeTypeID, QuestionTypeID, Version, FormTitle, AnswerReadOnly, UseThumbnailMediaOnDevice) VALUES " +
                "(100, 'Site Check', 0, 0, 1, NULL, '3', 0, 0, 0), (101, 'Safety', 100, 1, 3, NULL, NULL, 0, 0, 0), " +
                "(102, 'Scaffold tagged?', 101, 2, 4, 9, NULL, 0, 0, 0), (103, 'Inspector', 101, 3, 4, 9, NULL, 0, 0, 0), " +
                "(104, 'Defects', 100, 4, 6, NULL, NULL, 0, 0, 0), (105, 'Defect', 104, 5, 4, 9, NULL, 0, 0, 0)",
                "INSERT INTO tbl_FRM_FormTemplateTree (FormTemplateTreeID, FormTemplateID, ParentID) SELECT FormTemplateID, FormTemplateID, 100 FROM tbl_FRM_FormTemplate WHERE FormTemplateID > 100",
                "INSERT INTO tbl_FRM_Form (FormID, FormTemplateID, Description, ElementID, CurrentWorkFlowID, PersonID, Date, TotalQuestionCount, RequiredQuestionCount, RequiredQuestionsAnsweredCount) " +
                "VALUES ('F7.9', 100, 'Scaffold Inspection', 3, '7.1', 'P1', '2024-03-01 08:30:00', 3, 0, 0)",
                "INSERT INTO tbl_FRM_FormAnswer (FormAnswerID, FormID, FormTemplateID, AnswerText, AnswerValue, Date, Deleted, FormAnswerLinkID, FormAnswerLinkDate) VALUES " +
                "('7.20', 'F7.9', 102, 'Yes, tag 4411', 'Yes', '2024-03-01 08:31:00', 0, NULL, NULL), ('7.21', 'F7.9', 103, 'Ann Lee', 'Ann Lee', '2024-03-01 08:32:00', 0, NULL, NULL), " +
                "('7.22', 'F7.9', 105, 'Loose clamp', 'Loose clamp', '2024-03-01 08:33:00', 0, '7.22', '2024-03-01 08:33:00')",
            })
            {
                SyncTestHost.Execute(db, sql);
            }
        }

        // The PDF screen (PdfViewActivity) makes the folder before it generates.
        Directory.CreateDirectory(PdfGeneration.GetTemporaryFolderPath());
        var uri = await PdfGeneration.GeneratePdfAsync(app.DatabasePath, "F7.9");

        Assert.StartsWith(Path.Combine(app.Root, "cache", "PDFViewTmp", "F7.9-"), uri.LocalPath);
        using var pdf = PdfDocument.Open(uri.LocalPath);
        var text = string.Join("\n", pdf.GetPages().Select(p => string.Join(" ", p.GetWords().Select(w => w.Text))));
        Assert.Contains("Scaffold Inspection", text);
        Assert.Contains("Yes, tag 4411", text);
        Assert.Contains("Loose clamp", text);
        Assert.Contains("Page 1 of 1", text);
    }
}
