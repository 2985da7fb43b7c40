using System.IO;
using System.Threading.Tasks;
using Android.App;
using Android.Graphics;
using FieldViewMobile.Shared.PDF.Interfaces;
using SQLitePCL;
using MvvmCross;
using MvvmCross.Plugin.File;

namespace FieldViewMobile.Droid.MvxServices
{
    public class AndroidPdfGeneration : IGeneratePdf
    {
        /// <summary>
        /// Appended directly to the cache directory, so it must keep its leading slash.
        /// </summary>
        public const string TempFolderRelativePath = "/PDFViewTmp"; // should match the relative path of DirectoryDocumentsAccess directory

        /// <summary>
        /// The native SQLite provider must be initialised before any SQLitePCL use, which is why it
        /// happens in this constructor.
        /// </summary>
        public AndroidPdfGeneration()
        {
            // initialise the native SQLite provider
            Batteries_V2.Init();
        }

        public string GetTemporaryFolderPath()
        {
            return $"{Application.Context.CacheDir}{TempFolderRelativePath}";
        }

        /// <summary>
        /// Returns null for null input. JPEG has no alpha channel, so the image is drawn over white
        /// first so that transparent areas come out white. Quality 100 keeps the image as drawn.
        /// </summary>
        public async Task<byte[]> ConvertToJpeg(byte[] imageBytes)
        {
            if (imageBytes == null)
                return null;

            using (var stream = new MemoryStream())
            {
                var source = await BitmapFactory.DecodeByteArrayAsync(imageBytes, 0, imageBytes.Length);

                // Re-draw the original bitmap to a new background white bitmap
                var bitmap = Bitmap.CreateBitmap(source.Width, source.Height, source.GetConfig());
                var canvas = new Canvas(bitmap);
                canvas.DrawColor(Color.White); 
                canvas.DrawBitmap(source, 0, 0, null);
                await bitmap.CompressAsync(Bitmap.CompressFormat.Jpeg, 100, stream);
                source.Recycle();
                bitmap.Recycle();
                var result = stream.ToArray();
                return result;
            }
        }

        public void DeleteIfExists(string filePath)
        {
            IMvxFileStore fileStore = Mvx.Resolve<IMvxFileStore>();
            if (fileStore.Exists(filePath))
                fileStore.DeleteFile(filePath);
        }

        public Stream OpenWrite(string filePath)
        {
            IMvxFileStore fileStore = Mvx.Resolve<IMvxFileStore>();
            return fileStore.OpenWrite(filePath);
        }
    }
}
