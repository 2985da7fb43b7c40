/*
 * Exposes a Java class to managed code so callers can reach its static methods: one method takes a
 * Uri and returns a SqlQuery object, and four return a string. Each static method packs its
 * arguments into a stack-allocated JNI argument array, then calls the Java method through the
 * shared _members table. It turns the returned local reference into a managed string or a wrapped
 * object. A try/finally releases native string references or keeps the Uri argument alive until
 * the Java call has returned.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Provider.Sql {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='PackageSql']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/provider/sql/PackageSql", DoNotGenerateAcw=true)]
	public partial class PackageSql : Java.Lang.Object {

		/// <summary>
		/// Raw JNI class handle taken from the shared _members table; it is static, so every
		/// instance and static call uses the same Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The base Java.Lang.Object compares ThresholdClass and ThresholdType with an instance's
		/// real type. That tells it whether a method can be invoked directly on this class or must
		/// be dispatched virtually to a subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, taking ownership of its handle as the transfer
		/// mode says.
		/// </summary>
		protected PackageSql (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='PackageSql']/constructor[@name='PackageSql' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PackageSql () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A subclass or the runtime may already have bound a Java instance to this peer;
			// creating a second one would leave the first unused.
			if (Handle != IntPtr.Zero)
				return;

			// Creating the object takes three steps in order. StartCreateInstance allocates the
			// Java object, and SetHandle binds it to this managed peer before FinishCreateInstance
			// runs the Java no-argument constructor. Because of this order, calls from the Java
			// constructor back into managed code find this peer.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Holds the JNI class name and the managed type; every property and static method above
		/// and below resolves class handles and method IDs through this one instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/provider/sql/PackageSql", typeof (PackageSql));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='PackageSql']/method[@name='getPackage' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[Register ("getPackage", "(Landroid/net/Uri;)Ljava/lang/String;", "")]
		public static unsafe string GetPackage (global::Android.Net.Uri? uri)
		{
			try {
				// One slot per Java parameter; stackalloc avoids a heap allocation for the
				// argument array.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Uri is passed to Java as a null reference (IntPtr.Zero) rather than
				// throwing in managed code.
				__args [0] = new JniArgumentValue (uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				// The lookup key joins the Java method name and its JNI signature, here one Uri in
				// and a String out, so the right overload is resolved.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getPackage.(Landroid/net/Uri;)Ljava/lang/String;", __args);
				// TransferLocalRef lets the conversion take the returned local reference and free
				// it after copying the Java string into a managed one.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed Uri reachable until the Java call finishes; otherwise the
				// collector could finalize it and release the handle passed in the argument slot.
				global::System.GC.KeepAlive (uri);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='PackageSql']/method[@name='getPackageFilters' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[Register ("getPackageFilters", "(Landroid/net/Uri;)Ljava/lang/String;", "")]
		public static unsafe string GetPackageFilters (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				// Same marshaling as GetPackage, calling getPackageFilters instead.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getPackageFilters.(Landroid/net/Uri;)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='PackageSql']/method[@name='getPackageIssuedTo' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[Register ("getPackageIssuedTo", "(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery? GetPackageIssuedTo (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getPackageIssuedTo.(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", __args);
				// Instead of a string, the result is wrapped in a managed SqlQuery peer, which
				// takes over the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='PackageSql']/method[@name='getPackageList' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='long'] and parameter[4][@type='boolean']]"
		[Register ("getPackageList", "(Ljava/lang/String;Ljava/lang/String;JZ)Ljava/lang/String;", "")]
		public static unsafe string GetPackageList (string? projection, string? unionForEmptyRow, long issuedToOrganisationId, bool includeEmptyRow)
		{
			// Each managed string is copied into a new Java string local reference, and these must
			// be deleted in the finally block below.
			var native_projection = global::Android.Runtime.JNIEnv.NewString (projection);
			var native_unionForEmptyRow = global::Android.Runtime.JNIEnv.NewString (unionForEmptyRow);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_projection);
				__args [1] = new JniArgumentValue (native_unionForEmptyRow);
				// Primitive arguments go straight into their slots: the long matches the JNI J
				// type and the bool matches Z, so no references are created for them.
				__args [2] = new JniArgumentValue (issuedToOrganisationId);
				__args [3] = new JniArgumentValue (includeEmptyRow);
				// The signature lists two Strings, a long and a boolean in that order, which must
				// match the slot order filled above.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getPackageList.(Ljava/lang/String;Ljava/lang/String;JZ)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both local references are deleted even if the Java call throws; without this
				// they would pile up in the thread's local reference table across repeated calls.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_projection);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_unionForEmptyRow);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='PackageSql']/method[@name='getPackageNameList' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[Register ("getPackageNameList", "(Landroid/net/Uri;)Ljava/lang/String;", "")]
		public static unsafe string GetPackageNameList (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				// Same pattern as GetPackage, calling getPackageNameList.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getPackageNameList.(Landroid/net/Uri;)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
			}
		}

	}
}
