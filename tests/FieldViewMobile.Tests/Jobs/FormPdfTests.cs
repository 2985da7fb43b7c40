/*
 * Checks the PDF made from a form held in the device database. DatabaseWithAForm seeds one form,
 * and every test starts from it. The screen test starts the PDF screen by intent and keeps
 * choosing share until a chooser opens, then reads the PDF back with PdfPig. The other two tests
 * add one more question and answer and call the generator directly. Dispose clears the device data
 * after each test, because the tests share one started app through the "App" collection.
 */
using Android.App;
using Android.Content;
using FieldViewMobile.Droid.Activities;
using FieldViewMobile.Tests.Sync;
using SkiaSharp;
using UglyToad.PdfPig;
using Xunit;

namespace FieldViewMobile.Tests.Jobs;

/// <summary>The form's PDF screen: the PDF of a form in the device database is made in the temporary folder and shared.</summary>
[Collection("App")]
public class FormPdfTests(StartedApp app) : IDisposable
{
    /// <summary>
    /// Runs after every test, so rows and files one test leaves can't reach the next one in the
    /// shared app.
    /// </summary>
    public void Dispose() => app.ClearDeviceData();

    /// <summary>The device database with form F7.9 of template "Site Check": a group of two answered text questions, then
    /// a dynamic table group with one row.</summary>
    internal static void DatabaseWithAForm(StartedApp app)
    {
        // The using closes the connection when the method returns, so every row is in the file
        // before the screen or the generator opens it.
        using var db = app.NewDeviceDatabase();
        // The inserts run in this order, and the tree insert must follow the template insert
        // because it selects from it: templates 101 to 105 each get a tree row with their own id
        // and ParentID 100.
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
            SyncTestHost.Execute(db, sql);
    }

    [Fact]
    public void TheFormsPdfIsMadeAndShared()
    {
        DatabaseWithAForm(app);
        // Starts the screen by its class name, the way the app does, with the form id and its
        // title passed as extras.
        var intent = new Intent().SetClassName(AndroidHost.PackageName, "com.obratra.fieldview.PdfViewActivity")
            .PutExtra("PDFFormId", "F7.9").PutExtra("PDFFormTitle", "Site Check");
        var screen = (PdfViewActivity)AndroidHost.StartActivity(intent, AndroidHost.Application, -1);
        var share = FieldViewMobile.Droid.Resource.Id.pdf_view_share;
        // Share is offered once the PDF is made.
        StartedApp.WaitFor(() =>
        {
            // Choosing share before the PDF is made leaves the screen on top. The wait keeps
            // choosing it until another activity, the chooser, is pushed above the screen.
            AndroidHost.SelectMenuItem(screen, share);
            return AndroidHost.Activities.Last() != screen;
        });

        // The PDF is made in the temporary folder and offered to other apps through the app's FileProvider.
        var pdf = Assert.Single(Directory.GetFiles(Path.Combine(app.Root, "cache", "PDFViewTmp")));
        // Only the form id and dash at the start of the name are checked; the rest of the name is
        // left open.
        Assert.StartsWith("F7.9-", Path.GetFileName(pdf));
        using (var document = PdfDocument.Open(pdf))
        {
            // Words on a page are joined by single spaces and pages by newlines. Each phrase
            // checked below must therefore sit on one page with single spaces between its words.
            var text = string.Join("\n", document.GetPages().Select(p => string.Join(" ", p.GetWords().Select(w => w.Text))));
            Assert.Contains("Scaffold Inspection", text);
            Assert.Contains("Yes, tag 4411", text);
            Assert.Contains("Loose clamp", text);
            // The footer reads one page of one, so the whole seeded form fits on a single page.
            Assert.Contains("Page 1 of 1", text);
        }
        // The share goes through a chooser, and Target is the send intent that the chooser wraps.
        var send = Assert.IsType<ChooserActivity>(AndroidHost.Activities.Last()).Target;
        Assert.Equal((Intent.ActionSend, "application/pdf"), (send.Action, send.Type));
        var uri = (Android.Net.Uri)send.GetParcelableExtra(Intent.ExtraStream);
        // The URI holds the fileprovider authority and the cache path of the same file, not the
        // file's own path.
        Assert.Equal("content://com.obratra.fieldview.fileprovider/cache/PDFViewTmp/" + Path.GetFileName(pdf), uri.ToString());
        using var shared = AndroidHost.ContentResolver.OpenInputStream(uri);
        // Reads up to 1 << 20 bytes, which is 1 MiB, from the provider's stream, so the check
        // matches only while the PDF is smaller than that.
        Assert.Equal(File.ReadAllBytes(pdf), new BinaryReader(shared).ReadBytes(1 << 20));
        AndroidHost.Activities.Last().Finish();
    }

    [Fact]
    public async Task AnOtherAnswerWithoutAnswerText_IsPrinted()
    {
        DatabaseWithAForm(app);
        using (var db = SyncTestHost.OpenDatabase(app.DatabasePath))
        {
            // Adds question 106 to group 101 with SortOrder 3, so it is printed inside the same
            // group as the seeded questions.
            SyncTestHost.Execute(db, "INSERT INTO tbl_FRM_FormTemplate (FormTemplateID, ShortQuestion, ParentID, SortOrder, FormTemplateNodeTypeID, QuestionTypeID, FormTitle, AnswerReadOnly, UseThumbnailMediaOnDevice) VALUES (106, 'Guard', 101, 3, 4, 9, 0, 0, 0)");
            SyncTestHost.Execute(db, "INSERT INTO tbl_FRM_FormTemplateTree (FormTemplateTreeID, FormTemplateID, ParentID) VALUES (106, 106, 100)");
            // The answer has AnswerText NULL and only an OtherAnswer, which is the text the PDF
            // must still show.
            SyncTestHost.Execute(db, "INSERT INTO tbl_FRM_FormAnswer (FormAnswerID, FormID, FormTemplateID, AnswerText, OtherAnswer, Date, Deleted) VALUES ('7.23', 'F7.9', 106, NULL, 'Rail missing', '2024-03-01 08:34:00', 0)");
        }

        // Runs the generator without the screen. LocalPath turns the returned URI into a file path
        // that can be opened and then deleted.
        var pdf = (await FieldViewMobile.Shared.PDF.PdfGeneration.GeneratePdfAsync(app.DatabasePath, "F7.9")).LocalPath;

        using (var document = PdfDocument.Open(pdf))
            Assert.Contains("Rail missing", string.Join(" ", document.GetPages().SelectMany(p => p.GetWords()).Select(w => w.Text)));
        File.Delete(pdf);
    }

    [Fact]
    public async Task ASignatureIsPrintedAsSigned()
    {
        DatabaseWithAForm(app);
        // A signature as the device keeps it: a black stroke on a transparent background.
        using var signature = new SKBitmap(200, 80, SKColorType.Rgba8888, SKAlphaType.Premul);
        // The bitmap is premultiplied RGBA cleared to transparent, so only the two stroke pixels
        // carry alpha, and the check below compares against that alpha.
        using (var canvas = new SKCanvas(signature))
        using (var pen = new SKPaint { Color = SKColors.Black, StrokeWidth = 4 })
        {
            canvas.Clear(SKColors.Transparent);
            // Draws two crossing strokes, 4 pixels wide, that lie inside the 200×80 bitmap.
            canvas.DrawLine(10, 20, 190, 60, pen);
            canvas.DrawLine(60, 10, 60, 70, pen);
        }
        using (var db = SyncTestHost.OpenDatabase(app.DatabasePath))
        {
            SyncTestHost.Execute(db, "INSERT INTO tbl_FRM_FormTemplate (FormTemplateID, ShortQuestion, ParentID, SortOrder, FormTemplateNodeTypeID, QuestionTypeID, FormTitle, AnswerReadOnly, UseThumbnailMediaOnDevice) VALUES (106, 'Signed off', 101, 3, 4, 5, 0, 0, 0)");
            SyncTestHost.Execute(db, "INSERT INTO tbl_FRM_FormTemplateTree (FormTemplateTreeID, FormTemplateID, ParentID) VALUES (106, 106, 100)");
            SyncTestHost.Execute(db, "INSERT INTO tbl_FRM_FormAnswer (FormAnswerID, FormID, FormTemplateID, AnswerText, Date, Deleted) VALUES ('7.23', 'F7.9', 106, 'Ann Lee', '2024-03-01 08:34:00', 0)");
            // Binds the PNG bytes as @0. OwnerID '7.23' ties this media row to the answer inserted
            // just above.
            SyncTestHost.Execute(db, "INSERT INTO tbl_MDA_Media (MediaID, OwnerID, Media, MediaTypeID) VALUES ('7.24', '7.23', @0, 3)",
                SKImage.FromBitmap(signature).Encode(SKEncodedImageFormat.Png, 100).ToArray());
        }

        // Creates cache/PDFViewTmp, the folder where the screen test finds its PDF, before the
        // generator runs.
        Directory.CreateDirectory(Path.Combine(app.Root, "cache", "PDFViewTmp"));
        var pdf = (await FieldViewMobile.Shared.PDF.PdfGeneration.GeneratePdfAsync(app.DatabasePath, "F7.9")).LocalPath;

        // The signature is printed over white as it was drawn, not worn down by the JPEG it is turned into.
        using (var document = PdfDocument.Open(pdf))
        using (var printed = SKBitmap.Decode(document.GetPages().SelectMany(p => p.GetImages()).Single(i => i.WidthInSamples == 200).RawBytes.ToArray()))
        {
            var worst = 0;
            for (var y = 0; y < 80; y++)
                for (var x = 0; x < 200; x++)
                {
                    // A black pixel of alpha a laid over white should print as grey 255 − a. A
                    // transparent pixel should be 255, which is white, and a fully opaque stroke
                    // pixel should be 0.
                    var expected = 255 - signature.GetPixel(x, y).Alpha;
                    var pixel = printed.GetPixel(x, y);
                    // Keeps the largest difference of any single channel found over all 16,000
                    // pixels.
                    worst = Math.Max(worst, new[] { pixel.Red, pixel.Green, pixel.Blue }.Max(c => Math.Abs(c - expected)));
                }
            // Allows up to 96 out of 255 for JPEG loss. A stroke pixel printed as 96 passes, while
            // one printed as 97 fails the test.
            Assert.InRange(worst, 0, 96);
        }
        File.Delete(pdf);
    }
}
