/*
 * Lets .NET code call static methods of a Java class through JNI. Each static method takes one
 * Android Uri and returns either a SqlQuery object or a string. Every call goes through the one
 * static _members object, which resolves the Java class and finds each method by its name and JNI
 * signature. Each wrapper follows the same path: put the Uri's handle, or null, into a
 * stack-allocated argument, call the static Java method, then turn the returned local reference
 * into a managed object or string. GC.KeepAlive holds the Uri until that finishes. None of the
 * static methods uses instance state, so they can be called without constructing an object.
 */
#pragma warning disable CS1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Provider.Sql {
	/// <summary>
	/// Maps this type to the Java class at that JNI path. DoNotGenerateAcw means no Java wrapper
	/// class is produced for this type, so the Java class itself must exist at run time.
	/// </summary>
	[global::Android.Runtime.Register ("com/obratra/fieldview/provider/sql/FormTableGroupSql", DoNotGenerateAcw=true)]
	public class FormTableGroupSql : global::Java.Lang.Object {

		/// <summary>
		/// Returns the JNI class reference that _members resolves, for raw JNI use inside this
		/// assembly. It hides the base member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning the one static instance means every wrapper object of this type shares the
			// same class and method lookups.
			get { return _members; }
		}

		/// <summary>
		/// The Java class name here must match the Register attribute above. The constructor and
		/// every static method below resolve through this object, so a wrong name makes all of them
		/// fail when the class is first looked up.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =				new XAPeerMembers ("com/obratra/fieldview/provider/sql/FormTableGroupSql", typeof (FormTableGroupSql));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			// The Java class handle that the Java.Lang.Object base code compares against when it
			// decides how to dispatch a call. It is the same handle that class_ref returns.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed counterpart of ThresholdClass. It comes from the type given to _members
			// rather than from GetType(), so it stays FormTableGroupSql even on a subclass.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. The transfer value says
		/// whether this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected FormTableGroupSql (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='FormTableGroupSql']/constructor[@name='FormTableGroupSql' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe FormTableGroupSql () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the Java side created this object first, a handle is already attached, and
			// returning here stops a second Java object from being made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// "()V" is the JNI signature of the Java constructor with no arguments and no result.
			// The actual runtime type is passed, not typeof(FormTableGroupSql), so a managed
			// subclass is allocated as its own Java type.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The handle must be bound before FinishCreateInstance, so that the Java constructor
			// runs on an object already tied to this wrapper. TransferLocalRef lets the wrapper
			// take over the local reference.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object allocated above.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='FormTableGroupSql']/method[@name='getCommentsForTableGroupRow' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[global::Android.Runtime.Register ("getCommentsForTableGroupRow", "(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery? GetCommentsForTableGroupRow (global::Android.Net.Uri? uri)
		{
			// The finally covers the whole call, so the Uri wrapper stays reachable even if the
			// Java method throws.
			try {
				// One slot holds the single Uri argument. Stack memory needs no freeing and is
				// released when the method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Uri is sent as IntPtr.Zero, which Java sees as null. How a null is
				// handled is then up to the Java method.
				__args [0] = new JniArgumentValue ((object) uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				// The key is the method name, a dot, then the JNI signature. (Landroid/net/Uri;)
				// means one Uri parameter, and the part after the parenthesis is the SqlQuery
				// return type. Both must match the Java declaration exactly or the lookup fails.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getCommentsForTableGroupRow.(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", __args);
				// GetObject wraps the returned local reference in a SqlQuery and takes ownership,
				// so the local reference is released. A null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Without this, the Uri wrapper could be collected once its handle had been read,
				// while the Java call was still using that handle.
				global::System.GC.KeepAlive (uri);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='FormTableGroupSql']/method[@name='getDynamicRowIDs' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[global::Android.Runtime.Register ("getDynamicRowIDs", "(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery? GetDynamicRowIDs (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object) uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				// Only the part before the dot differs from the comment query above. The same
				// parameter and return signature resolves a different Java method.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getDynamicRowIDs.(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='FormTableGroupSql']/method[@name='getDynamicTableGroupRowCommentCount' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[global::Android.Runtime.Register ("getDynamicTableGroupRowCommentCount", "(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery? GetDynamicTableGroupRowCommentCount (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object) uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				// The method name suggests a count, but the signature returns a SqlQuery object,
				// so callers get a query object, not a number.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getDynamicTableGroupRowCommentCount.(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='FormTableGroupSql']/method[@name='getDynamicTableGroupRowPhotoCount' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[global::Android.Runtime.Register ("getDynamicTableGroupRowPhotoCount", "(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery? GetDynamicTableGroupRowPhotoCount (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object) uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				// Shares its signature with the comment-count method above; only the Java method
				// name tells the two apart.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getDynamicTableGroupRowPhotoCount.(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='FormTableGroupSql']/method[@name='getDynamicTableRow' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[global::Android.Runtime.Register ("getDynamicTableRow", "(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery? GetDynamicTableRow (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object) uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				// If the name before the dot drifts from the Java method, lookup fails only when
				// this method is first called, not when the program builds.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getDynamicTableRow.(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='FormTableGroupSql']/method[@name='getDynamicTableRowAnswers' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[global::Android.Runtime.Register ("getDynamicTableRowAnswers", "(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery? GetDynamicTableRowAnswers (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object) uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				// The uri argument is forwarded unchanged; any parsing of it happens on the Java
				// side.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getDynamicTableRowAnswers.(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='FormTableGroupSql']/method[@name='getFormTemplateDynamicTableGroupDefaultAnswers' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[global::Android.Runtime.Register ("getFormTemplateDynamicTableGroupDefaultAnswers", "(Landroid/net/Uri;)Ljava/lang/String;", "")]
		public static unsafe global::System.String? GetFormTemplateDynamicTableGroupDefaultAnswers (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object) uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				// The signature ends in Ljava/lang/String;, so the result goes through
				// JNIEnv.GetString rather than GetObject. Changing the signature without the
				// conversion below would misread the returned reference.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getFormTemplateDynamicTableGroupDefaultAnswers.(Landroid/net/Uri;)Ljava/lang/String;", __args);
				// GetString copies the Java text into a .NET string and releases the local
				// reference. A null from Java comes back as null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='FormTableGroupSql']/method[@name='getFormTemplateStaticTables' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[global::Android.Runtime.Register ("getFormTemplateStaticTables", "(Landroid/net/Uri;)Ljava/lang/String;", "")]
		public static unsafe global::System.String? GetFormTemplateStaticTables (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object) uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				// Same string-returning shape as the default-answers method above, keyed by a
				// different Java method name.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getFormTemplateStaticTables.(Landroid/net/Uri;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='FormTableGroupSql']/method[@name='getFormsForTableGroupRow' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[global::Android.Runtime.Register ("getFormsForTableGroupRow", "(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery? GetFormsForTableGroupRow (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object) uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				// Returns a SqlQuery for the row identified by the Uri, or null when the Java
				// method returns null.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getFormsForTableGroupRow.(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='FormTableGroupSql']/method[@name='getPhotosForTableGroupRow' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[global::Android.Runtime.Register ("getPhotosForTableGroupRow", "(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery? GetPhotosForTableGroupRow (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object) uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				// Like the other SqlQuery wrappers, this takes ownership of the returned
				// reference, so callers need not free anything on the JNI side.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getPhotosForTableGroupRow.(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='FormTableGroupSql']/method[@name='getStaticTableColumns' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[global::Android.Runtime.Register ("getStaticTableColumns", "(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery? GetStaticTableColumns (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object) uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				// Any Java exception thrown during this call surfaces in .NET from
				// InvokeObjectMethod, and the finally still runs.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getStaticTableColumns.(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='FormTableGroupSql']/method[@name='getStaticTableDefaultAnswers' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[global::Android.Runtime.Register ("getStaticTableDefaultAnswers", "(Landroid/net/Uri;)Ljava/lang/String;", "")]
		public static unsafe global::System.String? GetStaticTableDefaultAnswers (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object) uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				// A string result, so it uses GetString below instead of wrapping the result in a
				// SqlQuery.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getStaticTableDefaultAnswers.(Landroid/net/Uri;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='FormTableGroupSql']/method[@name='getStaticTableGroupRowCommentCount' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[global::Android.Runtime.Register ("getStaticTableGroupRowCommentCount", "(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery? GetStaticTableGroupRowCommentCount (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object) uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				// Static counterpart of the dynamic comment-count call. It also returns a
				// SqlQuery, not a count.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getStaticTableGroupRowCommentCount.(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='FormTableGroupSql']/method[@name='getStaticTableGroupRowPhotoCount' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[global::Android.Runtime.Register ("getStaticTableGroupRowPhotoCount", "(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery? GetStaticTableGroupRowPhotoCount (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object) uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				// Static counterpart of the dynamic photo-count call, with the same Uri-in,
				// SqlQuery-out signature.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getStaticTableGroupRowPhotoCount.(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='FormTableGroupSql']/method[@name='getStaticTableRow' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[global::Android.Runtime.Register ("getStaticTableRow", "(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery? GetStaticTableRow (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object) uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				// Mirrors GetDynamicTableRow, but looks up the Java method for static table rows.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getStaticTableRow.(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='FormTableGroupSql']/method[@name='getTableColumnHeaders' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[global::Android.Runtime.Register ("getTableColumnHeaders", "(Landroid/net/Uri;)Ljava/lang/String;", "")]
		public static unsafe global::System.String? GetTableColumnHeaders (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object) uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				// The column headers come back as a single string. Any splitting into headers is
				// left to the caller.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getTableColumnHeaders.(Landroid/net/Uri;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='FormTableGroupSql']/method[@name='getTasksForTableGroupRow' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[global::Android.Runtime.Register ("getTasksForTableGroupRow", "(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery? GetTasksForTableGroupRow (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object) uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				// The last SqlQuery wrapper here, following the same argument, lookup and
				// ownership steps as the rest.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getTasksForTableGroupRow.(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='FormTableGroupSql']/method[@name='isStaticTableGroup' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[global::Android.Runtime.Register ("isStaticTableGroup", "(Landroid/net/Uri;)Ljava/lang/String;", "")]
		public static unsafe global::System.String? IsStaticTableGroup (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object) uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				// The signature returns java.lang.String, so the answer reaches .NET as text, or
				// null, which the caller must interpret.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("isStaticTableGroup.(Landroid/net/Uri;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
			}
		}

	}
}
