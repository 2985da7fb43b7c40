using Android.App;
using Xunit;

namespace FieldViewMobile.Tests.Jobs;

/// <summary>Media download: the MediaContentProvider's query downloads the file from the mobile API once and then serves it from the document cache;
/// a document is offered to the apps that view it.</summary>
[Collection("App")]
public class MediaDownloadTests(StartedApp app)
{
    [Fact]
    public void MediaIsDownloadedOnceThenServedFromTheCache()
    {
        using var device = new MobileApiDevice(app);
        var photo = Enumerable.Range(0, 5000).Select(i => (byte)i).ToArray();
        Directory.CreateDirectory(device.Server.FilePath("media"));
        File.WriteAllBytes(device.Server.FilePath("media/42"), photo);
        var guid = Guid.NewGuid();
        var query = Android.Net.Uri.Parse($"content://com.obratra.fieldview.MediaContentProvider/media?MediaId=42&MediaType=M&Guid={guid}&FileExtension=jpg&Host={Uri.EscapeDataString(device.Server.Address)}");

        string Download()
        {
            using var cursor = AndroidHost.ContentResolver.Query(query, null, null, null, null)!;
            Assert.True(cursor.MoveToFirst());
            Assert.Equal("false", cursor.GetString(2)!.ToLowerInvariant());
            return cursor.GetString(0)!;
        }

        var first = Download();
        File.Delete(device.Server.FilePath("media/42"));
        var second = Download();

        Assert.Equal(first, second);
        using var served = new MemoryStream();
        AndroidHost.ContentResolver.OpenInputStream(Android.Net.Uri.Parse(second))!.CopyTo(served);
        Assert.Equal(photo, served.ToArray());

        // A document opens too: the system's chooser offers to view the downloaded PDF.
        Directory.CreateDirectory(device.Server.FilePath("documents"));
        File.WriteAllBytes(device.Server.FilePath("documents/43"), photo);
        query = Android.Net.Uri.Parse($"content://com.obratra.fieldview.MediaContentProvider/media?MediaId=43&MediaType=D&MimeType=application/pdf&Guid={Guid.NewGuid()}&FileExtension=pdf&Host={Uri.EscapeDataString(device.Server.Address)}");
        var document = Download();
        var view = Assert.IsType<ChooserActivity>(AndroidHost.Activities.Last()).Target;
        Assert.Equal((Android.Content.Intent.ActionView, document, "application/pdf"), (view.Action, view.Data?.ToString(), view.Type));
        AndroidHost.Activities.Last().Finish();
    }
}
