/*
 * Lets .NET code call a set of Java classes and lets Java call back into managed overrides. The
 * classes are DataProvider, a change-detection helper, and an SQLite cursor factory with its
 * nested cursor type. Each type keeps one static JniPeerMembers table for its Java class. Every
 * wrapper follows the same steps: it marshals its arguments into a stack-allocated
 * JniArgumentValue array, invokes the Java member by its name-plus-signature key, and converts the
 * result back. In finally it deletes temporary string references and keeps managed arguments
 * alive. The factory's virtual members also have a cached delegate and a static n_ callback, named
 * in their Register attributes, which carry Java calls back to the managed members.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Provider {


	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.provider']/class[@name='DataProvider']"
	[Register ("com/obratra/fieldview/provider/DataProvider", DoNotGenerateAcw=true)]
	internal class DataProviderInvoker : global::Com.Obratra.Fieldview.Provider.DataProvider {

		/// <summary>
		/// Wraps an existing Java DataProvider object; the transfer argument says whether this
		/// wrapper takes over the passed JNI reference or leaves it with the caller.
		/// </summary>
		public DataProviderInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Member table for the Java class DataProvider, with DataProviderInvoker recorded as its
		/// managed peer type; the two overrides below both read from this single instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/provider/DataProvider", typeof (DataProviderInvoker));

		/// <summary>
		/// Returning this type's own table makes member lookups resolve against DataProvider's Java
		/// class rather than a base class's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The runtime compares this type with an instance's actual managed type when it
			// decides how to dispatch a call.
			get { return _members.ManagedPeerType; }
		}

	}
}
namespace Com.Obratra.Fieldview.Provider.Util {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.provider.util']/class[@name='ChangeDetectionUtil']"
	[Register ("com/obratra/fieldview/provider/util/ChangeDetectionUtil", DoNotGenerateAcw=true)]
	public class ChangeDetectionUtil : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.util']/class[@name='ChangeDetectionUtil']/field[@name='CHANGE_DETECTION_ASSIGNMENTS']"
		[Register ("CHANGE_DETECTION_ASSIGNMENTS")]
		public const string ChangeDetectionAssignments = (string) "__CHANGE_DETECT_ASSIGNMENTS__";

		/// <summary>
		/// Shared member table for ChangeDetectionUtil; each static wrapper below looks up its Java
		/// method here by a name-and-signature key, so a key that does not match the Java
		/// declaration fails only when that call runs.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/provider/util/ChangeDetectionUtil", typeof (ChangeDetectionUtil));

		/// <summary>
		/// Raw JNI class handle, read from the member table on every access; new hides the
		/// inherited class_ref so this assembly's code gets this class.
		/// </summary>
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
			// JNI class handle used together with ThresholdType when a call has to target exactly
			// this class's Java implementation.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer says who owns the passed
		/// reference.
		/// </summary>
		protected ChangeDetectionUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.provider.util']/class[@name='ChangeDetectionUtil']/constructor[@name='ChangeDetectionUtil' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ChangeDetectionUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given IntPtr.Zero, so a handle here means a peer was
			// already attached, for example when Java itself constructed the object, and the Java
			// constructor must not run a second time.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// Passing GetType() lets a managed subclass get an instance of its own Java
				// counterpart class rather than plain ChangeDetectionUtil; the ()V constructor
				// takes no arguments, hence null.
				JniObjectReference result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Attaches the new Java object to this wrapper before the Java constructor runs,
				// turning the local reference into one the wrapper owns, so callbacks made during
				// construction can find this peer.
				SetHandle (result.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the no-argument Java constructor on the object allocated above.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.util']/class[@name='ChangeDetectionUtil']/method[@name='applyChangeDetection' and count(parameter)=2 and parameter[1][@type='android.net.Uri'] and parameter[2][@type='java.lang.String']]"
		[Register ("applyChangeDetection", "(Landroid/net/Uri;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string? ApplyChangeDetection (global::Android.Net.Uri? uri, string? sql)
		{
			// The Java string made here is a JNI local reference; the finally block deletes it
			// whether or not the Java call throws, because local references are a limited
			// per-thread resource.
			IntPtr native_sql = JNIEnv.NewString (sql);
			try {
				// Two slots in the order of the Java signature: the Uri handle, or IntPtr.Zero
				// when uri is null, then the string.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				__args [1] = new JniArgumentValue (native_sql);
				// The key is the method name, a dot, then the exact JNI signature; it must match
				// the Java declaration or the lookup fails.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("applyChangeDetection.(Landroid/net/Uri;Ljava/lang/String;)Ljava/lang/String;", __args);
				// Converts the returned Java string to a .NET string and frees its local
				// reference; a null Java result comes back as null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_sql);
				// Keeps the managed Uri wrapper reachable until Java has returned, so its JNI
				// reference is not released while Java still uses the raw handle copied into
				// __args.
				global::System.GC.KeepAlive (uri);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.util']/class[@name='ChangeDetectionUtil']/method[@name='assertChangeDetectionUsed' and count(parameter)=2 and parameter[1][@type='android.net.Uri'] and parameter[2][@type='java.lang.String']]"
		[Register ("assertChangeDetectionUsed", "(Landroid/net/Uri;Ljava/lang/String;)V", "")]
		public static unsafe void AssertChangeDetectionUsed (global::Android.Net.Uri? uri, string? sql)
		{
			// Same marshalling as ApplyChangeDetection; the string local reference is deleted in
			// finally.
			IntPtr native_sql = JNIEnv.NewString (sql);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				__args [1] = new JniArgumentValue (native_sql);
				// Void call with no result; any exception the Java method throws surfaces here as
				// a managed exception, after the finally block has run.
				_members.StaticMethods.InvokeVoidMethod ("assertChangeDetectionUsed.(Landroid/net/Uri;Ljava/lang/String;)V", __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_sql);
				// Keeps uri's wrapper alive until the Java call is finished with its handle.
				global::System.GC.KeepAlive (uri);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.util']/class[@name='ChangeDetectionUtil']/method[@name='isDirtyFlagRequiredForThisUri' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[Register ("isDirtyFlagRequiredForThisUri", "(Landroid/net/Uri;)Ljava/lang/Boolean;", "")]
		public static unsafe global::Java.Lang.Boolean? IsDirtyFlagRequiredForThisUri (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null uri becomes a null Java reference; there is no string argument here, so
				// nothing needs deleting afterwards.
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("isDirtyFlagRequiredForThisUri.(Landroid/net/Uri;)Ljava/lang/Boolean;", __args);
				// The result is a boxed java.lang.Boolean, not a bool: it can be null, so callers
				// must check for null before reading its value.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.util']/class[@name='ChangeDetectionUtil']/method[@name='putChangeDetectionFieldsIfRequired' and count(parameter)=2 and parameter[1][@type='android.net.Uri'] and parameter[2][@type='android.content.ContentValues']]"
		[Register ("putChangeDetectionFieldsIfRequired", "(Landroid/net/Uri;Landroid/content/ContentValues;)V", "")]
		public static unsafe void PutChangeDetectionFieldsIfRequired (global::Android.Net.Uri? uri, global::Android.Content.ContentValues? values)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				// Only the ContentValues handle is passed, so any entries the Java method puts
				// into values are visible through the same managed wrapper once the call returns.
				__args [1] = new JniArgumentValue ((values == null) ? IntPtr.Zero : ((global::Java.Lang.Object) values).Handle);
				_members.StaticMethods.InvokeVoidMethod ("putChangeDetectionFieldsIfRequired.(Landroid/net/Uri;Landroid/content/ContentValues;)V", __args);
			} finally {
				global::System.GC.KeepAlive (uri);
				// Both wrappers are kept alive until Java is finished with the handles taken from
				// them.
				global::System.GC.KeepAlive (values);
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.provider.util']/class[@name='LeakTrackingCursorFactory']"
	[Register ("com/obratra/fieldview/provider/util/LeakTrackingCursorFactory", DoNotGenerateAcw=true)]
	public class LeakTrackingCursorFactory : global::Java.Lang.Object, global::Android.Database.Sqlite.SQLiteDatabase.ICursorFactory {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.provider.util']/class[@name='LeakTrackingCursorFactory.LeakTrackingCursor']"
		[Register ("com/obratra/fieldview/provider/util/LeakTrackingCursorFactory$LeakTrackingCursor", DoNotGenerateAcw=true)]
		public class LeakTrackingCursor : global::Android.Database.Sqlite.SQLiteCursor {

			/// <summary>
			/// Member table for the nested Java class, whose JNI name joins the outer and inner
			/// class names with $.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/provider/util/LeakTrackingCursorFactory$LeakTrackingCursor", typeof (LeakTrackingCursorFactory.LeakTrackingCursor));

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
			/// Wraps an existing Java cursor object; transfer decides ownership of the passed
			/// reference.
			/// </summary>
			protected LeakTrackingCursor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.provider.util']/class[@name='LeakTrackingCursorFactory.LeakTrackingCursor']/constructor[@name='LeakTrackingCursorFactory.LeakTrackingCursor' and count(parameter)=4 and parameter[1][@type='com.obratra.fieldview.provider.util.LeakTrackingCursorFactory'] and parameter[2][@type='android.database.sqlite.SQLiteCursorDriver'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='android.database.sqlite.SQLiteQuery']]"
			[Register (".ctor", "(Lcom/obratra/fieldview/provider/util/LeakTrackingCursorFactory;Landroid/database/sqlite/SQLiteCursorDriver;Ljava/lang/String;Landroid/database/sqlite/SQLiteQuery;)V", "")]
			public unsafe LeakTrackingCursor (global::Com.Obratra.Fieldview.Provider.Util.LeakTrackingCursorFactory? leakTrackingCursorFactory, global::Android.Database.Sqlite.ISQLiteCursorDriver? driver, string? editTable, global::Android.Database.Sqlite.SQLiteQuery? query) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle already set means the peer was attached elsewhere, so no second Java
				// cursor is constructed.
				if (Handle != IntPtr.Zero)
					return;

				// Local reference for editTable, deleted in the finally block below.
				IntPtr native_editTable = JNIEnv.NewString (editTable);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					// Argument order follows the JNI signature: factory, driver, edit table
					// string, query; each null managed value is passed as a null Java reference.
					__args [0] = new JniArgumentValue ((leakTrackingCursorFactory == null) ? IntPtr.Zero : ((global::Java.Lang.Object) leakTrackingCursorFactory).Handle);
					__args [1] = new JniArgumentValue ((driver == null) ? IntPtr.Zero : ((global::Java.Lang.Object) driver).Handle);
					__args [2] = new JniArgumentValue (native_editTable);
					__args [3] = new JniArgumentValue ((query == null) ? IntPtr.Zero : ((global::Java.Lang.Object) query).Handle);
					// StartCreateInstance and FinishCreateInstance get the same signature and
					// arguments; between them SetHandle ties the new Java object to this wrapper.
					JniObjectReference result = _members.InstanceMethods.StartCreateInstance ("(Lcom/obratra/fieldview/provider/util/LeakTrackingCursorFactory;Landroid/database/sqlite/SQLiteCursorDriver;Ljava/lang/String;Landroid/database/sqlite/SQLiteQuery;)V", GetType (), __args);
					SetHandle (result.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/obratra/fieldview/provider/util/LeakTrackingCursorFactory;Landroid/database/sqlite/SQLiteCursorDriver;Ljava/lang/String;Landroid/database/sqlite/SQLiteQuery;)V", this, __args);
				} finally {
					// Frees the string reference, then keeps the three wrapped arguments alive
					// until construction has finished with their handles.
					JNIEnv.DeleteLocalRef (native_editTable);
					global::System.GC.KeepAlive (leakTrackingCursorFactory);
					global::System.GC.KeepAlive (driver);
					global::System.GC.KeepAlive (query);
				}
			}

		}

		/// <summary>
		/// Cached delegate for the getCursorReferences callback. The runtime fetches it through the
		/// handler method named in CursorReferences' Register attribute; it is built on first
		/// request and reused after that.
		/// </summary>
		static Delegate? cb_getCursorReferences;
		static Delegate GetGetCursorReferencesHandler ()
		{
			// CreateDelegate wraps n_GetCursorReferences so a managed exception thrown inside it
			// is passed back to Java instead of crossing the native boundary unhandled.
			if (cb_getCursorReferences == null)
				cb_getCursorReferences = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCursorReferences);
			return cb_getCursorReferences;
		}

		/// <summary>
		/// Java calls this for getCursorReferences on an object that has a managed peer. It finds
		/// that peer without taking ownership of Java's reference and reads the possibly overridden
		/// CursorReferences. It then hands Java a new local reference to a Java list.
		/// </summary>
		static IntPtr n_GetCursorReferences (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Util.LeakTrackingCursorFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::Java.Lang.Ref.WeakReference>.ToLocalJniHandle (__this.CursorReferences);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.util']/class[@name='LeakTrackingCursorFactory']/method[@name='getCursorReferences' and count(parameter)=0]"
		[Register ("getCursorReferences", "()Ljava/util/List;", "GetGetCursorReferencesHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Java.Lang.Ref.WeakReference>? CursorReferences {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.util']/class[@name='LeakTrackingCursorFactory']/method[@name='getCursorReferences' and count(parameter)=0]"
			[Register ("getCursorReferences", "()Ljava/util/List;", "GetGetCursorReferencesHandler")]
			get {
				// The id must match the Java method exactly. InvokeVirtualObjectMethod compares
				// this instance's type with the declaring peer type: it dispatches virtually for
				// the bound type, and for a managed subclass it calls the Java implementation
				// directly, so an override calling base does not loop back into itself.
				const string __id = "getCursorReferences.()Ljava/util/List;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned java.util.List as a managed IList and takes over its
					// local reference; its entries are Java weak references, whose referents may
					// already have been cleared.
					return global::Android.Runtime.JavaList<global::Java.Lang.Ref.WeakReference>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the newCursor callback, created lazily in the handler below and
		/// reused on later requests.
		/// </summary>
		static Delegate? cb_newCursor_Landroid_database_sqlite_SQLiteDatabase_Landroid_database_sqlite_SQLiteCursorDriver_Ljava_lang_String_Landroid_database_sqlite_SQLiteQuery_;
		static Delegate GetNewCursor_Landroid_database_sqlite_SQLiteDatabase_Landroid_database_sqlite_SQLiteCursorDriver_Ljava_lang_String_Landroid_database_sqlite_SQLiteQuery_Handler ()
		{
			if (cb_newCursor_Landroid_database_sqlite_SQLiteDatabase_Landroid_database_sqlite_SQLiteCursorDriver_Ljava_lang_String_Landroid_database_sqlite_SQLiteQuery_ == null)
				cb_newCursor_Landroid_database_sqlite_SQLiteDatabase_Landroid_database_sqlite_SQLiteCursorDriver_Ljava_lang_String_Landroid_database_sqlite_SQLiteQuery_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_L) n_NewCursor_Landroid_database_sqlite_SQLiteDatabase_Landroid_database_sqlite_SQLiteCursorDriver_Ljava_lang_String_Landroid_database_sqlite_SQLiteQuery_);
			return cb_newCursor_Landroid_database_sqlite_SQLiteDatabase_Landroid_database_sqlite_SQLiteCursorDriver_Ljava_lang_String_Landroid_database_sqlite_SQLiteQuery_;
		}

		/// <summary>
		/// Java's newCursor callback enters here. Each argument handle is wrapped without taking
		/// ownership, because the arguments of a native call belong to the caller. Then the
		/// possibly overridden managed NewCursor runs.
		/// </summary>
		static IntPtr n_NewCursor_Landroid_database_sqlite_SQLiteDatabase_Landroid_database_sqlite_SQLiteCursorDriver_Ljava_lang_String_Landroid_database_sqlite_SQLiteQuery_ (IntPtr jnienv, IntPtr native__this, IntPtr native_db, IntPtr native_masterQuery, IntPtr native_editTable, IntPtr native_query)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Util.LeakTrackingCursorFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var db = global::Java.Lang.Object.GetObject<global::Android.Database.Sqlite.SQLiteDatabase> (native_db, JniHandleOwnership.DoNotTransfer)!;
			var masterQuery = global::Java.Lang.Object.GetObject<global::Android.Database.Sqlite.ISQLiteCursorDriver> (native_masterQuery, JniHandleOwnership.DoNotTransfer)!;
			// Converts editTable without deleting Java's reference to it.
			string? editTable = JNIEnv.GetString (native_editTable, JniHandleOwnership.DoNotTransfer);
			var query = global::Java.Lang.Object.GetObject<global::Android.Database.Sqlite.SQLiteQuery> (native_query, JniHandleOwnership.DoNotTransfer)!;
			// The cursor returned by the managed NewCursor goes back to Java as a new local
			// reference, which Java then owns.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.NewCursor (db, masterQuery, editTable!, query));
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.util']/class[@name='LeakTrackingCursorFactory']/method[@name='newCursor' and count(parameter)=4 and parameter[1][@type='android.database.sqlite.SQLiteDatabase'] and parameter[2][@type='android.database.sqlite.SQLiteCursorDriver'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='android.database.sqlite.SQLiteQuery']]"
		[Register ("newCursor", "(Landroid/database/sqlite/SQLiteDatabase;Landroid/database/sqlite/SQLiteCursorDriver;Ljava/lang/String;Landroid/database/sqlite/SQLiteQuery;)Landroid/database/Cursor;", "GetNewCursor_Landroid_database_sqlite_SQLiteDatabase_Landroid_database_sqlite_SQLiteCursorDriver_Ljava_lang_String_Landroid_database_sqlite_SQLiteQuery_Handler")]
		public virtual unsafe global::Android.Database.ICursor? NewCursor (global::Android.Database.Sqlite.SQLiteDatabase? db, global::Android.Database.Sqlite.ISQLiteCursorDriver? masterQuery, string? editTable, global::Android.Database.Sqlite.SQLiteQuery? query)
		{
			// Key for the Java newCursor method; it is dispatched as described for
			// CursorReferences.
			const string __id = "newCursor.(Landroid/database/sqlite/SQLiteDatabase;Landroid/database/sqlite/SQLiteCursorDriver;Ljava/lang/String;Landroid/database/sqlite/SQLiteQuery;)Landroid/database/Cursor;";
			// Local reference for editTable; it is released in finally even if newCursor throws.
			IntPtr native_editTable = JNIEnv.NewString (editTable);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// Four slots in signature order: database, cursor driver, edit table string,
				// query.
				__args [0] = new JniArgumentValue ((db == null) ? IntPtr.Zero : ((global::Java.Lang.Object) db).Handle);
				__args [1] = new JniArgumentValue ((masterQuery == null) ? IntPtr.Zero : ((global::Java.Lang.Object) masterQuery).Handle);
				__args [2] = new JniArgumentValue (native_editTable);
				__args [3] = new JniArgumentValue ((query == null) ? IntPtr.Zero : ((global::Java.Lang.Object) query).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// If the returned Java object already has a managed peer, such as a cursor created
				// from managed code, GetObject returns that peer; otherwise it builds a new
				// ICursor wrapper, and a null result gives null.
				return global::Java.Lang.Object.GetObject<global::Android.Database.ICursor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the string reference and keeps the other three argument wrappers alive
				// until the Java call has returned.
				JNIEnv.DeleteLocalRef (native_editTable);
				global::System.GC.KeepAlive (db);
				global::System.GC.KeepAlive (masterQuery);
				global::System.GC.KeepAlive (query);
			}
		}

		/// <summary>
		/// Cached delegate for the onCursorClosed callback, created on first request.
		/// </summary>
		static Delegate? cb_onCursorClosed_Lcom_obratra_fieldview_provider_util_LeakTrackingCursorFactory_LeakTrackingCursor_;
		static Delegate GetOnCursorClosed_Lcom_obratra_fieldview_provider_util_LeakTrackingCursorFactory_LeakTrackingCursor_Handler ()
		{
			if (cb_onCursorClosed_Lcom_obratra_fieldview_provider_util_LeakTrackingCursorFactory_LeakTrackingCursor_ == null)
				cb_onCursorClosed_Lcom_obratra_fieldview_provider_util_LeakTrackingCursorFactory_LeakTrackingCursor_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCursorClosed_Lcom_obratra_fieldview_provider_util_LeakTrackingCursorFactory_LeakTrackingCursor_);
			return cb_onCursorClosed_Lcom_obratra_fieldview_provider_util_LeakTrackingCursorFactory_LeakTrackingCursor_;
		}

		/// <summary>
		/// Java's onCursorClosed reaches the managed OnCursorClosed here, with the cursor wrapped
		/// without taking ownership of Java's reference.
		/// </summary>
		static void n_OnCursorClosed_Lcom_obratra_fieldview_provider_util_LeakTrackingCursorFactory_LeakTrackingCursor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_leakTrackingCursor)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Util.LeakTrackingCursorFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var leakTrackingCursor = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Util.LeakTrackingCursorFactory.LeakTrackingCursor> (native_leakTrackingCursor, JniHandleOwnership.DoNotTransfer)!;
			__this.OnCursorClosed (leakTrackingCursor);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.util']/class[@name='LeakTrackingCursorFactory']/method[@name='onCursorClosed' and count(parameter)=1 and parameter[1][@type='com.obratra.fieldview.provider.util.LeakTrackingCursorFactory.LeakTrackingCursor']]"
		[Register ("onCursorClosed", "(Lcom/obratra/fieldview/provider/util/LeakTrackingCursorFactory$LeakTrackingCursor;)V", "GetOnCursorClosed_Lcom_obratra_fieldview_provider_util_LeakTrackingCursorFactory_LeakTrackingCursor_Handler")]
		public virtual unsafe void OnCursorClosed (global::Com.Obratra.Fieldview.Provider.Util.LeakTrackingCursorFactory.LeakTrackingCursor? leakTrackingCursor)
		{
			// Key for the Java onCursorClosed method; the cursor argument is passed as its handle,
			// or a null reference when it is null.
			const string __id = "onCursorClosed.(Lcom/obratra/fieldview/provider/util/LeakTrackingCursorFactory$LeakTrackingCursor;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((leakTrackingCursor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) leakTrackingCursor).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the cursor wrapper alive until Java is finished with its handle.
				global::System.GC.KeepAlive (leakTrackingCursor);
			}
		}

		/// <summary>
		/// Cached delegate for the onCursorOpened callback, created on first request.
		/// </summary>
		static Delegate? cb_onCursorOpened_Lcom_obratra_fieldview_provider_util_LeakTrackingCursorFactory_LeakTrackingCursor_;
		static Delegate GetOnCursorOpened_Lcom_obratra_fieldview_provider_util_LeakTrackingCursorFactory_LeakTrackingCursor_Handler ()
		{
			if (cb_onCursorOpened_Lcom_obratra_fieldview_provider_util_LeakTrackingCursorFactory_LeakTrackingCursor_ == null)
				cb_onCursorOpened_Lcom_obratra_fieldview_provider_util_LeakTrackingCursorFactory_LeakTrackingCursor_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnCursorOpened_Lcom_obratra_fieldview_provider_util_LeakTrackingCursorFactory_LeakTrackingCursor_);
			return cb_onCursorOpened_Lcom_obratra_fieldview_provider_util_LeakTrackingCursorFactory_LeakTrackingCursor_;
		}

		/// <summary>
		/// Java's onCursorOpened reaches the managed OnCursorOpened here; it is unwrapped the same
		/// way as onCursorClosed.
		/// </summary>
		static void n_OnCursorOpened_Lcom_obratra_fieldview_provider_util_LeakTrackingCursorFactory_LeakTrackingCursor_ (IntPtr jnienv, IntPtr native__this, IntPtr native_leakTrackingCursor)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Util.LeakTrackingCursorFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var leakTrackingCursor = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Util.LeakTrackingCursorFactory.LeakTrackingCursor> (native_leakTrackingCursor, JniHandleOwnership.DoNotTransfer)!;
			__this.OnCursorOpened (leakTrackingCursor);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.util']/class[@name='LeakTrackingCursorFactory']/method[@name='onCursorOpened' and count(parameter)=1 and parameter[1][@type='com.obratra.fieldview.provider.util.LeakTrackingCursorFactory.LeakTrackingCursor']]"
		[Register ("onCursorOpened", "(Lcom/obratra/fieldview/provider/util/LeakTrackingCursorFactory$LeakTrackingCursor;)V", "GetOnCursorOpened_Lcom_obratra_fieldview_provider_util_LeakTrackingCursorFactory_LeakTrackingCursor_Handler")]
		public virtual unsafe void OnCursorOpened (global::Com.Obratra.Fieldview.Provider.Util.LeakTrackingCursorFactory.LeakTrackingCursor? leakTrackingCursor)
		{
			// Key for the Java onCursorOpened method; it is marshalled exactly like
			// OnCursorClosed.
			const string __id = "onCursorOpened.(Lcom/obratra/fieldview/provider/util/LeakTrackingCursorFactory$LeakTrackingCursor;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((leakTrackingCursor == null) ? IntPtr.Zero : ((global::Java.Lang.Object) leakTrackingCursor).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the cursor wrapper alive until the Java call has returned.
				global::System.GC.KeepAlive (leakTrackingCursor);
			}
		}

		/// <summary>
		/// Cached delegate for the purgeGarbageCollectedCursors callback.
		/// </summary>
		static Delegate? cb_purgeGarbageCollectedCursors;
		static Delegate GetPurgeGarbageCollectedCursorsHandler ()
		{
			if (cb_purgeGarbageCollectedCursors == null)
				cb_purgeGarbageCollectedCursors = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_PurgeGarbageCollectedCursors);
			return cb_purgeGarbageCollectedCursors;
		}

		/// <summary>
		/// Java's purgeGarbageCollectedCursors reaches the managed PurgeGarbageCollectedCursors
		/// here, on the peer found for native__this.
		/// </summary>
		static void n_PurgeGarbageCollectedCursors (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Util.LeakTrackingCursorFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PurgeGarbageCollectedCursors ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.util']/class[@name='LeakTrackingCursorFactory']/method[@name='purgeGarbageCollectedCursors' and count(parameter)=0]"
		[Register ("purgeGarbageCollectedCursors", "()V", "GetPurgeGarbageCollectedCursorsHandler")]
		public virtual unsafe void PurgeGarbageCollectedCursors ()
		{
			// No arguments, so a null argument array is passed and there is nothing to release
			// afterwards.
			const string __id = "purgeGarbageCollectedCursors.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Member table for the factory. It is declared after the members that use it, but as a
		/// static readonly initializer it is set before any member of the class first uses it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/provider/util/LeakTrackingCursorFactory", typeof (LeakTrackingCursorFactory));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.provider.util']/class[@name='LeakTrackingCursorFactory']/field[@name='TAG']"
		[Register ("TAG")]
		public static string Tag {
			get {
				// Reads the Java static TAG field again on every access and frees the local
				// reference; the ! only silences nullability warnings and does not check the
				// value.
				return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("TAG.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}


		/// <summary>
		/// JNI class handle for the factory, read from the member table on every access.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Makes lookups resolve against the factory's own Java class rather than a base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members; }
		}

		/// <summary>
		/// Class handle used together with ThresholdType when a call has to reach exactly the
		/// factory's Java implementation.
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
		/// Wraps an existing Java factory object; transfer decides ownership of the reference.
		/// </summary>
		protected LeakTrackingCursorFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.provider.util']/class[@name='LeakTrackingCursorFactory']/constructor[@name='LeakTrackingCursorFactory' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe LeakTrackingCursorFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java construction when a peer handle is already attached.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// GetType() lets a managed subclass get its own Java counterpart class, whose
				// calls come back through the n_ callbacks above.
				JniObjectReference result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Attaches the new object before its Java constructor runs, so callbacks during
				// construction find this peer.
				SetHandle (result.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the factory's no-argument Java constructor.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
