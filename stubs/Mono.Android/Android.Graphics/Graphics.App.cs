// The android.graphics members that the app head (001/003) calls, beside Graphics.cs (part of the Android host
// stand-in): bitmaps decoded, drawn on and compressed with SkiaSharp.
using System;
using System.IO;
using System.Threading.Tasks;
using Android.Runtime;
using Java.Interop;
using SkiaSharp;

namespace Android.Graphics
{
	public partial class Bitmap
	{
		internal SKBitmap Pixels;

		internal Bitmap (SKBitmap pixels) => Pixels = pixels;

		public void Recycle () => Pixels.Dispose ();

		public int Width => Pixels.Width;
		public int Height => Pixels.Height;

		/// <summary>
		/// Any colour type other than Rgb565 reports Argb8888 here, whereas Android reports the
		/// bitmap's own config, such as ALPHA_8 or RGBA_F16.
		/// </summary>
		public Config GetConfig () => Pixels.ColorType == SKColorType.Rgb565 ? Config.Rgb565 : Config.Argb8888;

		public static Bitmap CreateBitmap (int width, int height, Config config)
			=> new Bitmap (new SKBitmap (width, height, config == Config.Rgb565 ? SKColorType.Rgb565 : SKColorType.Rgba8888, SKAlphaType.Premul));

		public Task<bool> CompressAsync (CompressFormat format, int quality, Stream stream)
		{
			using var image = SKImage.FromBitmap (Pixels);
			using var data = image.Encode (format.Format, quality);
			if (data == null)
				return Task.FromResult (false);
			data.SaveTo (stream);
			return Task.FromResult (true);
		}

		[Register ("android/graphics/Bitmap$Config", DoNotGenerateAcw = true)]
		public sealed partial class Config : Java.Lang.Object
		{
			Config () { }
			public static Config Argb8888 { get; } = new Config ();
			public static Config Rgb565 { get; } = new Config ();
		}

		[Register ("android/graphics/Bitmap$CompressFormat", DoNotGenerateAcw = true)]
		public sealed partial class CompressFormat : Java.Lang.Object
		{
			internal readonly SKEncodedImageFormat Format;
			CompressFormat (SKEncodedImageFormat format) => Format = format;
			public static CompressFormat Jpeg { get; } = new CompressFormat (SKEncodedImageFormat.Jpeg);
		}
	}

	public static class BitmapFactory
	{
		/// <summary>The image in the bytes (JPEG, PNG, ...), or null when they hold none.</summary>
		public static Task<Bitmap> DecodeByteArrayAsync (byte[] data, int offset, int length)
		{
			var pixels = SKBitmap.Decode (new ReadOnlySpan<byte> (data, offset, length));
			return Task.FromResult (pixels == null ? null : new Bitmap (pixels));
		}
	}

	[Register ("android/graphics/Canvas", DoNotGenerateAcw = true)]
	public partial class Canvas : Java.Lang.Object
	{
		readonly SKCanvas canvas;

		public Canvas (Bitmap bitmap) => canvas = new SKCanvas (bitmap.Pixels);
		protected Canvas (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		/// <summary>
		/// SKCanvas.DrawColor replaces the pixels by default (Src blend), while Android's drawColor
		/// blends source-over, so a translucent colour gives a different result here.
		/// </summary>
		public void DrawColor (Color color) => canvas.DrawColor (new SKColor (color.R, color.G, color.B, color.A));

		/// <summary>
		/// The paint argument is ignored here; Android applies it, including its alpha, filtering
		/// and colour filter.
		/// </summary>
		public void DrawBitmap (Bitmap bitmap, float left, float top, Paint paint) => canvas.DrawBitmap (bitmap.Pixels, left, top);
	}

	public struct Color
	{
		public Color (byte r, byte g, byte b, byte a) { R = r; G = g; B = b; A = a; }

		public byte R { get; }
		public byte G { get; }
		public byte B { get; }
		public byte A { get; }

		public static Color White => new Color (255, 255, 255, 255);
	}
}

namespace Android.Graphics.Drawables
{
	[Register ("android/graphics/drawable/Drawable", DoNotGenerateAcw = true)]
	public partial class Drawable : Java.Lang.Object
	{
		public Drawable () { }
		protected Drawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}
}
