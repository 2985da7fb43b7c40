/*
 * Makes the static methods of the Java class com/obratra/fieldview/provider/sql/OrganisationSql
 * callable from C# by forwarding each call over JNI. Every member relies on the static _members
 * table, which binds that Java class to this managed type. The peer properties read the table, the
 * constructor creates Java instances through it, and each static wrapper finds its Java method in
 * it by a "name.signature" key. A wrapper passes its Uri as a Java reference and makes the call.
 * It then turns the returned local reference into a C# string or a SqlQuery wrapper. Apart from
 * that table, no state is kept on the C# side.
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
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='OrganisationSql']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/provider/sql/OrganisationSql", DoNotGenerateAcw=true)]
	public class OrganisationSql : global::Java.Lang.Object {
		/// <summary>
		/// Gives the raw JNI handle of the Java class from the shared table. The new modifier hides
		/// the inherited class_ref, so code at this level gets OrganisationSql and not a base
		/// class.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Base Java.Lang.Object code makes its own JNI calls through this table, so returning
		/// _members makes those calls resolve against OrganisationSql.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Works with ThresholdType below to tell the base class which Java class and managed type
		/// this level binds. Both values come from the same _members, so they always describe the
		/// same pair.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// This is the managed type recorded in _members, here typeof(OrganisationSql). For an
		/// instance of a managed subclass, GetType() differs from this value.
		/// </summary>
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists, such as a
		/// returned reference. The transfer argument says whether the wrapper takes ownership of
		/// javaReference.
		/// </summary>
		protected OrganisationSql (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='OrganisationSql']/constructor[@name='OrganisationSql' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe OrganisationSql () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passed IntPtr.Zero, so a non-zero Handle means a Java peer was
			// attached during base construction, and creating a second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() instead of typeof(OrganisationSql) lets a managed subclass get a
			// Java object of its own registered class. "()V" is the JNI signature of the
			// no-argument constructor.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// With TransferLocalRef, the wrapper takes over the local reference from the
			// allocation, so the Java object stays bound to this instance after the current JNI
			// frame ends.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object allocated above. It must come after
			// SetHandle because it calls through this instance's handle.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		/// <summary>
		/// The string is the JNI name of the Java class. Every method key used below, such as
		/// "getOrganisation.(Landroid/net/Uri;)Ljava/lang/String;", is resolved against this class.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/obratra/fieldview/provider/sql/OrganisationSql", typeof (OrganisationSql));
		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='OrganisationSql']/method[@name='getIssuedByOrgFilters' and count(parameter)=0]"
		public static unsafe string IssuedByOrgFilters {
			// Each read calls the Java getter again and nothing is cached, so two reads can return
			// different values if the Java side changes.
			[Register ("getIssuedByOrgFilters", "()Ljava/lang/String;", "")]
			get {
				// JNIEnv.GetString copies the Java string into a C# string and, because of
				// TransferLocalRef, releases the local reference. A Java null becomes a C# null.
				return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getIssuedByOrgFilters.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='OrganisationSql']/method[@name='getIssuedToOrgFilters' and count(parameter)=0]"
		public static unsafe string IssuedToOrgFilters {
			[Register ("getIssuedToOrgFilters", "()Ljava/lang/String;", "")]
			get {
				// The key must match the Java method name and JNI signature exactly, or the method
				// lookup fails when the property is read.
				return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getIssuedToOrgFilters.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='OrganisationSql']/method[@name='getDistributionOrganisations' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[Register ("getDistributionOrganisations", "(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe SqlQuery GetDistributionOrganisations (global::Android.Net.Uri uri)
		{
			// The finally block runs even when the Java call throws, so uri stays reachable for
			// the whole call in every case.
			try {
				// The argument buffer lives on the stack for this call only. Its length of 1
				// matches the single parameter in the JNI signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null uri is sent as IntPtr.Zero, which Java receives as null. Otherwise the
				// handle of the existing Java Uri object is passed.
				__args [0] = new JniArgumentValue (uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				// The key joins the method name and its JNI signature with a dot. This signature
				// says one android.net.Uri goes in and a SqlQuery comes out.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getDistributionOrganisations.(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", __args);
				// GetObject returns a managed SqlQuery for the returned reference and, with
				// TransferLocalRef, frees the local reference. A Java null becomes a C# null.
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the managed Uri from being collected before the Java call returns, so its
				// handle is not released while Java still uses it.
				GC.KeepAlive (uri);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='OrganisationSql']/method[@name='getIssuedToOrganisationFromPackage' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[Register ("getIssuedToOrganisationFromPackage", "(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe SqlQuery GetIssuedToOrganisationFromPackage (global::Android.Net.Uri uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				// This follows the same single-Uri pattern as GetDistributionOrganisations. Only
				// the Java method named in the key differs.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getIssuedToOrganisationFromPackage.(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (uri);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='OrganisationSql']/method[@name='getOrganisation' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[Register ("getOrganisation", "(Landroid/net/Uri;)Ljava/lang/String;", "")]
		public static unsafe string GetOrganisation (global::Android.Net.Uri uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getOrganisation.(Landroid/net/Uri;)Ljava/lang/String;", __args);
				// The signature here ends in Ljava/lang/String;, so the reference is converted
				// with JNIEnv.GetString, not with GetObject<SqlQuery>.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (uri);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='OrganisationSql']/method[@name='getOrganisationByOrgId' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[Register ("getOrganisationByOrgId", "(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe SqlQuery GetOrganisationByOrgId (global::Android.Net.Uri uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				// The result is looked up by organisation id through the same shared table and
				// wrapped the same way as the other SqlQuery methods.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getOrganisationByOrgId.(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (uri);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='OrganisationSql']/method[@name='getOrganisationByPersonId' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[Register ("getOrganisationByPersonId", "(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe SqlQuery GetOrganisationByPersonId (global::Android.Net.Uri uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getOrganisationByPersonId.(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (uri);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='OrganisationSql']/method[@name='getOrganisationList' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[Register ("getOrganisationList", "(Landroid/net/Uri;)Ljava/lang/String;", "")]
		public static unsafe string GetOrganisationList (global::Android.Net.Uri uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getOrganisationList.(Landroid/net/Uri;)Ljava/lang/String;", __args);
				// The string result is copied and its local reference released exactly as in
				// GetOrganisation.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (uri);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='OrganisationSql']/method[@name='getOrganisationsWhichContainPersons' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[Register ("getOrganisationsWhichContainPersons", "(Landroid/net/Uri;)Ljava/lang/String;", "")]
		public static unsafe string GetOrganisationsWhichContainPersons (global::Android.Net.Uri uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				// The first call with a given key resolves the Java method ID through
				// _members.StaticMethods, and later calls with the same key reuse it.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getOrganisationsWhichContainPersons.(Landroid/net/Uri;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (uri);
			}
		}

	}
}
