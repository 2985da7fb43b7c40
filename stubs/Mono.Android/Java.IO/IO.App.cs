// The java.io classes that the app head (001/003) uses, beside IO.cs (part of the Android host stand-in): readers
// over a stream and an in-memory output stream.
using System;
using System.IO;
using Android.Runtime;
using Java.Interop;

namespace Java.IO
{
	[Register ("java/io/Reader", DoNotGenerateAcw = true)]
	public abstract partial class Reader : Java.Lang.Object
	{
		internal TextReader Text;

		protected Reader () { }
		protected Reader (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public virtual void Close () => Text?.Dispose ();
	}

	[Register ("java/io/InputStreamReader", DoNotGenerateAcw = true)]
	public partial class InputStreamReader : Reader
	{
		public InputStreamReader (Stream stream) => Text = new StreamReader (stream);
		protected InputStreamReader (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}

	[Register ("java/io/BufferedReader", DoNotGenerateAcw = true)]
	public partial class BufferedReader : Reader
	{
		/// <summary>
		/// The new reader shares the wrapped reader's TextReader and adds no buffer of its own,
		/// unlike Java's BufferedReader, which reads ahead into a buffer.
		/// </summary>
		public BufferedReader (Reader reader) => Text = reader.Text;
		protected BufferedReader (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		/// <summary>The next line without its terminator, or null at the end.</summary>
		public virtual string ReadLine () => Text.ReadLine ();
	}

	[Register ("java/io/ByteArrayOutputStream", DoNotGenerateAcw = true)]
	public partial class ByteArrayOutputStream : Java.Lang.Object
	{
		readonly MemoryStream bytes = new MemoryStream ();

		public ByteArrayOutputStream () { }
		protected ByteArrayOutputStream (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		/// <summary>
		/// A bad offset or count throws .NET's argument exceptions from MemoryStream, where Java
		/// throws IndexOutOfBoundsException.
		/// </summary>
		public virtual void Write (byte[] buffer, int offset, int count) => bytes.Write (buffer, offset, count);
		public virtual byte[] ToByteArray () => bytes.ToArray ();
	}

	[Register ("java/io/UnsupportedEncodingException", DoNotGenerateAcw = true)]
	public partial class UnsupportedEncodingException : IOException
	{
		public UnsupportedEncodingException (string message) : base (message) { }
		protected UnsupportedEncodingException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}

namespace Java.Security
{
	/// <summary>java.security.MessageDigest over .NET's hash algorithms (MD5, SHA-1, SHA-256, SHA-384, SHA-512).</summary>
	[Register ("java/security/MessageDigest", DoNotGenerateAcw = true)]
	public partial class MessageDigest : Java.Lang.Object
	{
		readonly System.Security.Cryptography.HashAlgorithm algorithm;

		MessageDigest (System.Security.Cryptography.HashAlgorithm algorithm) => this.algorithm = algorithm;
		protected MessageDigest (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		public static MessageDigest GetInstance (string algorithm) => new MessageDigest (algorithm.ToUpperInvariant ().Replace ("-", "") switch {
			"MD5" => System.Security.Cryptography.MD5.Create (),
			"SHA1" => System.Security.Cryptography.SHA1.Create (),
			"SHA256" => System.Security.Cryptography.SHA256.Create (),
			"SHA384" => System.Security.Cryptography.SHA384.Create (),
			"SHA512" => System.Security.Cryptography.SHA512.Create (),
			_ => throw new NoSuchAlgorithmException ($"No {algorithm} digest"),
		});

		public virtual byte[] Digest (byte[] input) => algorithm.ComputeHash (input);
	}

	[Register ("java/security/NoSuchAlgorithmException", DoNotGenerateAcw = true)]
	public partial class NoSuchAlgorithmException : Java.Lang.Exception
	{
		public NoSuchAlgorithmException (string message) : base (message) { }
		protected NoSuchAlgorithmException (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
	}
}
