/*
 * Forwards C# calls to the static methods of the Java class
 * com/obratra/fieldview/provider/sql/PackageSql over JNI. One shared _members table serves for
 * class lookup, construction and method lookup. Most wrappers take one Uri, pass its handle, and
 * turn the returned local reference into a C# string or a SqlQuery. GetPackageList is the
 * exception: it takes two strings, a long and a bool. It creates Java strings for the text
 * arguments before the call and deletes them afterwards, so it owns local references that the Uri
 * wrappers never hold.
 */
using System;

using Android.Content;
using Android.Database;
using Android.Database.Sqlite;
using Android.Runtime;
using Android.Text;
using Android.Util;
using Java.Interop;
using Com.Obratra.Fieldview.Provider.Sql;

namespace Com.Obratra.Fieldview.Provider.Sql {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='PackageSql']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/provider/sql/PackageSql", DoNotGenerateAcw=true)]
	public class PackageSql : global::Java.Lang.Object {
		/// <summary>
		/// Gives the JNI class handle from the shared table and hides the inherited class_ref at
		/// this level.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Routes the base class's own JNI calls through PackageSql's member table.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java PackageSql that already exists; the transfer argument decides who owns
		/// javaReference.
		/// </summary>
		protected PackageSql (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='PackageSql']/constructor[@name='PackageSql' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PackageSql () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set during base construction means a peer exists, so no new Java
			// object is made.
			if (Handle != IntPtr.Zero)
				return;

			// The runtime type picks the Java class to instantiate, so a managed subclass gets its
			// own Java peer.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Invokes the Java no-argument constructor once the handle is in place.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		/// <summary>
		/// Every static wrapper below looks up its Java method in this table by a "name.signature"
		/// key.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/obratra/fieldview/provider/sql/PackageSql", typeof (PackageSql));
		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='PackageSql']/method[@name='getPackage' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[Register ("getPackage", "(Landroid/net/Uri;)Ljava/lang/String;", "")]
		public static unsafe string GetPackage (global::Android.Net.Uri uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null becomes IntPtr.Zero, which Java receives as null.
				__args [0] = new JniArgumentValue (uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getPackage.(Landroid/net/Uri;)Ljava/lang/String;", __args);
				// The Java string is copied to C#, and its local reference is released because of
				// TransferLocalRef.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Holds the Uri wrapper alive until Java has returned, whether the call succeeded
				// or threw.
				GC.KeepAlive (uri);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='PackageSql']/method[@name='getPackageFilters' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[Register ("getPackageFilters", "(Landroid/net/Uri;)Ljava/lang/String;", "")]
		public static unsafe string GetPackageFilters (global::Android.Net.Uri uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getPackageFilters.(Landroid/net/Uri;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (uri);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='PackageSql']/method[@name='getPackageIssuedTo' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[Register ("getPackageIssuedTo", "(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe SqlQuery GetPackageIssuedTo (global::Android.Net.Uri uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				// The signature returns a SqlQuery, so the result is wrapped with GetObject and
				// not read as a string.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getPackageIssuedTo.(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (uri);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='PackageSql']/method[@name='getPackageList' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='long'] and parameter[4][@type='boolean']]"
		[Register ("getPackageList", "(Ljava/lang/String;Ljava/lang/String;JZ)Ljava/lang/String;", "")]
		public static unsafe string GetPackageList (string projection, string unionForEmptyRow, long issuedToOrganisationId, bool includeEmptyRow)
		{
			// NewString creates a Java string whose local reference this method owns. A null
			// projection gives IntPtr.Zero, which Java sees as null.
			IntPtr native_projection = JNIEnv.NewString (projection);
			IntPtr native_unionForEmptyRow = JNIEnv.NewString (unionForEmptyRow);
			// Both strings exist before the try, so the finally deletes them whether the Java call
			// returns or throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_projection);
				__args [1] = new JniArgumentValue (native_unionForEmptyRow);
				// The long is passed as JNI type J with no conversion, so the full 64-bit range
				// reaches Java.
				__args [2] = new JniArgumentValue (issuedToOrganisationId);
				// The bool is passed as JNI type Z. The slot order 0 to 3 must match the
				// signature: String, String, long, boolean.
				__args [3] = new JniArgumentValue (includeEmptyRow);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getPackageList.(Ljava/lang/String;Ljava/lang/String;JZ)Ljava/lang/String;", __args);
				// This converts and releases the result's local reference. The two argument
				// references are released separately below.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// JNI local references are limited per frame, so deleting them here stops repeated
				// calls from piling them up.
				JNIEnv.DeleteLocalRef (native_projection);
				JNIEnv.DeleteLocalRef (native_unionForEmptyRow);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='PackageSql']/method[@name='getPackageNameList' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[Register ("getPackageNameList", "(Landroid/net/Uri;)Ljava/lang/String;", "")]
		public static unsafe string GetPackageNameList (global::Android.Net.Uri uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getPackageNameList.(Landroid/net/Uri;)Ljava/lang/String;", __args);
				// The Uri gets GC.KeepAlive rather than DeleteLocalRef because its reference
				// belongs to the Uri wrapper, not to this method.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (uri);
			}
		}

	}
}
