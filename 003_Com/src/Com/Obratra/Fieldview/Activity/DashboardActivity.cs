/*
 * Exposes a Java activity class to managed code as a peer object, and lets managed subclasses
 * override its Java methods. Each call from C# is sent to Java through JNI by method name and type
 * signature, using the shared static _members table. Calls from Java into an overridden method
 * enter through a static n_ function. That function finds the managed peer for the Java pointer
 * and calls the C# virtual member. The Get…Handler methods create those entry points once and keep
 * them in static cb_ fields.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Activity
{
	[global::Android.Runtime.Register ("com/obratra/fieldview/activity/DashboardActivity", DoNotGenerateAcw=true)]
	public class DashboardActivity : global::Com.Obratra.Fieldview.Activity.BaseActivity {
		/// <summary>
		/// Hides the base class's class_ref so that code using this type gets the JNI class handle
		/// of DashboardActivity, not of BaseActivity.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// The same _members instance is returned for every object, because it describes the
			// class rather than any single instance.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, reports DashboardActivity as the class and managed type
			// this peer binds, so that its members resolve against this class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether the new peer takes over
		/// the passed JNI reference or leaves it to the caller.
		/// </summary>
		protected DashboardActivity (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe DashboardActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached to this peer, for example
			// when Java created the object first. Creating another one here would leave two Java
			// instances for one peer.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is passed so that a managed subclass creates an instance of its own Java
			// type. TransferLocalRef lets the peer take over the local reference that creation
			// returns.
			SetHandle (
					_members.InstanceMethods.StartCreateInstance ("()V", GetType (), null).Handle,
					JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the instance created above; it must come
			// after SetHandle, because it uses this peer's handle.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Holds the delegate for isLoginRequired, built on first request. Its handler method is
		/// found only through the name given in a Register attribute, which is why the
		/// unused-member warning is turned off around it.
		/// </summary>
		static Delegate? cb_isLoginRequired;
#pragma warning disable 0169
		/// <summary>
		/// Every call after the first returns the same cached delegate, so Java calls into this
		/// method reuse one entry point.
		/// </summary>
		static Delegate GetIsLoginRequiredHandler ()
		{
			if (cb_isLoginRequired == null)
				cb_isLoginRequired = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsLoginRequired);
			return cb_isLoginRequired;
		}

		static bool n_IsLoginRequired (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the Java caller still owns native__this; the peer
			// lookup must not release it.
			var __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Activity.DashboardActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsLoginRequired;
		}
#pragma warning restore 0169

		protected override unsafe bool IsLoginRequired {
			[global::Android.Runtime.Register ("isLoginRequired", "()Z", "GetIsLoginRequiredHandler")]
			get {
				const string __id = "isLoginRequired.()Z";
				// Calls the Java isLoginRequired by its name and its ()Z signature, which returns
				// a boolean.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_getTelemetryName;
#pragma warning disable 0169
		static Delegate GetGetTelemetryNameHandler ()
		{
			if (cb_getTelemetryName == null)
				cb_getTelemetryName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTelemetryName);
			return cb_getTelemetryName;
		}

		static IntPtr n_GetTelemetryName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Activity.DashboardActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Turns the managed string into a new Java string reference, and that reference
			// becomes the JNI return value.
			return global::Android.Runtime.JNIEnv.NewString (__this.TelemetryName);
		}
#pragma warning restore 0169

		public override unsafe string TelemetryName {
			[global::Android.Runtime.Register ("getTelemetryName", "()Ljava/lang/String;", "GetGetTelemetryNameHandler")]
			get {
				const string __id = "getTelemetryName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef makes GetString release the local reference that Java returned
				// once the string has been copied into a managed string.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Uses the cb_onFilterReset field declared further down. Static fields exist before any
		/// method runs, so where the field is declared does not matter.
		/// </summary>
		static Delegate GetOnFilterResetHandler ()
		{
			if (cb_onFilterReset == null)
				cb_onFilterReset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnFilterReset);
			return cb_onFilterReset;
		}

		static void n_OnFilterReset (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Activity.DashboardActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the managed virtual, so a subclass override of OnFilterReset runs when Java
			// calls onFilterReset.
			__this.OnFilterReset ();
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetOnFilterSetHandler ()
		{
			if (cb_onFilterSet == null)
				cb_onFilterSet = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnFilterSet);
			return cb_onFilterSet;
		}

		static void n_OnFilterSet (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Activity.DashboardActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnFilterSet ();
		}
#pragma warning restore 0169

#pragma warning disable 0169
		static Delegate GetOnFilterTileAdded_Lcom_obratra_fieldview_model_FilterTile_Handler ()
		{
			if (cb_onFilterTileAdded_Lcom_obratra_fieldview_model_FilterTile_ == null)
				cb_onFilterTileAdded_Lcom_obratra_fieldview_model_FilterTile_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnFilterTileAdded_Lcom_obratra_fieldview_model_FilterTile_);
			return cb_onFilterTileAdded_Lcom_obratra_fieldview_model_FilterTile_;
		}

		static void n_OnFilterTileAdded_Lcom_obratra_fieldview_model_FilterTile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_filterTile)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Activity.DashboardActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The tile argument is wrapped the same way as the activity: the reference stays with
			// the Java caller.
			var filterTile = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Model.FilterTile> (native_filterTile, JniHandleOwnership.DoNotTransfer)!;
			__this.OnFilterTileAdded (filterTile);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same lazy cache as the other cb_ fields; it is built on the first request from its
		/// Get…Handler method.
		/// </summary>
		static Delegate? cb_onFilterTileDeleted_Lcom_obratra_fieldview_model_FilterTile_;
#pragma warning disable 0169
		static Delegate GetOnFilterTileDeleted_Lcom_obratra_fieldview_model_FilterTile_Handler ()
		{
			if (cb_onFilterTileDeleted_Lcom_obratra_fieldview_model_FilterTile_ == null)
				cb_onFilterTileDeleted_Lcom_obratra_fieldview_model_FilterTile_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnFilterTileDeleted_Lcom_obratra_fieldview_model_FilterTile_);
			return cb_onFilterTileDeleted_Lcom_obratra_fieldview_model_FilterTile_;
		}

		static void n_OnFilterTileDeleted_Lcom_obratra_fieldview_model_FilterTile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_filterTile)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Activity.DashboardActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var filterTile = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Model.FilterTile> (native_filterTile, JniHandleOwnership.DoNotTransfer)!;
			__this.OnFilterTileDeleted (filterTile);
		}
#pragma warning restore 0169

		static Delegate? cb_onFilterTileUpdated_Lcom_obratra_fieldview_model_FilterTile_;
#pragma warning disable 0169
		static Delegate GetOnFilterTileUpdated_Lcom_obratra_fieldview_model_FilterTile_Handler ()
		{
			if (cb_onFilterTileUpdated_Lcom_obratra_fieldview_model_FilterTile_ == null)
				cb_onFilterTileUpdated_Lcom_obratra_fieldview_model_FilterTile_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnFilterTileUpdated_Lcom_obratra_fieldview_model_FilterTile_);
			return cb_onFilterTileUpdated_Lcom_obratra_fieldview_model_FilterTile_;
		}

		/// <summary>
		/// Gives Java's onFilterTileUpdated calls to the managed OnFilterTileUpdated for the peer
		/// found from native__this.
		/// </summary>
		static void n_OnFilterTileUpdated_Lcom_obratra_fieldview_model_FilterTile_ (IntPtr jnienv, IntPtr native__this, IntPtr native_filterTile)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Activity.DashboardActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var filterTile = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Model.FilterTile> (native_filterTile, JniHandleOwnership.DoNotTransfer)!;
			__this.OnFilterTileUpdated (filterTile);
		}
#pragma warning restore 0169

#pragma warning disable 0169
		/// <summary>
		/// Builds a delegate with a void, no-argument signature, matching the ()V in the Register
		/// attribute of OnFilterTilesReordered.
		/// </summary>
		static Delegate GetOnFilterTilesReorderedHandler ()
		{
			if (cb_onFilterTilesReordered == null)
				cb_onFilterTilesReordered = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnFilterTilesReordered);
			return cb_onFilterTilesReordered;
		}

		static void n_OnFilterTilesReordered (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Activity.DashboardActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnFilterTilesReordered ();
		}
#pragma warning restore 0169

		/// <summary>
		/// These cached delegates start as null until their Get…Handler method first runs.
		/// </summary>
		static Delegate? cb_onFilterReset;
		static Delegate? cb_onFilterSet;
		static Delegate? cb_onFilterTileAdded_Lcom_obratra_fieldview_model_FilterTile_;
		static Delegate? cb_onFilterTilesReordered;

		/// <summary>
		/// Static, so it is called on the class and takes no activity instance.
		/// </summary>
		[Register ("getPageRows", "(Landroid/content/Context;)I", "")]
		public static unsafe int GetPageRows (global::Android.Content.Context? context)
		{
			const string __id = "getPageRows.(Landroid/content/Context;)I";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null context is sent as IntPtr.Zero, which the Java method receives as null.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
				// Keeps the context alive until the Java call returns, so its handle stays valid
				// during the call.
				global::System.GC.KeepAlive (context);
			}
		}

		[Register ("onFilterReset", "()V", "GetOnFilterResetHandler")]
		public virtual unsafe void OnFilterReset ()
		{
			const string __id = "onFilterReset.()V";
			// Passes null arguments because onFilterReset has the ()V signature and takes no
			// parameters.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		[Register ("onFilterSet", "()V", "GetOnFilterSetHandler")]
		public virtual unsafe void OnFilterSet ()
		{
			const string __id = "onFilterSet.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		[Register ("onFilterTileAdded", "(Lcom/obratra/fieldview/model/FilterTile;)V", "GetOnFilterTileAdded_Lcom_obratra_fieldview_model_FilterTile_Handler")]
		public virtual unsafe void OnFilterTileAdded (global::Com.Obratra.Fieldview.Model.FilterTile? filterTile)
		{
			const string __id = "onFilterTileAdded.(Lcom/obratra/fieldview/model/FilterTile;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null tile is sent as IntPtr.Zero; otherwise the tile's own handle is passed
				// without copying.
				__args [0] = new JniArgumentValue ((filterTile == null) ? IntPtr.Zero : filterTile.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the tile reachable while Java runs the method, so garbage collection
				// cannot invalidate its handle.
				global::System.GC.KeepAlive (filterTile);
			}
		}

		[Register ("onFilterTileDeleted", "(Lcom/obratra/fieldview/model/FilterTile;)V", "GetOnFilterTileDeleted_Lcom_obratra_fieldview_model_FilterTile_Handler")]
		public virtual unsafe void OnFilterTileDeleted (global::Com.Obratra.Fieldview.Model.FilterTile? filterTile)
		{
			const string __id = "onFilterTileDeleted.(Lcom/obratra/fieldview/model/FilterTile;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Uses the same argument handling as OnFilterTileAdded; only the Java method id
				// differs.
				__args [0] = new JniArgumentValue ((filterTile == null) ? IntPtr.Zero : filterTile.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (filterTile);
			}
		}

		[Register ("onFilterTileUpdated", "(Lcom/obratra/fieldview/model/FilterTile;)V", "GetOnFilterTileUpdated_Lcom_obratra_fieldview_model_FilterTile_Handler")]
		public virtual unsafe void OnFilterTileUpdated (global::Com.Obratra.Fieldview.Model.FilterTile? filterTile)
		{
			const string __id = "onFilterTileUpdated.(Lcom/obratra/fieldview/model/FilterTile;)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((filterTile == null) ? IntPtr.Zero : filterTile.Handle);
				// Calls the Java onFilterTileUpdated; with a managed subclass this can come back
				// through n_OnFilterTileUpdated.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (filterTile);
			}
		}

		[Register ("onFilterTilesReordered", "()V", "GetOnFilterTilesReorderedHandler")]
		public virtual unsafe void OnFilterTilesReordered ()
		{
			const string __id = "onFilterTilesReordered.()V";
			// Passes no argument array, matching the ()V signature.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Mirrors the Java field RESULT_FILTERS_APPLIED as a C# const. Its value 1 is copied into
		/// calling code at build time, so a change on the Java side only reaches managed callers
		/// once they are rebuilt.
		/// </summary>
		[Register ("RESULT_FILTERS_APPLIED")]
		public const int ResultFiltersApplied = 1;

		/// <summary>
		/// Ties the Java class name to this managed type. Every "name.signature" id used in this
		/// class is looked up through this object.
		/// </summary>
		private static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/activity/DashboardActivity", typeof (DashboardActivity));
	}
}
