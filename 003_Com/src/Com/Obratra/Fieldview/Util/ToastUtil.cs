/*
 * Binds the Java class com/obratra/fieldview/util/ToastUtil so managed code can call its two
 * static show overloads: one takes an int resource id, the other a message string. Each overload
 * packs its arguments into a stack-allocated array of JNI values and invokes the Java static
 * method through the shared peer-member table. The Java side does the actual work; these methods
 * return nothing to C#.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Util {

	[global::Android.Runtime.Register ("com/obratra/fieldview/util/ToastUtil", DoNotGenerateAcw=true)]
	public partial class ToastUtil : global::Java.Lang.Object {

		/// <summary>
		/// Peer-member table keyed by the Java class name. Every method lookup below goes through
		/// it, so the string must match the Java class exactly or the lookups fail.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/util/ToastUtil", typeof (ToastUtil));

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

		/// <summary>
		/// Used by the binding runtime to wrap an existing Java instance; transfer says whether the
		/// wrapper takes ownership of the JNI reference.
		/// </summary>
		protected ToastUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("show", "(Landroid/content/Context;I)V", "")]
		public static unsafe void Show (global::Android.Content.Context? context, int resId)
		{
			// The method name plus its JNI signature: (Context, int) returning void. It must match
			// the Java declaration or the method lookup fails.
			const string __id = "show.(Landroid/content/Context;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null context reaches Java as a null reference.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (resId);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Keeps the managed context reachable until the Java call has returned, so its
				// handle stays valid for the whole call.
				global::System.GC.KeepAlive (context);
			}
		}

		[Register ("show", "(Landroid/content/Context;Ljava/lang/String;)V", "")]
		public static unsafe void Show (global::Android.Content.Context? context, string? message)
		{
			const string __id = "show.(Landroid/content/Context;Ljava/lang/String;)V";
			// Creates a JNI local string reference, which the finally block deletes even if the
			// call throws.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_message);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

	}
}
