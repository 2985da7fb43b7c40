/*
 * Exposes the Java PoiSql class to .NET over JNI through three static methods that build query
 * objects. The methods take either a Uri, or an element id together with a POIType, and return a
 * Java SqlQuery wrapped as a managed object. Each call puts its arguments into a stack array of
 * JniArgumentValue and finds the Java method in the shared _members table by its "name.descriptor"
 * key. GetObject then takes over the returned local reference. The two constructors either wrap an
 * existing Java instance or create a new one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Provider.Sql {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='PoiSql']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/provider/sql/PoiSql", DoNotGenerateAcw=true)]
	public class PoiSql : global::Java.Lang.Object {

		/// <summary>
		/// Handle of the Java class as held by _members, for code that needs the class reference
		/// itself rather than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning _members makes the Java.Lang.Object base resolve instance members against this
		/// Java class rather than java.lang.Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let Java.Lang.Object tell an exact PoiSql from a
		/// managed subclass, which decides between a direct and a virtual Java call.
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
		/// Used when an existing Java object is wrapped, for example by GetObject in the methods
		/// below; transfer says whether this wrapper takes over the given reference.
		/// </summary>
		protected PoiSql (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PoiSql () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A derived type or the runtime may already have bound a Java object to this wrapper,
			// so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() rather than typeof(PoiSql) lets a managed subclass get a Java
				// object of its own matching class.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle is set before the Java constructor runs, so the wrapper is already
				// bound during FinishCreateInstance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='PoiSql']/method[@name='getFormList' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[global::Android.Runtime.Register ("getFormList", "(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery GetFormList (global::Android.Net.Uri? uri)
		{
			try {
				// One stack slot per Java parameter, in declared order.
				var __args = stackalloc JniArgumentValue [1];
				// A null Uri is passed as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				// The key is the Java method name, a dot and its JNI descriptor. If it does not
				// match the Java class, the call fails at runtime, not at build time.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getFormList.(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", __args);
				// TransferLocalRef hands the returned local reference to the new managed SqlQuery
				// wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Uri wrapper reachable until Java returns, so its handle cannot be
				// released by collection mid-call.
				GC.KeepAlive (uri);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='PoiSql']/method[@name='getTaskList' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[global::Android.Runtime.Register ("getTaskList", "(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery GetTaskList (global::Android.Net.Uri? uri)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				// Same steps as GetFormList; only the Java method name in the key differs.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getTaskList.(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (uri);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='PoiSql']/method[@name='poiList' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='com.obratra.fieldview.model.POIType']]"
		[global::Android.Runtime.Register ("poiList", "(JLcom/obratra/fieldview/model/POIType;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery PoiList (long elementId, global::Com.Obratra.Fieldview.Model.POIType? poiType)
		{
			// In the descriptor, J is the Java long for elementId, and POIType is passed as an
			// object reference.
			const string __id = "poiList.(JLcom/obratra/fieldview/model/POIType;)Lcom/obratra/fieldview/provider/sql/SqlQuery;";
			try {
				var __args = stackalloc JniArgumentValue [2];
				// elementId is copied by value, which is why only poiType is kept alive in the
				// finally block.
				__args [0] = new JniArgumentValue (elementId);
				__args [1] = new JniArgumentValue ((poiType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) poiType).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (poiType);
			}
		}

		/// <summary>
		/// Binds the JNI class name to this managed type; class_ref, both constructors and every
		/// static call above go through this one table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/provider/sql/PoiSql", typeof (PoiSql));
	}
}
