/*
 * Wraps the Java SettingsSql class, including a table-name constant copied from a Java field.
 * Three static members each return a Java SqlQuery wrapped for .NET. A parameterless property
 * returns the overnight sync schedule query, and two methods take a Uri. Every call resolves its
 * Java method in _members by name and JNI descriptor. The returned local reference is handed to a
 * new managed wrapper, and any Uri is kept alive until Java has finished with it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Provider.Sql {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='SettingsSql']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/provider/sql/SettingsSql", DoNotGenerateAcw=true)]
	public class SettingsSql : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='SettingsSql']/field[@name='REQUIRED_TABLE']"
		[Register ("REQUIRED_TABLE")]
		public const string RequiredTable = (string) "tbl_SET_Setting";

		/// <summary>
		/// Handle of the Java class held by _members.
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
		/// With ThresholdType, lets the base tell an exact SettingsSql from a managed subclass when
		/// it dispatches Java calls.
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
		protected SettingsSql (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe SettingsSql () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java object already bound by a subclass or the runtime is kept, and no other is
			// made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The runtime type is used, so a managed subclass gets its own Java counterpart.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The wrapper owns the reference before the Java constructor runs.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// A property rather than a method because the Java getter takes no parameters. Each read
		/// calls Java again and returns a new wrapper.
		/// </summary>
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery OvernightSyncScheduleSettings {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='SettingsSql']/method[@name='getOvernightSyncScheduleSettings' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getOvernightSyncScheduleSettings", "()Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
			get {
				const string __id = "getOvernightSyncScheduleSettings.()Lcom/obratra/fieldview/provider/sql/SqlQuery;";
				// No argument array, since the descriptor lists no parameters.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// The returned local reference is handed to a managed SqlQuery wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='SettingsSql']/method[@name='getProjectSettings' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[global::Android.Runtime.Register ("getProjectSettings", "(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery GetProjectSettings (global::Android.Net.Uri? uri)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null Uri is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				// The key must match the Java name and descriptor exactly; a mismatch only fails
				// when the call runs.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getProjectSettings.(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Uri wrapper reachable until the Java call completes.
				GC.KeepAlive (uri);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='SettingsSql']/method[@name='getSettingValue' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[global::Android.Runtime.Register ("getSettingValue", "(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery GetSettingValue (global::Android.Net.Uri? uri)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				// Same marshalling as GetProjectSettings, calling getSettingValue; the result is
				// still a query object, not the value itself.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getSettingValue.(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (uri);
			}
		}

		/// <summary>
		/// Binds the JNI class name to SettingsSql; the property, both methods and the constructors
		/// all resolve through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/provider/sql/SettingsSql", typeof (SettingsSql));
	}
}
