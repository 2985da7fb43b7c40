/*
 * Forwards three string helpers to static Java methods: a boolean test on one string, a regex
 * split with a limit, and a two-string equality check. Each call turns the managed strings into
 * Java string local references before its try block and deletes them in finally, so they are freed
 * whether the Java call returns or throws.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Util {

	[global::Android.Runtime.Register ("com/obratra/fieldview/util/StringUtils", DoNotGenerateAcw=true)]
	public partial class StringUtils : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/util/StringUtils", typeof (StringUtils));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members; }
		}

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

		protected StringUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("isStringNotApplicable", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsStringNotApplicable (string? value)
		{
			const string __id = "isStringNotApplicable.(Ljava/lang/String;)Z";
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				// The Java boolean comes back unchanged.
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		[Register ("safeSplit", "(Ljava/lang/String;Ljava/lang/String;I)[Ljava/lang/String;", "")]
		public static unsafe string[]? SafeSplit (string? value, string? regex, int limit)
		{
			const string __id = "safeSplit.(Ljava/lang/String;Ljava/lang/String;I)[Ljava/lang/String;";
			IntPtr native_value = JNIEnv.NewString (value);
			IntPtr native_regex = JNIEnv.NewString (regex);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_value);
				__args [1] = new JniArgumentValue (native_regex);
				__args [2] = new JniArgumentValue (limit);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned Java array reference is transferred to GetArray, which takes
				// ownership of it and yields a managed string[].
				return (string[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
				JNIEnv.DeleteLocalRef (native_regex);
			}
		}

		[Register ("equals", "(Ljava/lang/String;Ljava/lang/String;)Z", "")]
		public static new unsafe bool Equals (string? a, string? b)
		{
			const string __id = "equals.(Ljava/lang/String;Ljava/lang/String;)Z";
			IntPtr native_a = JNIEnv.NewString (a);
			IntPtr native_b = JNIEnv.NewString (b);
			try {
				// Two slots in signature order, a first and b second.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_a);
				__args [1] = new JniArgumentValue (native_b);
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_a);
				JNIEnv.DeleteLocalRef (native_b);
			}
		}

	}
}
