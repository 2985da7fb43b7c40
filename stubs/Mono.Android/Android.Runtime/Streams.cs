// Stand-in for Android.Runtime's InputStreamAdapter / InputStreamInvoker (part of the Android host stand-in):
// a java.io.InputStream is a Java object whose value is the managed Stream.
using System;
using System.IO;
using Java.Interop;

namespace Android.Runtime
{
	public static class InputStreamAdapter
	{
		public static IntPtr ToLocalJniHandle (Stream value) => value == null ? IntPtr.Zero : JavaHost.NewRef (JavaHost.New ("java/io/InputStream", value));
	}

	public static class InputStreamInvoker
	{
		public static Stream FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			var stream = (Stream) JavaHost.Deref (handle).Value;
			if (transfer == JniHandleOwnership.TransferLocalRef)
				JNIEnv.DeleteLocalRef (handle);
			return stream;
		}
	}
}
