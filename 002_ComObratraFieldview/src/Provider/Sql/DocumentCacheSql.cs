/*
 * Exposes the Java class com/obratra/fieldview/provider/sql/DocumentCacheSql to managed code as a
 * thin JNI proxy. Each managed method forwards to the Java method with the matching name and
 * signature, then turns the Java result back into a managed string or SqlQuery wrapper. The static
 * _members table resolves and caches those Java methods, so every call goes through it. An
 * instance holds nothing beyond its Java handle, and the static methods need no instance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Provider.Sql {

	[global::Android.Runtime.Register ("com/obratra/fieldview/provider/sql/DocumentCacheSql", DoNotGenerateAcw=true)]
	public class DocumentCacheSql : global::Java.Lang.Object {
		/// <summary>
		/// Raw JNI handle of the Java class object, looked up through _members, for callers that
		/// need the class reference itself rather than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when Java hands an existing object reference to managed code; transfer tells the
		/// base class how to treat the incoming reference.
		/// </summary>
		protected DocumentCacheSql (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Keyed by the JNI class name; methods are found by the __id strings below, which must
		/// match the Java declarations exactly or the lookup fails when the call is made.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/provider/sql/DocumentCacheSql", typeof (DocumentCacheSql));


		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DocumentCacheSql () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A nonzero handle means the Java object already exists, as when Java created it and
			// the managed peer is being attached, so no second Java instance is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Start builds the Java object with the ()V constructor, SetHandle takes over the
			// returned local reference, and Finish completes the pairing; this order must be kept.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		[global::Android.Runtime.Register ("createTempTable", "()Ljava/lang/String;", "")]
		public static unsafe string CreateTempTable ()
		{
			const string __id = "createTempTable.()Ljava/lang/String;";
			try {
				// No arguments, so null is passed; the returned local reference becomes a managed
				// string and is released by TransferLocalRef, and a Java null gives null.
				global::Java.Interop.JniObjectReference __o = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return JNIEnv.GetString (__o.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[global::Android.Runtime.Register ("findCurrentGuid", "(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery FindCurrentGuid (global::Android.Net.Uri uri)
		{
			const string __id = "findCurrentGuid.(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null uri reaches Java as a null reference (IntPtr.Zero) instead of failing
				// here.
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				global::Java.Interop.JniObjectReference __o = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetObject wraps the result in a SqlQuery peer and takes over the local
				// reference; a Java null returns null.
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__o.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the uri wrapper reachable until the Java call has returned, so the
				// collector cannot release its handle mid-call.
				GC.KeepAlive (uri);
			}
		}

		[global::Android.Runtime.Register ("findOldGuids", "(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery FindOldGuids (global::Android.Net.Uri uri)
		{
			// Marshals the same way as FindCurrentGuid; the Java method named by __id is the
			// difference.
			const string __id = "findOldGuids.(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				global::Java.Interop.JniObjectReference __o = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__o.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (uri);
			}
		}

	}
}
