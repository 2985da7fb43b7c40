// Stand-in for android.util.Log (part of the Android host stand-in): the priorities the sync engine's
// Logger writes with besides the ones in Util.cs.
namespace Android.Util
{
	public static partial class Log
	{
		public static int Verbose (string tag, string msg) => Write ("V", tag, msg);
		public static int Wtf (string tag, string msg) => Write ("A", tag, msg);
	}
}
