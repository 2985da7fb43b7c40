// Stand-in for the android.util classes the code uses (part of the Android host stand-in).
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Util
{
	[Register ("android/util/LongSparseArray", DoNotGenerateAcw = true)]
	public partial class LongSparseArray : Java.Lang.Object
	{
		protected LongSparseArray (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
	}

	/// <summary>Positions mapped to booleans, in key order.</summary>
	[Register ("android/util/SparseBooleanArray")]
	public partial class SparseBooleanArray : Java.Lang.Object
	{
		readonly System.Collections.Generic.SortedList<int, bool> items = new System.Collections.Generic.SortedList<int, bool> ();
		public SparseBooleanArray () { }
		protected SparseBooleanArray (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public int Size () => items.Count;
		public int KeyAt (int index) => items.Keys [index];
		public bool ValueAt (int index) => items.Values [index];
		public void Put (int key, bool value) => items [key] = value;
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
			// Gives the message's length in characters, or 0 for a null message; Android's Log
			// gives the bytes written and rejects a null message.
			return msg?.Length ?? 0;
		}
	}
}
