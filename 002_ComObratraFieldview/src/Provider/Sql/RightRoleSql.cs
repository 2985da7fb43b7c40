/*
 * Wraps the Java RightRoleSql class, whose two static methods return arrays of ObjectSqlQuery
 * rather than a single query. One takes a user id and a form id string. The other takes a Uri.
 * Each call turns its reference arguments into JNI values, calls the Java method found in _members
 * and copies the returned Java array into a managed array. The form id string is created as a Java
 * local reference and deleted once the call ends.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Provider.Sql {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='RightRoleSql']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/provider/sql/RightRoleSql", DoNotGenerateAcw=true)]
	public class RightRoleSql : global::Java.Lang.Object {

		/// <summary>
		/// Handle of the Java class resolved by _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Routes base-class instance lookups to this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// With ThresholdType, lets the base tell an exact RightRoleSql from a managed subclass for
		/// call dispatch.
		/// </summary>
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
		/// Wraps an existing Java object; transfer sets ownership of javaReference.
		/// </summary>
		protected RightRoleSql (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe RightRoleSql () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Keeps a Java object already bound by a subclass or the runtime and creates no other.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The runtime type is used, so a subclass gets its matching Java object.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The wrapper owns the reference before the Java constructor runs.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='RightRoleSql']/method[@name='updateFormRecordWithUserRights' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("updateFormRecordWithUserRights", "(JLjava/lang/String;)[Lcom/obratra/fieldview/provider/sql/ObjectSqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.ObjectSqlQuery[] UpdateFormRecordWithUserRights (long userID, string? formId)
		{
			// The leading [ in the return descriptor marks a Java array of ObjectSqlQuery.
			const string __id = "updateFormRecordWithUserRights.(JLjava/lang/String;)[Lcom/obratra/fieldview/provider/sql/ObjectSqlQuery;";
			// Creates a Java string from formId. It sits before the try, so the finally only runs
			// once the reference exists.
			var native_formId = JNIEnv.NewString (formId);
			try {
				var __args = stackalloc JniArgumentValue [2];
				// userID goes by value as a Java long, the J in the descriptor.
				__args [0] = new JniArgumentValue (userID);
				__args [1] = new JniArgumentValue (native_formId);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetArray copies the Java array into a managed ObjectSqlQuery[] and takes
				// ownership of the returned reference; the cast fixes the static type.
				return (global::Com.Obratra.Fieldview.Provider.Sql.ObjectSqlQuery[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Obratra.Fieldview.Provider.Sql.ObjectSqlQuery));
			} finally {
				// Deletes the Java string even if the call throws, since no wrapper owns this raw
				// reference.
				JNIEnv.DeleteLocalRef (native_formId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='RightRoleSql']/method[@name='updateRecordsWithUserRights' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[global::Android.Runtime.Register ("updateRecordsWithUserRights", "(Landroid/net/Uri;)[Lcom/obratra/fieldview/provider/sql/ObjectSqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.ObjectSqlQuery[] UpdateRecordsWithUserRights (global::Android.Net.Uri? uri)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null Uri becomes a zero handle, which Java sees as null.
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("updateRecordsWithUserRights.(Landroid/net/Uri;)[Lcom/obratra/fieldview/provider/sql/ObjectSqlQuery;", __args);
				// The returned Java array is copied element by element into a managed
				// ObjectSqlQuery array.
				return (global::Com.Obratra.Fieldview.Provider.Sql.ObjectSqlQuery[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Obratra.Fieldview.Provider.Sql.ObjectSqlQuery));
			} finally {
				// Keeps the Uri wrapper alive until Java has returned.
				GC.KeepAlive (uri);
			}
		}

		/// <summary>
		/// Binds the JNI class name to RightRoleSql; both static methods and the constructors use
		/// it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/provider/sql/RightRoleSql", typeof (RightRoleSql));
	}
}
