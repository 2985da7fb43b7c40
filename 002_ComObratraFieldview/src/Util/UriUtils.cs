/*
 * Calls the static helpers of the Java class com/obratra/fieldview/util/UriUtils from .NET; they
 * read values from an Android Uri or turn a string into a long. Each wrapper converts its string
 * arguments to Java local references and packs every argument into a stack-allocated JNI argument
 * array. It then invokes the Java method through the shared _members table, using a key made of
 * the Java name plus its JNI descriptor. A finally block deletes the string references it created
 * and keeps the Uri wrapper alive until the call has returned. Primitive results are returned
 * directly, while object results are wrapped in a .NET string or Uri that takes ownership of the
 * returned reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Util
{
	/// <summary>
	/// DoNotGenerateAcw=true stops the build from emitting a Java class for this type, so the Java
	/// class named here must already exist in the app.
	/// </summary>
	[global::Android.Runtime.Register ("com/obratra/fieldview/util/UriUtils", DoNotGenerateAcw=true)]
	public class UriUtils : global::Java.Lang.Object {
		/// <summary>
		/// Raw JNI class handle taken from the shared member table; `new` hides the inherited
		/// class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands this class's member table to the Java.Lang.Object base, so its lookups target
		/// UriUtils rather than java.lang.Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// Paired with ThresholdType below, this lets the base class compare an instance's real
		/// type with this class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// javaReference or leaves it with the caller.
		/// </summary>
		protected UriUtils (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe UriUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists already, so no second one
			// is created.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() rather than typeof(UriUtils) means a managed subclass gets its own Java
			// type, and the "()V" descriptor selects the no-argument constructor.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// This wrapper becomes the owner of the new local reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the allocated object, so it has to follow SetHandle.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Every name-plus-descriptor key in this class is resolved against this one table for the
		/// Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/util/UriUtils", typeof (UriUtils));

		[global::Android.Runtime.Register ("append", "(Landroid/net/Uri;Ljava/lang/String;)Landroid/net/Uri;", "")]
		public static unsafe global::Android.Net.Uri? Append (global::Android.Net.Uri? uri, string? path)
		{
			// NewString creates a Java local reference, which the finally block deletes even if
			// the Java call throws.
			IntPtr native_path = JNIEnv.NewString (path);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The Uri is passed as a peer, so the argument carries its Java handle.
				__args [0] = new JniArgumentValue (uri);
				__args [1] = new JniArgumentValue (native_path);
				// The descriptor reads as parameters (Uri, String) and a return type of Uri, and
				// that is what picks this exact Java overload.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("append.(Landroid/net/Uri;Ljava/lang/String;)Landroid/net/Uri;", __args);
				// With TransferLocalRef the returned wrapper owns the local reference, and a null
				// Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
				// Without KeepAlive the Uri wrapper could be collected, and its Java reference
				// released, before the native call completes.
				GC.KeepAlive (uri);
			}
		}

		[global::Android.Runtime.Register ("getBooleanParameter", "(Landroid/net/Uri;Ljava/lang/String;)Z", "")]
		public static unsafe bool GetBooleanParameter (global::Android.Net.Uri? uri, string? parameterKey)
		{
			IntPtr native_parameterKey = JNIEnv.NewString (parameterKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (uri);
				__args [1] = new JniArgumentValue (native_parameterKey);
				// The trailing Z in the descriptor is a JNI boolean, which comes back as a .NET
				// bool.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("getBooleanParameter.(Landroid/net/Uri;Ljava/lang/String;)Z", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_parameterKey);
				GC.KeepAlive (uri);
			}
		}

		/// <summary>
		/// This overload differs from the one above only by the trailing Z parameter, so the key
		/// must carry the full descriptor to tell them apart.
		/// </summary>
		[global::Android.Runtime.Register ("getBooleanParameter", "(Landroid/net/Uri;Ljava/lang/String;Z)Z", "")]
		public static unsafe bool GetBooleanParameter (global::Android.Net.Uri? uri, string? parameterKey, bool defaultValue)
		{
			IntPtr native_parameterKey = JNIEnv.NewString (parameterKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (uri);
				__args [1] = new JniArgumentValue (native_parameterKey);
				// defaultValue travels as a JNI boolean in the third slot, after the Uri and the
				// key.
				__args [2] = new JniArgumentValue (defaultValue);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("getBooleanParameter.(Landroid/net/Uri;Ljava/lang/String;Z)Z", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_parameterKey);
				GC.KeepAlive (uri);
			}
		}

		[global::Android.Runtime.Register ("getFloatParameter", "(Landroid/net/Uri;Ljava/lang/String;)F", "")]
		public static unsafe float GetFloatParameter (global::Android.Net.Uri? uri, string? parameterKey)
		{
			IntPtr native_parameterKey = JNIEnv.NewString (parameterKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (uri);
				__args [1] = new JniArgumentValue (native_parameterKey);
				// The F return is a 32-bit float, which is why the Single invoker is used.
				var __rm = _members.StaticMethods.InvokeSingleMethod ("getFloatParameter.(Landroid/net/Uri;Ljava/lang/String;)F", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_parameterKey);
				GC.KeepAlive (uri);
			}
		}

		[global::Android.Runtime.Register ("getFloatParameter", "(Landroid/net/Uri;Ljava/lang/String;F)F", "")]
		public static unsafe float GetFloatParameter (global::Android.Net.Uri? uri, string? parameterKey, float defaultValue)
		{
			IntPtr native_parameterKey = JNIEnv.NewString (parameterKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (uri);
				__args [1] = new JniArgumentValue (native_parameterKey);
				// defaultValue is passed as a JNI float, matching the F before the closing
				// parenthesis of the descriptor.
				__args [2] = new JniArgumentValue (defaultValue);
				var __rm = _members.StaticMethods.InvokeSingleMethod ("getFloatParameter.(Landroid/net/Uri;Ljava/lang/String;F)F", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_parameterKey);
				GC.KeepAlive (uri);
			}
		}

		[global::Android.Runtime.Register ("getId", "(Landroid/net/Uri;I)J", "")]
		public static unsafe long GetId (global::Android.Net.Uri? uri, int pathIndex)
		{
			// There is no string argument here, so only the Uri has to be kept alive and nothing
			// needs deleting.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (uri);
				// pathIndex travels as a JNI int (I), and the J return comes back as a 64-bit
				// long.
				__args [1] = new JniArgumentValue (pathIndex);
				var __rm = _members.StaticMethods.InvokeInt64Method ("getId.(Landroid/net/Uri;I)J", __args);
				return __rm;
			} finally {
				GC.KeepAlive (uri);
			}
		}

		[global::Android.Runtime.Register ("getIdFromParam", "(Landroid/net/Uri;Ljava/lang/String;)J", "")]
		public static unsafe long GetIdFromParam (global::Android.Net.Uri? uri, string? paramKey)
		{
			IntPtr native_paramKey = JNIEnv.NewString (paramKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (uri);
				__args [1] = new JniArgumentValue (native_paramKey);
				// Both getIdFromParam overloads return J, and they differ only in the trailing J
				// default parameter.
				var __rm = _members.StaticMethods.InvokeInt64Method ("getIdFromParam.(Landroid/net/Uri;Ljava/lang/String;)J", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_paramKey);
				GC.KeepAlive (uri);
			}
		}

		[global::Android.Runtime.Register ("getIdFromParam", "(Landroid/net/Uri;Ljava/lang/String;J)J", "")]
		public static unsafe long GetIdFromParam (global::Android.Net.Uri? uri, string? paramKey, long defaultValue)
		{
			IntPtr native_paramKey = JNIEnv.NewString (paramKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (uri);
				__args [1] = new JniArgumentValue (native_paramKey);
				// defaultValue is passed as a 64-bit JNI long.
				__args [2] = new JniArgumentValue (defaultValue);
				var __rm = _members.StaticMethods.InvokeInt64Method ("getIdFromParam.(Landroid/net/Uri;Ljava/lang/String;J)J", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_paramKey);
				GC.KeepAlive (uri);
			}
		}

		[global::Android.Runtime.Register ("getIntParameter", "(Landroid/net/Uri;Ljava/lang/String;)I", "")]
		public static unsafe int GetIntParameter (global::Android.Net.Uri? uri, string? parameterKey)
		{
			IntPtr native_parameterKey = JNIEnv.NewString (parameterKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (uri);
				__args [1] = new JniArgumentValue (native_parameterKey);
				var __rm = _members.StaticMethods.InvokeInt32Method ("getIntParameter.(Landroid/net/Uri;Ljava/lang/String;)I", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_parameterKey);
				GC.KeepAlive (uri);
			}
		}

		[global::Android.Runtime.Register ("getIntParameter", "(Landroid/net/Uri;Ljava/lang/String;I)I", "")]
		public static unsafe int GetIntParameter (global::Android.Net.Uri? uri, string? parameterKey, int defaultValue)
		{
			IntPtr native_parameterKey = JNIEnv.NewString (parameterKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (uri);
				__args [1] = new JniArgumentValue (native_parameterKey);
				__args [2] = new JniArgumentValue (defaultValue);
				var __rm = _members.StaticMethods.InvokeInt32Method ("getIntParameter.(Landroid/net/Uri;Ljava/lang/String;I)I", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_parameterKey);
				GC.KeepAlive (uri);
			}
		}

		[global::Android.Runtime.Register ("getLastPathSegment", "(Landroid/net/Uri;)Ljava/lang/String;", "")]
		public static unsafe string? GetLastPathSegment (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (uri);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getLastPathSegment.(Landroid/net/Uri;)Ljava/lang/String;", __args);
				// GetString copies the returned java.lang.String into a .NET string and frees the
				// local reference, and a null reference gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (uri);
			}
		}

		[global::Android.Runtime.Register ("getParamNullSafe", "(Landroid/net/Uri;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetParamNullSafe (global::Android.Net.Uri? uri, string? paramKey)
		{
			IntPtr native_paramKey = JNIEnv.NewString (paramKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (uri);
				__args [1] = new JniArgumentValue (native_paramKey);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getParamNullSafe.(Landroid/net/Uri;Ljava/lang/String;)Ljava/lang/String;", __args);
				// The result is converted the same way as in GetLastPathSegment.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_paramKey);
				GC.KeepAlive (uri);
			}
		}

		[global::Android.Runtime.Register ("getPathSegment", "(Landroid/net/Uri;I)Ljava/lang/String;", "")]
		public static unsafe string GetPathSegment (global::Android.Net.Uri? uri, int pathIndex)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (uri);
				// pathIndex is a primitive, so it needs no reference cleanup.
				__args [1] = new JniArgumentValue (pathIndex);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getPathSegment.(Landroid/net/Uri;I)Ljava/lang/String;", __args);
				// The returned Java string is converted to a .NET string and its local reference
				// is released.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (uri);
			}
		}

		[global::Android.Runtime.Register ("toLong", "(Ljava/lang/String;)J", "")]
		public static unsafe long ToLong (string? str)
		{
			// There is no Uri in this call, so the finally block only frees the string reference
			// and has no KeepAlive.
			IntPtr native_str = JNIEnv.NewString (str);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_str);
				var __rm = _members.StaticMethods.InvokeInt64Method ("toLong.(Ljava/lang/String;)J", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_str);
			}
		}

		[global::Android.Runtime.Register ("toLong", "(Ljava/lang/String;J)J", "")]
		public static unsafe long ToLong (string? str, long defaultValue)
		{
			IntPtr native_str = JNIEnv.NewString (str);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_str);
				// defaultValue is passed as a JNI long in the second slot, matching the descriptor
				// "(Ljava/lang/String;J)J".
				__args [1] = new JniArgumentValue (defaultValue);
				var __rm = _members.StaticMethods.InvokeInt64Method ("toLong.(Ljava/lang/String;J)J", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_str);
			}
		}
	}
}
