/*
 * Provides platform helpers for PDF generation: a temporary folder under the app cache, conversion
 * of any decodable image bytes to JPEG, and helpers to delete or open files for writing. The
 * constructor initialises the SQLite bundle, so that runs whenever this service is created.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Android.App;
using FieldViewMobile.Shared.PDF.Interfaces;
using Android.Graphics;

namespace FieldViewMobile.Droid.MvxServices
{
	public class AndroidPdfGeneration : IGeneratePdf
	{
		/// <summary>
		/// Appended to the cache directory, so a cache dir of /x/cache gives /x/cache/PDFViewTmp.
		/// </summary>
		public const string TempFolderRelativePath = "/PDFViewTmp";

		public AndroidPdfGeneration()
		{
			SQLitePCL.Batteries_V2.Init();
		}

		public string GetTemporaryFolderPath() =>
			$"{Application.Context.CacheDir}{TempFolderRelativePath}";
		
		public async Task<byte[]> ConvertToJpeg(byte[] imageBytes)
		{
			// Null input gives a null result instead of an exception.
			if (imageBytes == null)
				return null;
			
			using var stream = new MemoryStream();
			
			using var bitmapImage = await BitmapFactory.DecodeByteArrayAsync(imageBytes, 0, imageBytes.Length);
			
			// ref: http://stackoverflow.com/a/5446870/3423124
			// this is necessary because jpeg doesn't support an alpha channel
			using var bitmap = Bitmap.CreateBitmap(bitmapImage.Width, bitmapImage.Height, bitmapImage.GetConfig());
			var canvas = new Canvas(bitmap);
			// Filling with white first means transparent pixels come out white in the JPEG.
			canvas.DrawColor(Color.White);
			canvas.DrawBitmap(bitmapImage, 0, 0, null);
			
			// Quality 100 keeps the image as drawn.
			await bitmap.CompressAsync(Bitmap.CompressFormat.Jpeg, 100, stream);
			// Recycle releases each bitmap's native pixel memory now; the using declarations
			// dispose them at method exit.
			bitmapImage.Recycle();
			bitmap.Recycle();
			return stream.ToArray();
		}

		public void DeleteIfExists(string filePath)
		{
			if (File.Exists(filePath))
			{
				File.Delete(filePath);
			}
		}

		public Stream OpenWrite(string filePath)
			=> !File.Exists(filePath) 
				? File.Create(filePath)
				: File.OpenWrite(filePath);
	}
}
