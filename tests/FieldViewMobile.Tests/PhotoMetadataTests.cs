/*
 * Checks that a photo's metadata survives the app's copies. A blank JPEG gets a date taken and is
 * served through the FileProvider. P2D2Sync reads the position from FIELDVIEW_LOCATION into a
 * MediaMetadata. PreserveMetadata then carries the date and position to a watermarked image, and
 * from that image on to a second copy. A second test writes the date under the Thai culture.
 */
using System.Globalization;
using AndroidX.Core.Content;
using BRITETEC.PhotoMetadata;
using Com.Obratra.Fieldview;
using Com.Obratra.Fieldview.Model;
using SixLabors.ImageSharp;
using SixLabors.ImageSharp.PixelFormats;
using Xunit;
using Application = Android.App.Application;

namespace FieldViewMobile.Tests;

/// <summary>Photo metadata: Java's camera screen has the app's P2D2Sync carry a photo's metadata, with the device's position, over to its watermarked copy.</summary>
[Collection("App")]
public class PhotoMetadataTests
{
    private static byte[] BlankJpeg()
    {
        // ImageSharp supplies a real JPEG that the preserver can parse; the pixels themselves do
        // not matter.
        using var image = new Image<Rgba32>(16, 16);
        using var stream = new MemoryStream();
        image.SaveAsJpeg(stream);
        return stream.ToArray();
    }

    [Fact]
    public void ThePhotosDateAndTheDevicesGpsReachTheWatermarkedCopy()
    {
        var taken = new DateTime(2024, 5, 6, 7, 8, 9);
        var metadata = PhotoMetadataPreserver.GetMetadata(BlankJpeg());
        metadata.AddDateTakenIfNeeded(taken);
        var photo = new Java.IO.File(Application.Context.CacheDir, "photo.jpg");
        File.WriteAllBytes(photo.AbsolutePath, PhotoMetadataPreserver.ApplyMetadata(metadata, BlankJpeg()));
        var uri = FileProvider.GetUriForFile(Application.Context, "com.obratra.fieldview.fileprovider", photo);

        // The camera screen asks for the device's position (the GPS stand-in's setting FIELDVIEW_LOCATION) first.
        var extra = new MediaMetadata();
        var location = Environment.GetEnvironmentVariable("FIELDVIEW_LOCATION");
        // The variable is set before AddGPSMetadata reads it and restored in finally, so later
        // tests see the earlier value.
        Environment.SetEnvironmentVariable("FIELDVIEW_LOCATION", "51.5074,-0.1278");
        try
        {
            P2D2Sync.Instance.AddGPSMetadata(extra);
        }
        finally
        {
            Environment.SetEnvironmentVariable("FIELDVIEW_LOCATION", location);
        }
        Assert.Equal((51.5074, -0.1278), ((double)extra.GpsLatitude, (double)extra.GpsLongitude));

        var watermarked = P2D2Sync.Instance.PreserveMetadata(Application.Context, uri, BlankJpeg(), extra);
        // The second call takes the watermarked image as its source and passes no extra metadata,
        // so the date and position can only come from that image.
        var copy = P2D2Sync.Instance.PreserveMetadata(Application.Context, watermarked, BlankJpeg());
        File.Delete(photo.AbsolutePath);

        foreach (var read in new[] { watermarked, copy }.Select(PhotoMetadataPreserver.GetMetadata))
        {
            // Coordinates are compared to four decimal places.
            Assert.Equal(51.5074, read.Latitude.Value, 4);
            Assert.Equal(-0.1278, read.Longitude.Value, 4);
            Assert.Equal(taken, read.DateTaken.Value.DateTime);
        }
    }

    [Fact]
    public void TheDateTakenIsWrittenInExifFormWhateverTheDevicesCulture()
    {
        var taken = new DateTime(2024, 5, 6, 7, 8, 9);
        var culture = CultureInfo.CurrentCulture;
        // th-TH defaults to the Buddhist calendar, so formatting by the current culture would
        // write 2024 as 2567; the assertion proves the date is written independently of the
        // culture.
        CultureInfo.CurrentCulture = new CultureInfo("th-TH");
        byte[] tagged;
        try
        {
            var metadata = PhotoMetadataPreserver.GetMetadata(BlankJpeg());
            metadata.AddDateTakenIfNeeded(taken);
            tagged = PhotoMetadataPreserver.ApplyMetadata(metadata, BlankJpeg());
        }
        finally
        {
            CultureInfo.CurrentCulture = culture;
        }

        Assert.Equal(taken, PhotoMetadataPreserver.GetMetadata(tagged).DateTaken.Value.DateTime);
    }
}
