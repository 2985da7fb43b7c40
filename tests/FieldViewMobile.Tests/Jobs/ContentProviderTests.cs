/*
 * Queries the started app's content providers through the resolver. It checks that form template
 * blobs are listed by owner and served by hash, and that the comms test reaches the sync server
 * named in the saved settings. Each test's device data is cleared on dispose.
 */
using Android.Content;
using Britetec.FieldView.Sync.FormTemplateBlob;
using Com.Obratra.Fieldview.Util;
using FieldView.Sync;
using FieldViewMobile.Tests.Sync;
using Xunit;
using SyncSettings = Com.Obratra.Fieldview.Model.SyncSettings;

namespace FieldViewMobile.Tests.Jobs;

/// <summary>The started app's content providers, queried through the content resolver as the Java UI and other apps do
/// (the DataProvider's custom variable lookups run in App/FormEvaluatorTests).</summary>
[Collection("App")]
public class ContentProviderTests(StartedApp app) : IDisposable
{
    public void Dispose() => app.ClearDeviceData();

    /// <summary>
    /// A null projection, selection and sort order return every column of every row the provider
    /// gives.
    /// </summary>
    private static Android.Database.ICursor Query(string uri) => Android.App.Application.Context.ContentResolver.Query(Android.Net.Uri.Parse(uri), null, null, null, null);

    private static List<string[]> Rows(string uri)
    {
        using var cursor = Query(uri);
        var rows = new List<string[]>();
        while (cursor.MoveToNext())
            rows.Add(Enumerable.Range(0, cursor.ColumnCount).Select(cursor.GetString).ToArray());
        return rows;
    }

    [Fact]
    public void AFormTemplatesBlobsAreListedByTheDataProvider_AndServedByTheirHash()
    {
        // The blob's row in the device database ties hash h1 to owner form template 100.
        using (var device = app.NewDeviceDatabase())
            SyncTestHost.Execute(device, "INSERT INTO tbl_FRM_FormTemplateBlob (FormTemplateBlobID, OwnerFormTemplateID, FileHash, FileName, Extension, MIMEType) VALUES (1, 100, 'h1', 'guide.pdf', 'pdf', 'application/pdf')");
        // The blob database is created before the bytes for h1 are stored in it.
        DiContainer.Resolve<IFormTemplateBlobDatabaseHelper>().CreateIfNotExist();
        using (var blobs = new FormTemplateBlobDataRepository())
            blobs.Insert("h1", new byte[] { 1, 2, 3 });

        // The owner query returns one row of hash, file name and MIME type, taken from the
        // inserted row.
        Assert.Equal(new[] { "h1", "guide.pdf", "application/pdf" }, Assert.Single(Rows("content://com.obratra.fieldview.DataProvider/blob_for_owner?form_template_id=100")));
        // The path segment after the provider is the blob's hash.
        using var blob = Query("content://com.obratra.fieldview.FormTemplateBlobDataProvider/h1");
        Assert.True(blob.MoveToFirst());
        Assert.Equal(new byte[] { 1, 2, 3 }, blob.GetBlob(blob.GetColumnIndex("BlobData")));
        // An unknown hash gives an empty cursor, not an error.
        Assert.Empty(Rows("content://com.obratra.fieldview.FormTemplateBlobDataProvider/h2"));
    }

    [Fact]
    public void TheCommsTestReachesTheSyncServerOfTheSettings()
    {
        // A sync server on a free loopback port, with its own folder, is disposed at the end of
        // the test.
        using var server = new SyncServer.SyncServerHost(Path.Combine(app.Root, "server"), SyncTestHost.FreePort());
        SyncSettingsParser.SaveSyncSettingsFile(new SyncSettings { ServerAddress = server.Address, DeviceName = "Tab01", DevicePassword = "secret" });

        // The simple test gives one row with one column.
        Assert.Equal("OK\r\nServer version:2.31.0.0", Assert.Single(Assert.Single(Rows("content://com.obratra.fieldview.CommsTestContentProvider/simple_test"))));
        // Line endings are made LF first, so the check holds whichever the provider writes.
        Assert.Contains("Device Name:\nTab01", Assert.Single(Assert.Single(Rows("content://com.obratra.fieldview.CommsTestContentProvider/settings"))).ReplaceLineEndings("\n"));
    }
}
