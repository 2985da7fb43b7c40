// The java.lang members that the app head (001/003) calls, beside Lang.cs (part of the Android host stand-in).
using System;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	public partial class Object
	{
		public static implicit operator Object (byte[] value) => value == null ? null : GetObject<Object> (JavaHost.NewRef (JavaHost.ToJava (value)), JniHandleOwnership.TransferLocalRef);
	}

	public sealed partial class Integer
	{
		public static explicit operator int (Integer value) => value.IntValue ();
	}

	public sealed partial class Double
	{
		public static explicit operator double (Double value) => value.DoubleValue ();

		/// <summary>As Java parses a double: surrounding blanks and a d/f suffix allowed, else NumberFormatException.</summary>
		public static double ParseDouble (string s)
		{
			var text = s?.Trim ();
			if (text != null && text.Length > 0 && "dDfF".IndexOf (text [text.Length - 1]) >= 0)
				text = text.Substring (0, text.Length - 1);
			if (text == "NaN")
				return double.NaN;
			if (text == "Infinity" || text == "+Infinity")
				return double.PositiveInfinity;
			if (text == "-Infinity")
				return double.NegativeInfinity;
			// Hexadecimal forms such as 0x1p3, which Java accepts, fail this pattern, and a null
			// string throws NumberFormatException here where Java throws NullPointerException.
			if (text != null && Regex.IsMatch (text, @"^[+-]?(\d+\.?\d*|\.\d+)([eE][+-]?\d+)?$"))
				return double.Parse (text, NumberStyles.Float, CultureInfo.InvariantCulture);
			throw new NumberFormatException ($"\"{s}\" is no number");
		}
	}

	[Register ("java/lang/Byte", DoNotGenerateAcw = true)]
	public sealed partial class Byte : Number
	{
		internal Byte (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public Byte (sbyte value) : base (JavaHost.NewRef (value), JniHandleOwnership.TransferLocalRef) { }
	}

	public sealed partial class String
	{
		/// <summary>The string's bytes in the named charset; an unknown charset throws UnsupportedEncodingException.</summary>
		public byte[] GetBytes (string charsetName)
		{
			Encoding encoding;
			try {
				encoding = Encoding.GetEncoding (charsetName);
			} catch (ArgumentException) {
				throw new Java.IO.UnsupportedEncodingException (charsetName);
			}
			return encoding.GetBytes (ToString ());
		}

		/// <summary>As Java's String.format for the conversions %s, %d, %x, %X and %% (with a width and the 0 flag);
		/// a Byte, Short, Integer or Long is shown in hex as its two's complement of its own width.</summary>
		public static string Format (string format, params Object[] args)
		{
			int next = 0;
			return Regex.Replace (format, @"%(0?)(\d*)([sdxX%])", m => {
				var conversion = m.Groups [3].Value;
				if (conversion == "%")
					return "%";
				// A missing argument formats as null here, where Java throws
				// MissingFormatArgumentException.
				var arg = next < args.Length ? args [next++] : null;
				var value = arg == null ? null : JavaHost.ValueOf (arg.Handle);
				string text;
				switch (conversion) {
				case "d":
					// A null argument gives an empty string here, where Java prints null.
					text = Convert.ToString (value, CultureInfo.InvariantCulture);
					break;
				case "x":
				case "X":
					text = value switch {
						sbyte b => ((byte) b).ToString ("x"),
						short h => ((ushort) h).ToString ("x"),
						int i => ((uint) i).ToString ("x"),
						long l => ((ulong) l).ToString ("x"),
						_ => Convert.ToString (value, CultureInfo.InvariantCulture),
					};
					if (conversion == "X")
						text = text.ToUpperInvariant ();
					break;
				default:
					text = arg?.ToString () ?? "null";
					break;
				}
				var width = m.Groups [2].Value.Length > 0 ? int.Parse (m.Groups [2].Value) : 0;
				return text.PadLeft (width, m.Groups [1].Value == "0" ? '0' : ' ');
			});
		}
	}

	[Register ("java/lang/StringBuilder", DoNotGenerateAcw = true)]
	public sealed partial class StringBuilder : Object
	{
		internal StringBuilder (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }
		public StringBuilder () : this ("") { }
		public StringBuilder (string text) : base (JavaHost.NewRef (JavaHost.New ("java/lang/StringBuilder", new System.Text.StringBuilder (text))), JniHandleOwnership.TransferLocalRef) { }

		System.Text.StringBuilder Text => (System.Text.StringBuilder) JavaHost.Deref (Handle).Value;

		public StringBuilder Append (string text) { Text.Append (text ?? "null"); return this; }
		public override string ToString () => Text.ToString ();
	}

	/// <summary>java.lang.System's properties, as on Android.</summary>
	[Register ("java/lang/System", DoNotGenerateAcw = true)]
	public sealed partial class JavaSystem : Object
	{
		internal JavaSystem (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) { }

		/// <summary>
		/// Other keys give null here, unlike Android, which also answers keys such as
		/// java.vm.version.
		/// </summary>
		public static string GetProperty (string key) => key switch {
			"line.separator" => "\n",
			"file.separator" => "/",
			"path.separator" => ":",
			_ => null,
		};
	}
}
