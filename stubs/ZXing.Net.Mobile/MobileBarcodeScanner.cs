// Stand-in for ZXing.Net.Mobile's camera scanner (ZXing.Mobile.MobileBarcodeScanner). There is no
// camera here: the scanner "sees" the image file named by the environment setting
// FIELDVIEW_SCAN_IMAGE and decodes it with ZXing.Net. No setting, no file or no barcode found
// gives null, as a cancelled scan does.
using SkiaSharp;

namespace ZXing.Mobile
{
    public class MobileBarcodeScanningOptions
    {
        public bool AutoRotate { get; set; }
    }

    public class MobileBarcodeScanner
    {
        public const string ImageSetting = "FIELDVIEW_SCAN_IMAGE";

        public Task<Result> Scan(MobileBarcodeScanningOptions options)
        {
            return Task.Run(() => Decode(Environment.GetEnvironmentVariable(ImageSetting), options));
        }

        private static Result Decode(string path, MobileBarcodeScanningOptions options)
        {
            if (string.IsNullOrEmpty(path) || !File.Exists(path)) return null;

            using var bitmap = SKBitmap.Decode(path);
            if (bitmap == null) return null;

            var pixels = new byte[bitmap.Width * bitmap.Height * 3];
            for (var y = 0; y < bitmap.Height; y++)
            {
                for (var x = 0; x < bitmap.Width; x++)
                {
                    var colour = bitmap.GetPixel(x, y);
                    var i = (y * bitmap.Width + x) * 3;
                    pixels[i] = colour.Red;
                    pixels[i + 1] = colour.Green;
                    pixels[i + 2] = colour.Blue;
                }
            }

            var source = new RGBLuminanceSource(pixels, bitmap.Width, bitmap.Height, RGBLuminanceSource.BitmapFormat.RGB24);
            var reader = new BarcodeReaderGeneric { AutoRotate = options?.AutoRotate ?? false };
            return reader.Decode(source);
        }
    }
}
