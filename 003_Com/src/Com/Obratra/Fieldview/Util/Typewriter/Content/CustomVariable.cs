/*
 * Binds four static builders of the Java CustomVariable class. Each builder turns a long
 * custom-variable id, with optional string parts (a row lookup value, a column name or a search
 * text), into an android.net.Uri. Every method converts its strings to JNI local references and
 * passes them with the id in a stack-allocated argument array. It then wraps the returned local
 * reference as a managed Uri. The string references are deleted in finally blocks, so they are
 * released whether or not the Java call throws. No instance state is read or written by any of
 * these methods.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Util.Typewriter.Content {

	[global::Android.Runtime.Register ("com/obratra/fieldview/util/typewriter/content/CustomVariable", DoNotGenerateAcw=true)]
	public partial class CustomVariable : global::Java.Lang.Object {

		/// <summary>
		/// All four builders look up their Java static methods through this table, keyed by the
		/// Java class name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/util/typewriter/content/CustomVariable", typeof (CustomVariable));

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
		/// Used by the binding runtime to wrap an existing Java object handle.
		/// </summary>
		protected CustomVariable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("buildSimpleUri", "(J)Landroid/net/Uri;", "")]
		public static unsafe global::Android.Net.Uri? BuildSimpleUri (long customVariableId)
		{
			// (J) means a single Java long argument; the method returns android/net/Uri.
			const string __id = "buildSimpleUri.(J)Landroid/net/Uri;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The id is passed as a Java long, so the full 64-bit range reaches Java
				// unchanged.
				__args [0] = new JniArgumentValue (customVariableId);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef gives the returned local reference to the new wrapper, which
				// then owns it; a null Java result yields null.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		[Register ("buildRowLookupUri", "(JLjava/lang/String;)Landroid/net/Uri;", "")]
		public static unsafe global::Android.Net.Uri? BuildRowLookupUri (long customVariableId, string? rowLookupValue)
		{
			const string __id = "buildRowLookupUri.(JLjava/lang/String;)Landroid/net/Uri;";
			// Made before the try, so the finally block always has a reference to delete; a null
			// string is passed to Java as null.
			IntPtr native_rowLookupValue = JNIEnv.NewString (rowLookupValue);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (customVariableId);
				__args [1] = new JniArgumentValue (native_rowLookupValue);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Freed in finally so that local references do not pile up in the JNI frame when
				// the call throws.
				JNIEnv.DeleteLocalRef (native_rowLookupValue);
			}
		}

		[Register ("buildColumnNameLookupUri", "(JLjava/lang/String;)Landroid/net/Uri;", "")]
		public static unsafe global::Android.Net.Uri? BuildColumnNameLookupUri (long customVariableId, string? searchText)
		{
			// Same id-plus-string shape as BuildRowLookupUri but a different Java method, so the
			// meaning of the string is set by the Java side.
			const string __id = "buildColumnNameLookupUri.(JLjava/lang/String;)Landroid/net/Uri;";
			IntPtr native_searchText = JNIEnv.NewString (searchText);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (customVariableId);
				__args [1] = new JniArgumentValue (native_searchText);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_searchText);
			}
		}

		[Register ("buildComplexUri", "(JLjava/lang/String;Ljava/lang/String;)Landroid/net/Uri;", "")]
		public static unsafe global::Android.Net.Uri? BuildComplexUri (long customVariableId, string? rowLookupValue, string? columnName)
		{
			const string __id = "buildComplexUri.(JLjava/lang/String;Ljava/lang/String;)Landroid/net/Uri;";
			// The argument order, id then row value then column name, must follow the signature
			// (JLjava/lang/String;Ljava/lang/String;).
			IntPtr native_rowLookupValue = JNIEnv.NewString (rowLookupValue);
			IntPtr native_columnName = JNIEnv.NewString (columnName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (customVariableId);
				__args [1] = new JniArgumentValue (native_rowLookupValue);
				__args [2] = new JniArgumentValue (native_columnName);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both local references are released here whatever the outcome of the call.
				JNIEnv.DeleteLocalRef (native_rowLookupValue);
				JNIEnv.DeleteLocalRef (native_columnName);
			}
		}

	}
}
