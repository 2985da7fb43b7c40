/*
 * Drives document upload as the Java form screen does: UploadDocument starts the upload, a picker
 * offers the server's allowed types, and the picked file goes to the mobile API server against the
 * form. The result reaches the calling screen. The other tests end the upload before any picker
 * opens, once for a record the server lacks and once when the upload activity is started with no
 * MIME types.
 */
using Android.App;
using Android.Content;
using AndroidX.Core.Content;
using Com.Obratra.Fieldview.Util;
using FieldViewSync.Client.Core;
using Xunit;
using Application = Android.App.Application;

namespace FieldViewMobile.Tests.Jobs;

/// <summary>Document upload: the form screen's upload (ApiUtils.uploadDocument) starts UploadActivity, whose picked document goes to the mobile API's record.</summary>
[Collection("App")]
public class DocumentUploadTests(StartedApp app)
{
    [Fact]
    public void PickedDocumentIsSavedAgainstTheForm()
    {
        // The allowed extensions pdf and docx become the picker's two MIME types checked below.
        using var device = new MobileApiDevice(app, ("DocumentUploadExtensions", "pdf,docx"));
        // The server knows form F1, so the upload is not refused for a missing record.
        device.Server.State.Records.Add("forms/F1");
        var report = new Java.IO.File(Application.Context.CacheDir, "report.pdf");
        // 3000 bytes of the value i*7 kept to a byte, so a truncated or reordered upload fails the
        // byte-for-byte check.
        var content = Enumerable.Range(0, 3000).Select(i => (byte)(i * 7)).ToArray();
        File.WriteAllBytes(report.AbsolutePath, content);
        var form = new StartedApp.CallingScreen();

        ApiUtils.UploadDocument(form, null, "F1", null);
        StartedApp.WaitFor(() => AndroidHost.Activities.LastOrDefault() is DocumentPickerActivity);
        var picker = (DocumentPickerActivity)AndroidHost.Activities.Last();
        Assert.Equal(new[] { "application/pdf", "application/vnd.openxmlformats-officedocument.wordprocessingml.document" }, picker.MimeTypes);
        // The file is handed over as a FileProvider content URI, as a real picker returns it.
        picker.Pick(FileProvider.GetUriForFile(Application.Context, "com.obratra.fieldview.fileprovider", report));
        StartedApp.WaitFor(() => form.Result != null);

        var document = Assert.Single(device.Server.State.Documents);
        // The stored document keeps the file's name and type, with F1 as parent and parent type 2.
        Assert.Equal(("report.pdf", "application/pdf", "F1", 2L), (document.DocumentName, document.MimeType, document.ParentId, document.ParentTypeId));
        Assert.Equal(content, File.ReadAllBytes(device.Server.FilePath("documents/" + document.DocumentId)));
        // The calling screen gets Ok and the server's new DocumentId in the result extra.
        Assert.Equal((Result.Ok, document.DocumentId), (form.Result!.Value.Code, form.Result.Value.Data.GetLongExtra("DocumentId", 0)));
    }

    [Fact]
    public void ARecordTheServerLacksEndsTheUploadBeforeAnyPicking()
    {
        using var device = new MobileApiDevice(app, ("DocumentUploadExtensions", "pdf"));
        var form = new StartedApp.CallingScreen();

        // "T9" names no record, since the server's record list is empty, so the check fails before
        // any picker opens.
        ApiUtils.UploadDocument(form, "T9", null, null);
        StartedApp.WaitFor(() => form.Result != null);

        // Reason defaults to -1, so a missing extra cannot pass as RecordNotExist.
        Assert.Equal((Result.FirstUser, (int)FileUploadResult.UploadFileError.RecordNotExist), (form.Result!.Value.Code, form.Result.Value.Data.GetIntExtra("Reason", -1)));
        Assert.DoesNotContain(AndroidHost.Activities, a => a is DocumentPickerActivity);
    }

    [Fact]
    public void AnUploadStartedWithoutMimeTypesEndsCancelledWithoutPicking()
    {
        // No settings are given, so there is no DocumentUploadExtensions setting.
        using var device = new MobileApiDevice(app);
        device.Server.State.Records.Add("forms/F1");
        var form = new StartedApp.CallingScreen();

        // UploadActivity is started directly with Host and FormID but no MIME types, under request
        // code 1002.
        form.StartActivityForResult(new Intent().SetClassName(form, "com.obratra.fieldview.UploadActivity").PutExtra("Host", device.Server.Address).PutExtra("FormID", "F1"), 1002);
        StartedApp.WaitFor(() => form.Result != null);

        // With nothing to offer, the activity ends cancelled.
        Assert.Equal(Result.Canceled, form.Result!.Value.Code);
        Assert.DoesNotContain(AndroidHost.Activities, a => a is DocumentPickerActivity);
    }
}
