using Android.App;
using Android.Content;
using FieldViewMobile.Droid.Activities;
using FieldViewMobile.Tests.Sync;
using Xunit;

namespace FieldViewMobile.Tests.Jobs;

/// <summary>The form's PDF screen: the PDF of a form in the device database is made in the temporary folder and shared.</summary>
[Collection("App")]
public class FormPdfTests(StartedApp app)
{
    /// <summary>The device database with form F7.9 (template "Site Check", one answered question).</summary>
    internal static string DatabaseWithAForm(StartedApp app)
    {
        var database = Path.Combine(app.Root, "no_backup", "BRANELOR", "Database", "Obretia.sdf");
        using (var db = SyncTestHost.CreateDeviceDatabase(database))
            foreach (var sql in new[]
            {
                "INSERT INTO tbl_GEO_Element (ElementID, Description, Active, DrawingOnDevice) VALUES (3, 'Level 2', 1, 0)",
                "INSERT INTO tbl_WKF_WorkFlowTemplateDetail (WorkFlowTemplateDetailID, Description, ReadOnlyAttachments) VALUES (4, 'Open', 0)",
                "INSERT INTO tbl_WKF_WorkFlow (WorkFlowID, WorkFlowTemplateDetailID) VALUES ('7.1', 4)",
                "INSERT INTO tbl_FRM_FormTemplate (FormTemplateID, ShortQuestion, ParentID, SortOrder, FormTemplateNodeTypeID, QuestionTypeID, Version, FormTitle, AnswerReadOnly, UseThumbnailMediaOnDevice) VALUES " +
                "(100, 'Site Check', 0, 0, 1, NULL, '3', 0, 0, 0), (101, 'Scaffold tagged?', 100, 1, 4, 9, NULL, 0, 0, 0)",
                "INSERT INTO tbl_FRM_FormTemplateTree (FormTemplateTreeID, FormTemplateID, ParentID) VALUES (101, 101, 100)",
                "INSERT INTO tbl_FRM_Form (FormID, FormTemplateID, Description, ElementID, CurrentWorkFlowID, Date, TotalQuestionCount, RequiredQuestionCount, RequiredQuestionsAnsweredCount) " +
                "VALUES ('F7.9', 100, 'Scaffold Inspection', 3, '7.1', '2024-03-01 08:30:00', 1, 0, 0)",
                "INSERT INTO tbl_FRM_FormAnswer (FormAnswerID, FormID, FormTemplateID, AnswerText, AnswerValue, Date, Deleted) VALUES ('7.20', 'F7.9', 101, 'Yes, tag 4411', 'Yes', '2024-03-01 08:31:00', 0)",
            })
                SyncTestHost.Execute(db, sql);
        return database;
    }

    [Fact]
    public async Task TheFormsPdfIsMadeAndShared()
    {
        var database = DatabaseWithAForm(app);
        var intent = new Intent().SetClassName(AndroidHost.PackageName, "com.obratra.fieldview.PdfViewActivity")
            .PutExtra("PDFFormId", "F7.9").PutExtra("PDFFormTitle", "Site Check");
        var screen = (PdfViewActivity)AndroidHost.StartActivity(intent, AndroidHost.Application, -1);
        var share = FieldViewMobile.Droid.Resource.Id.pdf_view_share;
        for (var waited = 0; !screen.IsFinishing && AndroidHost.Activities.Last() == screen && waited < 600; waited++)
        {
            AndroidHost.SelectMenuItem(screen, share);
            await Task.Delay(50);
        }

        // The PDF is made in the temporary folder and offered to other apps through the app's FileProvider.
        var pdf = Assert.Single(Directory.GetFiles(Path.Combine(app.Root, "cache", "PDFViewTmp")));
        var send = Assert.IsType<ChooserActivity>(AndroidHost.Activities.Last()).Target;
        Assert.Equal((Intent.ActionSend, "application/pdf"), (send.Action, send.Type));
        var uri = (Android.Net.Uri)send.GetParcelableExtra(Intent.ExtraStream);
        Assert.Equal("content://com.obratra.fieldview.fileprovider/cache/PDFViewTmp/" + Path.GetFileName(pdf), uri.ToString());
        using var shared = AndroidHost.ContentResolver.OpenInputStream(uri);
        Assert.Equal(File.ReadAllBytes(pdf), new BinaryReader(shared).ReadBytes(1 << 20));
        AndroidHost.Activities.Last().Finish();
        File.Delete(database);
    }
}
