/*
 * Wraps the Java ProjectSql class, which holds two table-name constants and seven parameterless
 * static string properties. The constants are copies of Java fields and are built into calling
 * assemblies at compile time. A change on the Java side therefore reaches .NET callers only after
 * they are rebuilt. Each property read calls a Java getter through _members and copies the result
 * into a new .NET string, so repeated reads each cross JNI. The constructors create or wrap a Java
 * instance, though every data member shown is static.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Provider.Sql {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='ProjectSql']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/provider/sql/ProjectSql", DoNotGenerateAcw=true)]
	public class ProjectSql : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='ProjectSql']/field[@name='REQUIRED_TABLE']"
		[Register ("REQUIRED_TABLE")]
		public const string RequiredTable = (string) "tbl_PRJ_Project";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='ProjectSql']/field[@name='VALID_SYNC_REQUIRED_TABLE']"
		[Register ("VALID_SYNC_REQUIRED_TABLE")]
		public const string ValidSyncRequiredTable = (string) "tbl_DVC_LastSync";

		/// <summary>
		/// Handle of the Java class that _members resolved.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Routes the Java.Lang.Object base's instance lookups to this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the base tell an exact ProjectSql from a managed
		/// subclass when it dispatches a Java call.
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
		/// Wraps an existing Java object; transfer governs ownership of javaReference.
		/// </summary>
		protected ProjectSql (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ProjectSql () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java object bound earlier by a subclass or the runtime is kept, and no second one
			// is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Uses the runtime type, so a managed subclass gets a matching Java object.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The reference is owned by the wrapper before the Java constructor runs.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Each read calls getDeviceId in Java; the value is not stored on the managed side.
		/// </summary>
		public static unsafe string DeviceId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='ProjectSql']/method[@name='getDeviceId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDeviceId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDeviceId.()Ljava/lang/String;";
				// No argument array, since the getter takes no parameters.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Copies the Java string into .NET; TransferLocalRef releases the local reference
				// afterwards.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same pattern as DeviceId, reading getDeviceName.
		/// </summary>
		public static unsafe string DeviceName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='ProjectSql']/method[@name='getDeviceName' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDeviceName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDeviceName.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same pattern, reading getProjectId. The id arrives as a string, not a number.
		/// </summary>
		public static unsafe string ProjectId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='ProjectSql']/method[@name='getProjectId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getProjectId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getProjectId.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same pattern, reading getProjectName.
		/// </summary>
		public static unsafe string ProjectName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='ProjectSql']/method[@name='getProjectName' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getProjectName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getProjectName.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same pattern, reading getSchemaVersionTable.
		/// </summary>
		public static unsafe string SchemaVersionTable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='ProjectSql']/method[@name='getSchemaVersionTable' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSchemaVersionTable", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getSchemaVersionTable.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same pattern, reading getSyncDate. The value comes back as a string, with any parsing
		/// left to the caller.
		/// </summary>
		public static unsafe string SyncDate {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='ProjectSql']/method[@name='getSyncDate' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSyncDate", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getSyncDate.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same pattern, reading getSyncValid. The result is a string, not a bool.
		/// </summary>
		public static unsafe string SyncValid {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='ProjectSql']/method[@name='getSyncValid' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSyncValid", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getSyncValid.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Binds the JNI class name to ProjectSql; all seven properties and both constructors go
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/provider/sql/ProjectSql", typeof (ProjectSql));
	}
}
