/*
 * Lets C# call the static methods of the Java class com/obratra/fieldview/provider/sql/PersonSql
 * through JNI. The static _members table ties that Java class to this type and serves every
 * member. The constructor creates Java instances through it, and each static wrapper finds its
 * Java method there. Every wrapper takes one Uri, passes its handle, and turns the returned local
 * reference into either a SqlQuery wrapper or a C# string.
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
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='PersonSql']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/provider/sql/PersonSql", DoNotGenerateAcw=true)]
	public class PersonSql : global::Java.Lang.Object {
		/// <summary>
		/// Gives the JNI class handle held by _members, hiding the base class_ref.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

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
		/// Attaches a wrapper to an existing Java PersonSql; the transfer argument tells whether
		/// the wrapper owns javaReference.
		/// </summary>
		protected PersonSql (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='PersonSql']/constructor[@name='PersonSql' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PersonSql () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle after the base call means a peer is already attached, so creation
			// is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Uses the runtime type so a managed subclass gets a Java object of its own class.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The wrapper takes over the local reference, keeping the object bound to this
			// instance.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor; this needs the handle set just above.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		/// <summary>
		/// Binds the JNI name of the Java class to typeof(PersonSql), shared by every member below.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/obratra/fieldview/provider/sql/PersonSql", typeof (PersonSql));
		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='PersonSql']/method[@name='getDistributionPersons' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[Register ("getDistributionPersons", "(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe SqlQuery GetDistributionPersons (global::Android.Net.Uri uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null uri reaches Java as null because IntPtr.Zero is passed.
				__args [0] = new JniArgumentValue (uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getDistributionPersons.(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", __args);
				// Wraps the returned reference as a SqlQuery and frees the local reference. A Java
				// null becomes a C# null.
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps uri alive until after the Java call, even when the call throws.
				GC.KeepAlive (uri);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='PersonSql']/method[@name='getPerson' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[Register ("getPerson", "(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe SqlQuery GetPerson (global::Android.Net.Uri uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				// The key selects getPerson with a Uri in and a SqlQuery out; a mismatch with the
				// Java declaration makes the lookup fail at call time.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getPerson.(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (uri);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='PersonSql']/method[@name='getPersonExists' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[Register ("getPersonExists", "(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe SqlQuery GetPersonExists (global::Android.Net.Uri uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				// This has the same shape as GetPerson, calling getPersonExists instead.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getPersonExists.(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (uri);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='PersonSql']/method[@name='peopleWithinOrganisation' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[Register ("peopleWithinOrganisation", "(Landroid/net/Uri;)Ljava/lang/String;", "")]
		public static unsafe string PeopleWithinOrganisation (global::Android.Net.Uri uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("peopleWithinOrganisation.(Landroid/net/Uri;)Ljava/lang/String;", __args);
				// This signature returns a Java String, so JNIEnv.GetString copies it and releases
				// the reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (uri);
			}
		}

	}
}
