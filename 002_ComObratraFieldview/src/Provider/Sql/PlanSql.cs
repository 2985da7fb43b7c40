/*
 * Gives C# access to the static methods of the Java class
 * com/obratra/fieldview/provider/sql/PlanSql over JNI. A shared _members table binds the Java
 * class to this type, creates instances in the constructor, and resolves each wrapper's
 * "name.signature" key. Most wrappers take one Uri and return a C# string or SqlQuery converted
 * from the returned local reference. GetMarkers also passes an SQLiteDatabase, and it keeps both
 * managed arguments alive until Java returns.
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
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='PlanSql']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/provider/sql/PlanSql", DoNotGenerateAcw=true)]
	public class PlanSql : global::Java.Lang.Object {
		/// <summary>
		/// Gives the JNI class handle from _members; new hides the inherited class_ref.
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
		/// Wraps an existing Java PlanSql reference; the transfer argument says whether the wrapper
		/// takes ownership.
		/// </summary>
		protected PlanSql (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='PlanSql']/constructor[@name='PlanSql' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PlanSql () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passed IntPtr.Zero, so a handle already present means a peer exists
			// and creation is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets a managed subclass be created as its own Java class; "()V"
			// selects the no-argument constructor.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef makes the wrapper own the new object's reference beyond the current
			// JNI frame.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Invokes the Java constructor after the handle is attached, as it calls through this
			// instance.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		/// <summary>
		/// The JNI class name here is where every method key below is looked up.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/obratra/fieldview/provider/sql/PlanSql", typeof (PlanSql));
		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='PlanSql']/method[@name='getBoundingRectForLocation' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[Register ("getBoundingRectForLocation", "(Landroid/net/Uri;)Ljava/lang/String;", "")]
		public static unsafe string GetBoundingRectForLocation (global::Android.Net.Uri uri)
		{
			// The finally keeps uri reachable until the Java call finishes, including when it
			// throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null uri is sent as IntPtr.Zero and arrives in Java as null.
				__args [0] = new JniArgumentValue (uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getBoundingRectForLocation.(Landroid/net/Uri;)Ljava/lang/String;", __args);
				// Copies the Java string into C# and releases the local reference; a Java null
				// yields null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (uri);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='PlanSql']/method[@name='getCalibrationPointsForChildLocations' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[Register ("getCalibrationPointsForChildLocations", "(Landroid/net/Uri;)Ljava/lang/String;", "")]
		public static unsafe string GetCalibrationPointsForChildLocations (global::Android.Net.Uri uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				// This uses the same Uri-in, string-out pattern as GetBoundingRectForLocation,
				// with a different Java method.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getCalibrationPointsForChildLocations.(Landroid/net/Uri;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (uri);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='PlanSql']/method[@name='getCalibrationPointsForLocation' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[Register ("getCalibrationPointsForLocation", "(Landroid/net/Uri;)Ljava/lang/String;", "")]
		public static unsafe string GetCalibrationPointsForLocation (global::Android.Net.Uri uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getCalibrationPointsForLocation.(Landroid/net/Uri;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (uri);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='PlanSql']/method[@name='getDeepZoom' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[Register ("getDeepZoom", "(Landroid/net/Uri;)Ljava/lang/String;", "")]
		public static unsafe string GetDeepZoom (global::Android.Net.Uri uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				// getDeepZoom also returns a String, so its result is converted with
				// JNIEnv.GetString.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getDeepZoom.(Landroid/net/Uri;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (uri);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='PlanSql']/method[@name='getLocationsWhoseBoundingRectsContainPoint' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[Register ("getLocationsWhoseBoundingRectsContainPoint", "(Landroid/net/Uri;)Ljava/lang/String;", "")]
		public static unsafe string GetLocationsWhoseBoundingRectsContainPoint (global::Android.Net.Uri uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				// This follows the same single-Uri pattern, calling
				// getLocationsWhoseBoundingRectsContainPoint.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getLocationsWhoseBoundingRectsContainPoint.(Landroid/net/Uri;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (uri);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='PlanSql']/method[@name='getMarkers' and count(parameter)=2 and parameter[1][@type='android.net.Uri'] and parameter[2][@type='android.database.sqlite.SQLiteDatabase']]"
		[Register ("getMarkers", "(Landroid/net/Uri;Landroid/database/sqlite/SQLiteDatabase;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe SqlQuery GetMarkers (global::Android.Net.Uri uri, global::Android.Database.Sqlite.SQLiteDatabase database)
		{
			try {
				// The buffer has two slots because the signature lists two parameters, a Uri and
				// then an SQLiteDatabase.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Slot 0 holds the Uri handle, or IntPtr.Zero for null.
				__args [0] = new JniArgumentValue (uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				// Slot 1 holds the database wrapper's handle, so Java receives the same
				// SQLiteDatabase object, or null when database is null.
				__args [1] = new JniArgumentValue (database == null ? IntPtr.Zero : ((global::Java.Lang.Object) database).Handle);
				// The key's parameter order must match the slot order above, or Java would receive
				// the arguments mismatched.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getMarkers.(Landroid/net/Uri;Landroid/database/sqlite/SQLiteDatabase;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", __args);
				// Wraps the result as a SqlQuery and frees the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both managed arguments are kept alive until the call ends, so neither handle can
				// be released while Java uses it.
				GC.KeepAlive (uri);
				GC.KeepAlive (database);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='PlanSql']/method[@name='getPoisBelongingToAmalgamatedMarker' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[Register ("getPoisBelongingToAmalgamatedMarker", "(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe SqlQuery GetPoisBelongingToAmalgamatedMarker (global::Android.Net.Uri uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				// This method takes only a Uri, so a single slot is enough.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getPoisBelongingToAmalgamatedMarker.(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", __args);
				// The SqlQuery result is wrapped, and its local reference freed, the same way as
				// in GetMarkers.
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (uri);
			}
		}

	}
}
