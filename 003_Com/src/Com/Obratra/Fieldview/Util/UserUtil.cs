/*
 * Binds the Java UserUtil static getUserById, which takes a Context and a long user id and returns
 * a com.obratra.fieldview.model.User. The result is wrapped as the managed User type, or null when
 * Java returns null.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Util {

	[global::Android.Runtime.Register ("com/obratra/fieldview/util/UserUtil", DoNotGenerateAcw=true)]
	public partial class UserUtil : global::Java.Lang.Object {

		/// <summary>
		/// Static method lookups go through this table, keyed by the Java class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/util/UserUtil", typeof (UserUtil));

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
		/// Used by the binding runtime to wrap an existing Java UserUtil handle.
		/// </summary>
		protected UserUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("getUserById", "(Landroid/content/Context;J)Lcom/obratra/fieldview/model/User;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Model.User? GetUserById (global::Android.Content.Context? context, long userId)
		{
			// The method name plus its JNI signature: Context and J (a Java long) in, a model User
			// object out.
			const string __id = "getUserById.(Landroid/content/Context;J)Lcom/obratra/fieldview/model/User;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null context is passed to Java as a null reference.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The user id is passed as a 64-bit Java long with no narrowing.
				__args [1] = new JniArgumentValue (userId);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef hands the returned local reference to the User wrapper; a null
				// Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.User> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the context alive until Java has finished using its handle.
				global::System.GC.KeepAlive (context);
			}
		}

	}
}
