/*
 * Exposes the Java class com/obratra/fieldview/provider/sql/FormCustomVariableSql to managed code.
 * It offers four static calls that each take an Android Uri. Three return a SqlQuery wrapper and
 * one returns a plain string. Each call resolves its Java method through the shared _members table
 * using the signature in __id, and passes the Uri's handle. It then converts the returned local
 * reference into a managed object, which takes ownership of it. The Uri wrapper is kept reachable
 * until Java returns, and no instance state is involved.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Provider.Sql {

	[global::Android.Runtime.Register ("com/obratra/fieldview/provider/sql/FormCustomVariableSql", DoNotGenerateAcw=true)]
	public class FormCustomVariableSql : global::Java.Lang.Object {
		/// <summary>
		/// JNI handle of the Java class, taken from _members, for callers needing the class
		/// reference directly.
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
		/// Attaches a managed peer to a Java object that already exists; transfer decides what
		/// happens to the incoming reference.
		/// </summary>
		protected FormCustomVariableSql (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static lookup table for this Java class; every __id below is resolved against it, so
		/// names and signatures must match the Java side exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/provider/sql/FormCustomVariableSql", typeof (FormCustomVariableSql));


		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe FormCustomVariableSql () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// Skips creation when a Java object is already attached, which avoids making a second,
			// orphaned instance.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Creates the Java object, adopts its local reference, then completes the pairing; the
			// steps depend on running in this order.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		[global::Android.Runtime.Register ("getComplexCustomVariable", "(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery GetComplexCustomVariable (global::Android.Net.Uri uri)
		{
			// The Uri is the sole input; the Java method returns a SqlQuery describing the query
			// to run.
			const string __id = "getComplexCustomVariable.(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null uri becomes a Java null reference instead of a managed exception.
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				global::Java.Interop.JniObjectReference __o = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef lets the SqlQuery wrapper own and later free the returned
				// reference; a Java null returns null.
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__o.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Stops the collector from finalizing the uri wrapper, and so freeing its handle,
				// before Java returns.
				GC.KeepAlive (uri);
			}
		}

		[global::Android.Runtime.Register ("getCustomVariableColumn", "(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery GetCustomVariableColumn (global::Android.Net.Uri uri)
		{
			// Marshals exactly like GetComplexCustomVariable; it differs in the Java method named
			// in __id.
			const string __id = "getCustomVariableColumn.(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				global::Java.Interop.JniObjectReference __o = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__o.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (uri);
			}
		}

		[global::Android.Runtime.Register ("getCustomVariableDetailForRow", "(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery GetCustomVariableDetailForRow (global::Android.Net.Uri uri)
		{
			// Same single-Uri marshalling, calling getCustomVariableDetailForRow on the Java side.
			const string __id = "getCustomVariableDetailForRow.(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				global::Java.Interop.JniObjectReference __o = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__o.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (uri);
			}
		}

		[global::Android.Runtime.Register ("getSimpleCustomVariable", "(Landroid/net/Uri;)Ljava/lang/String;", "")]
		public static unsafe string GetSimpleCustomVariable (global::Android.Net.Uri uri)
		{
			// Unlike the other calls, the Java method returns a String, so no SqlQuery wrapper is
			// built.
			const string __id = "getSimpleCustomVariable.(Landroid/net/Uri;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				global::Java.Interop.JniObjectReference __o = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// Copies the Java string into a managed string and frees the local reference; a
				// Java null comes back as null.
				return JNIEnv.GetString (__o.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps uri alive through the call, as in the other methods.
				GC.KeepAlive (uri);
			}
		}

	}
}
