/*
 * Binds the Java TypedResolver. It is built from an Android ContentResolver, and its query method
 * takes a Uri and a Java Class and returns a java.util.List of objects. The public constructor
 * creates the Java instance in two steps, StartCreateInstance and then FinishCreateInstance, and
 * attaches the new handle between them. Query is virtual: C# calls go through
 * InvokeVirtualObjectMethod. Java calls into a managed override arrive at n_Query, which is
 * registered lazily, and its result is turned back into a JNI list handle.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Util.Typewriter.Content {

	[global::Android.Runtime.Register ("com/obratra/fieldview/util/typewriter/content/TypedResolver", DoNotGenerateAcw=true)]
	public partial class TypedResolver : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/util/typewriter/content/TypedResolver", typeof (TypedResolver));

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
		/// Used by the binding runtime to wrap an existing Java TypedResolver handle.
		/// </summary>
		protected TypedResolver (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Landroid/content/ContentResolver;)V", "")]
		public unsafe TypedResolver (global::Android.Content.ContentResolver? contentResolver) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/content/ContentResolver;)V";

			// A non-zero handle means a Java instance is already attached to this wrapper, so a
			// second one must not be created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null contentResolver is passed to the Java constructor as a null reference.
				__args [0] = new JniArgumentValue ((contentResolver == null) ? IntPtr.Zero : ((global::Java.Lang.Object) contentResolver).Handle);
				// Passes the runtime type, not TypedResolver itself, so a managed subclass is
				// created through its own type.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The handle is attached after StartCreateInstance and before
				// FinishCreateInstance, so the wrapper already owns its Java object when
				// construction completes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the resolver wrapper reachable until the Java constructor has run.
				global::System.GC.KeepAlive (contentResolver);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed query callback; it lives in a static field so it
		/// stays reachable as long as the type does.
		/// </summary>
		static Delegate? cb_query_Landroid_net_Uri_Ljava_lang_Class_;
#pragma warning disable 0169
		static Delegate GetQuery_Landroid_net_Uri_Ljava_lang_Class_Handler ()
		{
			if (cb_query_Landroid_net_Uri_Ljava_lang_Class_ == null)
				cb_query_Landroid_net_Uri_Ljava_lang_Class_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Query_Landroid_net_Uri_Ljava_lang_Class_);
			return cb_query_Landroid_net_Uri_Ljava_lang_Class_;
		}

		static IntPtr n_Query_Landroid_net_Uri_Ljava_lang_Class_ (IntPtr jnienv, IntPtr native__this, IntPtr native_uri, IntPtr native_type)
		{
			// All three incoming handles belong to the Java caller, hence DoNotTransfer on each of
			// them.
			var __this = global::Java.Lang.Object.GetObject<TypedResolver> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var uri = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_uri, JniHandleOwnership.DoNotTransfer);
			var type = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_type, JniHandleOwnership.DoNotTransfer);
			// Converts the managed list into a new local JNI handle, which becomes the Java
			// method's return value.
			return global::Android.Runtime.JavaList<global::Java.Lang.Object>.ToLocalJniHandle (__this.Query (uri, type));
		}
#pragma warning restore 0169

		[Register ("query", "(Landroid/net/Uri;Ljava/lang/Class;)Ljava/util/List;", "GetQuery_Landroid_net_Uri_Ljava_lang_Class_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Java.Lang.Object>? Query (global::Android.Net.Uri? uri, global::Java.Lang.Class? type)
		{
			const string __id = "query.(Landroid/net/Uri;Ljava/lang/Class;)Ljava/util/List;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Null arguments reach Java as null references.
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				__args [1] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// FromJniHandle takes over the returned local list reference and wraps it as a
				// managed IList; a null result gives null.
				return global::Android.Runtime.JavaList<global::Java.Lang.Object>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
				global::System.GC.KeepAlive (type);
			}
		}

	}
}
