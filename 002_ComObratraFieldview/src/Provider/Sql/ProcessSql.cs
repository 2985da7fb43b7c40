/*
 * Wraps the Java ProcessSql class so .NET code can call its static members over JNI. Two
 * parameterless properties return Java strings copied into .NET strings. Five methods take a Uri
 * and return a wrapped SqlQuery. UpdateProcessTaskWorkflowId takes a Uri and ContentValues and
 * returns an ObjectSqlQuery instead. Each call marshals its arguments into a stack array, looks up
 * the Java method in _members by name and JNI descriptor, and keeps its managed arguments alive
 * until Java returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Provider.Sql {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='ProcessSql']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/provider/sql/ProcessSql", DoNotGenerateAcw=true)]
	public class ProcessSql : global::Java.Lang.Object {

		/// <summary>
		/// Handle of the Java class as resolved by _members.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the Java.Lang.Object base route instance-member lookups to this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, lets Java.Lang.Object tell an exact ProcessSql from a
		/// managed subclass when it picks a direct or virtual Java call.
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
		/// Wraps an existing Java object; transfer decides whether this wrapper takes ownership of
		/// javaReference.
		/// </summary>
		protected ProcessSql (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ProcessSql () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a subclass or the runtime has already bound a Java object, the constructor
			// returns without making another.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Allocates the Java object for the runtime type, so a managed subclass gets its
				// own matching Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Takes ownership of the new local reference before the Java constructor runs in
				// FinishCreateInstance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Static read-only property backed by the Java getter; each read makes a new Java call, so
		/// nothing is cached on the managed side.
		/// </summary>
		public static unsafe string ProcessFilters {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='ProcessSql']/method[@name='getProcessFilters' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getProcessFilters", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getProcessFilters.()Ljava/lang/String;";
				// No argument array is needed, since the descriptor ()Ljava/lang/String; has no
				// parameters.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetString copies the Java string into a .NET string, and TransferLocalRef
				// releases the local reference once copied.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same pattern as ProcessFilters, reading a different Java getter.
		/// </summary>
		public static unsafe string ProcessTaskWithProcessDetails {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='ProcessSql']/method[@name='getProcessTaskWithProcessDetails' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getProcessTaskWithProcessDetails", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getProcessTaskWithProcessDetails.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='ProcessSql']/method[@name='getProcess' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[global::Android.Runtime.Register ("getProcess", "(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery GetProcess (global::Android.Net.Uri? uri)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null Uri becomes a zero handle, which Java sees as null.
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				// The key pairs the Java method name with its exact JNI descriptor; a mismatch
				// only shows up when the call runs.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getProcess.(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", __args);
				// The returned local reference is handed to a new managed SqlQuery wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Uri wrapper alive until Java is done with its handle.
				GC.KeepAlive (uri);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='ProcessSql']/method[@name='getProcessTask' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[global::Android.Runtime.Register ("getProcessTask", "(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery GetProcessTask (global::Android.Net.Uri? uri)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				// Same marshalling as GetProcess, calling getProcessTask instead.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getProcessTask.(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (uri);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='ProcessSql']/method[@name='getProcessTasks' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[global::Android.Runtime.Register ("getProcessTasks", "(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery GetProcessTasks (global::Android.Net.Uri? uri)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				// Same marshalling as GetProcess; the Java method name here is the plural
				// getProcessTasks.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getProcessTasks.(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (uri);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='ProcessSql']/method[@name='getProcessesAtLocation' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[global::Android.Runtime.Register ("getProcessesAtLocation", "(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery GetProcessesAtLocation (global::Android.Net.Uri? uri)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				// Same marshalling as GetProcess, calling getProcessesAtLocation.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getProcessesAtLocation.(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (uri);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='ProcessSql']/method[@name='updateProcessTaskWorkflowId' and count(parameter)=2 and parameter[1][@type='android.net.Uri'] and parameter[2][@type='android.content.ContentValues']]"
		[global::Android.Runtime.Register ("updateProcessTaskWorkflowId", "(Landroid/net/Uri;Landroid/content/ContentValues;)Lcom/obratra/fieldview/provider/sql/ObjectSqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.ObjectSqlQuery UpdateProcessTaskWorkflowId (global::Android.Net.Uri? uri, global::Android.Content.ContentValues? values)
		{
			// Unlike the other methods, the descriptor ends in ObjectSqlQuery, so the result is
			// wrapped as that type below.
			const string __id = "updateProcessTaskWorkflowId.(Landroid/net/Uri;Landroid/content/ContentValues;)Lcom/obratra/fieldview/provider/sql/ObjectSqlQuery;";
			try {
				var __args = stackalloc JniArgumentValue [2];
				// Slot order must match the Java parameter order: the Uri first, then
				// ContentValues.
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				// A null ContentValues is passed to Java as null, the same way a null Uri is.
				__args [1] = new JniArgumentValue ((values == null) ? IntPtr.Zero : ((global::Java.Lang.Object) values).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The generic argument must match the class named at the end of the descriptor.
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.ObjectSqlQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both reference arguments are kept alive until the Java call has returned.
				GC.KeepAlive (values);
				GC.KeepAlive (uri);
			}
		}

		/// <summary>
		/// Binds the JNI class name to ProcessSql; every member above that reaches Java does so
		/// through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/provider/sql/ProcessSql", typeof (ProcessSql));
	}
}
