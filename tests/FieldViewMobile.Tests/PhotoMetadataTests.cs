using BRITETEC.PhotoMetadata;
using SixLabors.ImageSharp;
using SixLabors.ImageSharp.PixelFormats;
using Xunit;

namespace FieldViewMobile.Tests;

public class PhotoMetadataTests
{
    private static byte[] BlankJpeg()
    {
        using var image = new Image<Rgba32>(16, 16);
        using var stream = new MemoryStream();
        image.SaveAsJpeg(stream);
        return stream.ToArray();
    }

    [Fact]
    public void MetadataReadFromOnePhotoIsAppliedToAnother()
    {
        var taken = new DateTime(2024, 5, 6, 7, 8, 9);
        var tagged = PhotoMetadataPreserver.GetMetadata(BlankJpeg());
        tagged.AddGPSIfNeeded(51.5074, -0.1278);
        tagged.AddDateTakenIfNeeded(taken);
        var original = PhotoMetadataPreserver.ApplyMetadata(tagged, BlankJpeg());

        var read = PhotoMetadataPreserver.GetMetadata(original);
        var copy = PhotoMetadataPreserver.GetMetadata(PhotoMetadataPreserver.ApplyMetadata(read, BlankJpeg()));

        Assert.Equal(51.5074, copy.Latitude.Value, 4);
        Assert.Equal(-0.1278, copy.Longitude.Value, 4);
        Assert.Equal(read.Latitude, copy.Latitude);
        Assert.Equal(taken, copy.DateTaken.Value.DateTime);
    }
}
