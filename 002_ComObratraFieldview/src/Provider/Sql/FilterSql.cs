/*
 * Exposes the Java class com/obratra/fieldview/provider/sql/FilterSql to managed code so a Filter
 * model object can be handed to Java and a SqlQuery wrapper comes back. Every static method packs
 * its arguments into a stack buffer of JNI values and calls the Java method named by its __id
 * string through the shared _members table. It then wraps the returned reference. Overloads with
 * the same Java name are told apart purely by the JNI signature inside __id. Managed arguments are
 * kept alive until the call returns, and any Java string made for the call is freed afterwards.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Provider.Sql {

	[global::Android.Runtime.Register ("com/obratra/fieldview/provider/sql/FilterSql", DoNotGenerateAcw=true)]
	public class FilterSql : global::Java.Lang.Object {
		/// <summary>
		/// JNI handle of the Java class, resolved through _members, for code that needs the class
		/// reference rather than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer states whether the new peer takes it over or
		/// leaves it with the caller.
		/// </summary>
		protected FilterSql (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches Java method lookups by signature; a wrong __id string surfaces as a failed lookup
		/// when that method is first called.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/provider/sql/FilterSql", typeof (FilterSql));


		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe FilterSql () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// If a handle is already set, the Java side exists and the peer is only being
			// attached, so creating another object would orphan it.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The three steps build the Java object, adopt its local reference and complete the
			// peer pairing, in that required order.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		[global::Android.Runtime.Register ("getAssetFilters", "(Lcom/obratra/fieldview/model/Filter;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery GetAssetFilters (global::Com.Obratra.Fieldview.Model.Filter filter)
		{
			const string __id = "getAssetFilters.(Lcom/obratra/fieldview/model/Filter;)Lcom/obratra/fieldview/provider/sql/SqlQuery;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null filter is sent to Java as a null reference rather than being rejected on
				// the managed side.
				__args [0] = new JniArgumentValue ((filter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) filter).Handle);
				global::Java.Interop.JniObjectReference __o = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned local reference is handed to a SqlQuery wrapper, which owns it from
				// here; a Java null gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__o.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Holds filter reachable until Java has finished with its handle, even though the
				// managed code no longer reads it.
				GC.KeepAlive (filter);
			}
		}

		[global::Android.Runtime.Register ("getAssetFilters", "(Lcom/obratra/fieldview/model/Filter;Ljava/lang/String;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery GetAssetFilters (global::Com.Obratra.Fieldview.Model.Filter filter, string tableAlias)
		{
			// The added String in the signature selects the two-argument Java overload of
			// getAssetFilters.
			const string __id = "getAssetFilters.(Lcom/obratra/fieldview/model/Filter;Ljava/lang/String;)Lcom/obratra/fieldview/provider/sql/SqlQuery;";
			// Made before the try so that the finally block can always free it, whatever the Java
			// call does.
			IntPtr native_tableAlias = JNIEnv.NewString (tableAlias);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((filter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) filter).Handle);
				// Arguments must sit in the same order as the Java signature: filter first, then
				// the alias string.
				__args [1] = new JniArgumentValue (native_tableAlias);
				global::Java.Interop.JniObjectReference __o = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__o.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the temporary Java string even if the call throws, so repeated calls do
				// not pile up local references.
				JNIEnv.DeleteLocalRef (native_tableAlias);
				GC.KeepAlive (filter);
			}
		}

		[global::Android.Runtime.Register ("getFormFilters", "(Lcom/obratra/fieldview/model/Filter;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery GetFormFilters (global::Com.Obratra.Fieldview.Model.Filter filter)
		{
			// Shares marshalling with GetAssetFilters(filter); __id selects the Java
			// getFormFilters overload that takes one argument.
			const string __id = "getFormFilters.(Lcom/obratra/fieldview/model/Filter;)Lcom/obratra/fieldview/provider/sql/SqlQuery;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((filter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) filter).Handle);
				global::Java.Interop.JniObjectReference __o = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__o.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (filter);
			}
		}

		[global::Android.Runtime.Register ("getFormFilters", "(Lcom/obratra/fieldview/model/Filter;Z)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery GetFormFilters (global::Com.Obratra.Fieldview.Model.Filter filter, bool includeWorkflow)
		{
			// The trailing Z in the signature is a JNI boolean, which selects the overload that
			// takes includeWorkflow.
			const string __id = "getFormFilters.(Lcom/obratra/fieldview/model/Filter;Z)Lcom/obratra/fieldview/provider/sql/SqlQuery;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((filter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) filter).Handle);
				// The bool goes to Java by value as a jboolean, so it needs no cleanup in finally.
				__args [1] = new JniArgumentValue (includeWorkflow);
				global::Java.Interop.JniObjectReference __o = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__o.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (filter);
			}
		}

		[global::Android.Runtime.Register ("getProcessFilters", "(Lcom/obratra/fieldview/model/Filter;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery GetProcessFilters (global::Com.Obratra.Fieldview.Model.Filter filter)
		{
			// Single-argument call marshalled like the others; a null filter reaches Java as null.
			const string __id = "getProcessFilters.(Lcom/obratra/fieldview/model/Filter;)Lcom/obratra/fieldview/provider/sql/SqlQuery;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((filter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) filter).Handle);
				global::Java.Interop.JniObjectReference __o = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__o.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (filter);
			}
		}

		[global::Android.Runtime.Register ("getTaskFilters", "(Lcom/obratra/fieldview/model/Filter;Z)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery GetTaskFilters (global::Com.Obratra.Fieldview.Model.Filter filter, bool includeJoin)
		{
			// Unlike the form filters, getTaskFilters has just this one signature, so includeJoin
			// must always be supplied.
			const string __id = "getTaskFilters.(Lcom/obratra/fieldview/model/Filter;Z)Lcom/obratra/fieldview/provider/sql/SqlQuery;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((filter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) filter).Handle);
				// includeJoin is passed by value as the second JNI argument, after the filter
				// handle.
				__args [1] = new JniArgumentValue (includeJoin);
				global::Java.Interop.JniObjectReference __o = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__o.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps filter alive through the Java call; nothing else needs releasing because
				// no temporary Java objects were made.
				GC.KeepAlive (filter);
			}
		}

	}
}
