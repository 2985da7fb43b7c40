// Stand-in for the android.util classes the code uses (part of the Android host stand-in).
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Util
{
	[Register ("android/util/LongSparseArray", DoNotGenerateAcw = true)]
	public partial class LongSparseArray : Java.Lang.Object
	{
		public LongSparseArray () { }
		protected LongSparseArray (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	/// <summary>android.util.Log writes to the host log.</summary>
	public static partial class Log
	{
		public static int Info (string tag, string msg) => Write ("I", tag, msg);
		public static int Warn (string tag, string msg) => Write ("W", tag, msg);
		public static int Error (string tag, string msg) => Write ("E", tag, msg);
		public static int Debug (string tag, string msg) => Write ("D", tag, msg);

		static int Write (string level, string tag, string msg)
		{
			HostLog.Write ($"{level}/{tag}: {msg}");
			return msg?.Length ?? 0;
		}
	}
}
