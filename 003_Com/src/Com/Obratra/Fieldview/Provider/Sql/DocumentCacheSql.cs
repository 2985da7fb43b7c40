/*
 * Exposes the Java class com.obratra.fieldview.provider.sql.DocumentCacheSql to .NET through JNI.
 * Every member routes through the shared _members table, created once for the type. The three
 * static methods forward to the Java methods createTempTable, findCurrentGuid and findOldGuids by
 * name and signature, then wrap the results as a managed string or SqlQuery. The parameterless
 * constructor creates a new Java object, while the IntPtr constructor wraps one that already
 * exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Provider.Sql {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='DocumentCacheSql']"
	[Register ("com/obratra/fieldview/provider/sql/DocumentCacheSql", DoNotGenerateAcw=true)]
	public class DocumentCacheSql : global::Java.Lang.Object {
		/// <summary>
		/// Each call below finds its Java method by the name-plus-signature string passed to it, so
		/// a mismatch with the Java side only shows up when that call runs.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/provider/sql/DocumentCacheSql", typeof (DocumentCacheSql));

			/// <summary>
			/// Same raw JNI class handle that ThresholdClass returns, for code that needs the class
			/// reference directly.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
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
		/// Wraps an existing Java object; transfer decides whether this wrapper takes over the JNI
		/// reference or leaves it to the caller.
		/// </summary>
		protected DocumentCacheSql (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='DocumentCacheSql']/constructor[@name='DocumentCacheSql' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DocumentCacheSql () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle was already set, for example when the runtime wraps an existing object,
			// no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creates the Java object for the actual runtime type of this instance, then binds
				// its local reference to this wrapper before the ()V constructor finishes.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='DocumentCacheSql']/method[@name='createTempTable' and count(parameter)=0]"
		[Register ("createTempTable", "()Ljava/lang/String;", "")]
		public static unsafe string CreateTempTable ()
		{
			// Calls the static Java method with no arguments and converts the returned
			// java.lang.String to a .NET string, releasing the local reference; a Java null gives
			// null.
			return global::Android.Runtime.JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("createTempTable.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='DocumentCacheSql']/method[@name='findCurrentGuid' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[Register ("findCurrentGuid", "(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery FindCurrentGuid (global::Android.Net.Uri? uri)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null uri becomes a null JNI reference, so the Java method receives null.
				__args [0] = new JniArgumentValue (uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("findCurrentGuid.(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", __args);
				// Wraps the returned Java object as SqlQuery and takes over its local reference; a
				// null return gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps uri alive until the Java call has finished using its handle.
				GC.KeepAlive (uri);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='DocumentCacheSql']/method[@name='findOldGuids' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[Register ("findOldGuids", "(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery FindOldGuids (global::Android.Net.Uri? uri)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("findOldGuids.(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", __args);
				// Same marshalling as FindCurrentGuid; only the Java method called differs.
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (uri);
			}
		}
	}
}
