using Android.App;
using Android.Content;
using AndroidX.Core.Content;
using Com.Obratra.Fieldview.Util;
using Xunit;
using Application = Android.App.Application;

namespace FieldViewMobile.Tests.Jobs;

/// <summary>Document upload: the form screen's upload (ApiUtils.uploadDocument) starts UploadActivity, whose picked document goes to the mobile API's record.</summary>
[Collection("App")]
public class DocumentUploadTests
{
    [Fact]
    public void PickedDocumentIsSavedAgainstTheForm()
    {
        using var device = new MobileApiDevice(("DocumentUploadExtensions", "pdf,docx"));
        device.Server.State.Records.Add("forms/F1");
        device.Server.Save();
        var report = new Java.IO.File(Application.Context.CacheDir, "report.pdf");
        var content = Enumerable.Range(0, 3000).Select(i => (byte)(i * 7)).ToArray();
        File.WriteAllBytes(report.AbsolutePath, content);
        var form = AndroidHost.StartActivity(new Intent().SetClassName(Application.Context, "com.obratra.fieldview.activity.FormActivity"), null, -1);

        ApiUtils.UploadDocument(form, null, "F1", null);
        MobileApiDevice.WaitFor(() => AndroidHost.Activities.LastOrDefault() is DocumentPickerActivity);
        var picker = (DocumentPickerActivity)AndroidHost.Activities.Last();
        Assert.Equal(new[] { "application/pdf", "application/vnd.openxmlformats-officedocument.wordprocessingml.document" }, picker.MimeTypes);
        picker.Pick(FileProvider.GetUriForFile(Application.Context, "com.obratra.fieldview.fileprovider", report));
        MobileApiDevice.WaitFor(() => AndroidHost.Activities.LastOrDefault() == form);

        var document = Assert.Single(device.Server.State.Documents);
        Assert.Equal(("report.pdf", "application/pdf", "F1", 2L), (document.DocumentName, document.MimeType, document.ParentId, document.ParentTypeId));
        Assert.Equal(content, File.ReadAllBytes(device.Server.FilePath("documents/" + document.DocumentId)));
        form.Finish();
    }
}
