/*
 * Binds the Java LocationActivity class for C#, so managed code can read its state, call its
 * navigation, form, sync and detail-container operations, and subclass it. Every managed member
 * builds a key of the form name.signature and passes it, with any converted arguments, to the
 * shared static _members table, which finds the Java member and invokes it on this instance's
 * handle. Each overridable Java method also has a static callback slot, a lazily built handler
 * delegate and an n_ entry point. When Java calls such a method on a managed subclass, the entry
 * point finds the managed peer, converts the JNI arguments and calls the C# virtual member, so the
 * override runs. Strings become Java local references that are freed in finally blocks, and object
 * arguments are held with GC.KeepAlive until the Java call returns.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Activity
{
	/// <summary>
	/// <para>A base Activity abstraction for the part of Fieldview that is oriented around a Location and uses Locations <tt>WorkView</tt></para>
	/// </summary>
	[global::Android.Runtime.Register ("com/obratra/fieldview/activity/LocationActivity", DoNotGenerateAcw=true)]
	public partial class LocationActivity : global::Com.Obratra.Fieldview.Activity.BaseLocationActivity, global::Com.Obratra.Fieldview.Model.BarcodeResult.IBarcodeResultHandler, global::Com.Obratra.Fieldview.Util.SyncUtils.IStartSync, global::Com.Obratra.Fieldview.Util.UploadHandler.IHasUploadHandler {

		/// <summary>
		/// Maps onto the Java instance field isTakingSnapshot, not onto an accessor method, so
		/// reads and writes use JNI field access and no Java method runs on either side.
		/// </summary>
		[Register ("isTakingSnapshot")]
		public bool IsTakingSnapshot {
			get {
				// The key is the field name plus its JNI type code; Z marks a Java boolean, so the
				// lookup fails if the Java field is declared with any other type.
				const string __id = "isTakingSnapshot.Z";

				// The field ID is resolved on first use and cached in _members under this key; the
				// value itself is read fresh from this object's Java handle on every access.
				var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				// Must match the getter's key exactly, so both accessors share one cached field
				// ID.
				const string __id = "isTakingSnapshot.Z";

				// Writes straight into the Java object; no managed copy of the flag exists, so the
				// next read through the getter sees the new value at once.
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <summary>
		/// Declared new to hide the base class's class_ref, so code in this class gets the handle
		/// of this Java class rather than the base activity's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// This is the JNI class handle for
				// com/obratra/fieldview/activity/LocationActivity, shared by every instance.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overridden so that the base class's own code, which asks the instance for its
		/// JniPeerMembers, uses this class's lookup table and dispatch rules instead of the base's.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimmming", "IL2096", Justification = "Base and derived bindings are line-for-line the same. If the base needs to be " +
		"preserved, then the same pattern in the derived will also be preserved.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				// _members is static, so all LocationActivity instances share one cache of class
				// and member IDs.
				return _members;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType mark where this binding ends: calls on an object whose
		/// runtime type is exactly this one can dispatch virtually, while calls on a managed
		/// subclass go non-virtually to this class, so an override that calls base does not
		/// re-enter itself.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimmming", "IL2096", Justification = "Base and derived bindings are line-for-line the same. If the base needs to be " +
		"preserved, then the same pattern in the derived will also be preserved.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the same class handle as class_ref; both come from the peer type that
			// _members resolves from the Java class name.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimmming", "IL2096", Justification = "Base and derived bindings are line-for-line the same. If the base needs to be " +
		"preserved, then the same pattern in the derived will also be preserved.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Always typeof(LocationActivity), as passed to _members at the bottom of the class,
			// never a subclass; comparing it with an instance's runtime type is what tells the two
			// dispatch cases apart.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether the handle passed in is
		/// taken over by the new peer or left with the caller.
		/// </summary>
		protected LocationActivity (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Bound to the Java no-argument constructor, signature ()V; the base call passes a zero
		/// handle, so no Java object exists yet when the body starts.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe LocationActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A non-zero handle here means the Java side created the object first and is now
			// activating its managed peer, so a second Java object must not be made.
			if (base.Handle != IntPtr.Zero)
				return;

			// base.GetType() is the runtime type, so a managed subclass gets an instance of its
			// own Java counterpart; the start and finish calls must use the same key and the same
			// null argument list.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, base.GetType (), null);
			// Takes over the local reference returned by the creation step and keeps a lasting
			// reference of its own, so from here this peer owns its Java object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs after SetHandle, so if the Java constructor calls an overridden method, the n_
			// entry point can already find this managed peer from its handle.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Caches the handler delegate below; it stays null until the runtime first asks for the
		/// handler.
		/// </summary>
		static Delegate? cb_getCurrentDetailFragment;
#pragma warning disable 0169
		/// <summary>
		/// Found by the name given as the third argument of the getter's Register attribute, not
		/// called from C# code.
		/// </summary>
		static Delegate GetGetCurrentDetailFragmentHandler ()
		{
		        // Not locked: if two threads race, each builds an equivalent delegate around the
		        // same static method and the last write wins; CreateDelegate wraps the call so a
		        // managed exception is turned into a Java one instead of crossing JNI unhandled.
		        if (cb_getCurrentDetailFragment == null)
		                cb_getCurrentDetailFragment = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCurrentDetailFragment);
		        // Later callers get the cached delegate without building a new one.
		        return cb_getCurrentDetailFragment;
		}

		/// <summary>
		/// Entry point Java calls when getCurrentDetailFragment runs on a managed subclass; the
		/// _JniMarshal_PP_L shape is JNI environment, this handle, and an object reference as the
		/// result.
		/// </summary>
		static IntPtr n_GetCurrentDetailFragment (IntPtr jnienv, IntPtr native__this)
		{
		        // DoNotTransfer because Java still owns native__this; the lookup returns the
		        // managed peer registered for that handle, and the null-forgiving mark only
		        // silences the compiler.
		        var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		        // Reading the virtual property lands in a C# override when there is one;
		        // ToLocalJniHandle gives Java a new local reference, or zero for null.
		        return JNIEnv.ToLocalJniHandle (__this.CurrentDetailFragment);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>The <c> androidx.fragment.app.Fragment </c> that is in the <c> detailContainer </c> </para>
		/// </summary>
		/// <returns>
		/// <para>The <c> androidx.fragment.app.Fragment </c> that is in the <c> detailContainer </c> </para>
		/// </returns>
		/// <java-name>
		/// getCurrentDetailFragment
		/// </java-name>
		public virtual unsafe global::AndroidX.Fragment.App.Fragment? CurrentDetailFragment {
			// Registers the getter as the Java method getCurrentDetailFragment, which returns an
			// androidx Fragment, with GetGetCurrentDetailFragmentHandler as its connector.
			[Register ("getCurrentDetailFragment", "()Landroidx/fragment/app/Fragment;", "GetGetCurrentDetailFragmentHandler")]
			get {
				// Key is the Java name, a dot, then the JNI signature; _members caches the
				// resolved method ID under it, so a mistyped key only fails when the lookup first
				// runs.
				const string __id = "getCurrentDetailFragment.()Landroidx/fragment/app/Fragment;";

				// Dispatches virtually when this object is exactly a LocationActivity, but
				// non-virtually to this class's Java method when it is a managed subclass, so an
				// override that calls base reaches Java instead of looping back into itself.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the result take over and free the returned local
				// reference; a null Java result comes back as null, and a peer already registered
				// for the same Java object is returned instead of a new wrapper.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Fragment.App.Fragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback slot for getCurrentLocation, which returns the Location model object.
		/// </summary>
		static Delegate? cb_getCurrentLocation;
#pragma warning disable 0169
		/// <summary>
		/// Connector named by the CurrentLocation getter's Register attribute; the delegate is
		/// built once and then reused.
		/// </summary>
		static Delegate GetGetCurrentLocationHandler ()
		{
		        // Lazy creation mirrors the other slots; the cast fixes the delegate shape to env,
		        // this and an object result.
		        if (cb_getCurrentLocation == null)
		                cb_getCurrentLocation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCurrentLocation);
		        return cb_getCurrentLocation;
		}

		/// <summary>
		/// Java reaches this only through an object that has a managed peer, so the lookup below
		/// resolves to that peer.
		/// </summary>
		static IntPtr n_GetCurrentLocation (IntPtr jnienv, IntPtr native__this)
		{
		        // The managed peer is looked up, not created; Java keeps ownership of
		        // native__this.
		        var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		        // A null CurrentLocation becomes a zero handle, which Java reads as null.
		        return JNIEnv.ToLocalJniHandle (__this.CurrentLocation);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Global state container for the current location (if there is one) </para>
		/// </summary>
		/// <returns>
		/// <para>The <c> Location. </c> </para>
		/// </returns>
		/// <java-name>
		/// getCurrentLocation
		/// </java-name>
		public virtual unsafe global::Com.Obratra.Fieldview.Model.Location? CurrentLocation {
			// Java method getCurrentLocation takes no arguments and returns a Location; the getter
			// is the only accessor, so managed code cannot assign it through this property.
			[Register ("getCurrentLocation", "()Lcom/obratra/fieldview/model/Location;", "GetGetCurrentLocationHandler")]
			get {
				// Its own key, separate from every other member, so each keeps its own entry in
				// the shared ID cache.
				const string __id = "getCurrentLocation.()Lcom/obratra/fieldview/model/Location;";

				// Object-returning call; the result arrives as a local reference that the next
				// line takes over.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The Location wrapper is built over the returned reference; a null result gives a
				// null property value.
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback slot for the boolean getter isDetailContainerExpanded; the setter has its own
		/// slot below because Java treats the two accessors as separate methods.
		/// </summary>
		static Delegate? cb_isDetailContainerExpanded;
#pragma warning disable 0169
		/// <summary>
		/// Connector for the getter only; the setter has its own.
		/// </summary>
		static Delegate GetIsDetailContainerExpandedHandler ()
		{
		        if (cb_isDetailContainerExpanded == null)
		                cb_isDetailContainerExpanded = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsDetailContainerExpanded);
		        return cb_isDetailContainerExpanded;
		}

		/// <summary>
		/// Returns a C# bool; the _JniMarshal_PP_Z shape hands it back to Java as a jboolean.
		/// </summary>
		static bool n_IsDetailContainerExpanded (IntPtr jnienv, IntPtr native__this)
		{
		        // Same peer lookup as every entry point: borrow native__this without taking
		        // ownership.
		        var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		        // Reads the virtual property, so a managed override of the getter decides what
		        // Java sees.
		        return __this.DetailContainerExpanded;
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter slot, tied to the Java name setDetailContainerExpanded and its single boolean
		/// parameter.
		/// </summary>
		static Delegate? cb_setDetailContainerExpanded_Z;
#pragma warning disable 0169
		/// <summary>
		/// Connector referenced by the setter's Register attribute.
		/// </summary>
		static Delegate GetSetDetailContainerExpanded_ZHandler ()
		{
		        if (cb_setDetailContainerExpanded_Z == null)
		                cb_setDetailContainerExpanded_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetDetailContainerExpanded_Z);
		        return cb_setDetailContainerExpanded_Z;
		}

		/// <summary>
		/// _JniMarshal_PPZ_V means env, this, one boolean argument and no result.
		/// </summary>
		static void n_SetDetailContainerExpanded_Z (IntPtr jnienv, IntPtr native__this, bool expanded)
		{
		        var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		        // Assigning through the virtual property routes to a managed override of the
		        // setter, if any.
		        __this.DetailContainerExpanded = expanded;
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter and setter each carry their own Register attribute, one per Java method, so a
		/// subclass can override either one on its own and still be called back from Java.
		/// </summary>
		public virtual unsafe bool DetailContainerExpanded {
			// Bound to isDetailContainerExpanded with signature ()Z: no arguments, boolean result.
			[Register ("isDetailContainerExpanded", "()Z", "GetIsDetailContainerExpandedHandler")]
			get {
				// Key of the getter; the setter below uses a different one.
				const string __id = "isDetailContainerExpanded.()Z";

				// Primitive result, returned directly; no reference needs freeing.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}

			// Java's setter takes one boolean and returns nothing, as (Z)V states.
			[Register ("setDetailContainerExpanded", "(Z)V", "GetSetDetailContainerExpanded_ZHandler")]
			set {
				const string __id = "setDetailContainerExpanded.(Z)V";
				// One argument slot on the stack; count and order must match the signature, or the
				// JNI call reads the wrong values.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The bool is packed as a JNI boolean value in slot 0.
				__args [0] = new JniArgumentValue (value);
				// Calls the Java setter; the expanded flag is kept on the Java side, not in this
				// managed object.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Callback slot for isBreadcrumbDropdownFragmentVisible, a getter with no setter in this
		/// class.
		/// </summary>
		static Delegate? cb_isBreadcrumbDropdownFragmentVisible;
#pragma warning disable 0169
		static Delegate GetIsBreadcrumbDropdownFragmentVisibleHandler ()
		{
		        // Built on first request and reused for every later one.
		        if (cb_isBreadcrumbDropdownFragmentVisible == null)
		                cb_isBreadcrumbDropdownFragmentVisible = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsBreadcrumbDropdownFragmentVisible);
		        return cb_isBreadcrumbDropdownFragmentVisible;
		}

		/// <summary>
		/// Entry point for Java calls on a managed subclass; returns the override's answer as a
		/// jboolean.
		/// </summary>
		static bool n_IsBreadcrumbDropdownFragmentVisible (IntPtr jnienv, IntPtr native__this)
		{
		        var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		        // Calls the virtual property, which a managed subclass may override.
		        return __this.IsBreadcrumbDropdownFragmentVisible;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only: there is no setter binding, so this class gives no way to assign the
		/// visibility directly.
		/// </summary>
		public virtual unsafe bool IsBreadcrumbDropdownFragmentVisible {
			[Register ("isBreadcrumbDropdownFragmentVisible", "()Z", "GetIsBreadcrumbDropdownFragmentVisibleHandler")]
			get {
				// Key pairs the Java name isBreadcrumbDropdownFragmentVisible with ()Z.
				const string __id = "isBreadcrumbDropdownFragmentVisible.()Z";

				// Goes through the same dispatch rule as every other call: virtual for an exact
				// LocationActivity, non-virtual for a managed subclass.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Callback slot for isDetailContainerVisible, which is separate from the expanded flag
		/// above and has no setter here.
		/// </summary>
		static Delegate? cb_isDetailContainerVisible;
#pragma warning disable 0169
		static Delegate GetIsDetailContainerVisibleHandler ()
		{
		        // Lazy delegate creation for the visibility getter.
		        if (cb_isDetailContainerVisible == null)
		                cb_isDetailContainerVisible = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsDetailContainerVisible);
		        return cb_isDetailContainerVisible;
		}

		/// <summary>
		/// Java sees the managed property's value as a jboolean.
		/// </summary>
		static bool n_IsDetailContainerVisible (IntPtr jnienv, IntPtr native__this)
		{
		        var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		        return __this.IsDetailContainerVisible;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only counterpart of DetailContainerExpanded; the two are different Java methods, so
		/// overriding one leaves the other unchanged.
		/// </summary>
		public virtual unsafe bool IsDetailContainerVisible
		{
			// The same Register attribute as elsewhere, written with its full namespace; the
			// effect is identical.
			[global::Android.Runtime.Register ("isDetailContainerVisible", "()Z", "GetIsDetailContainerVisibleHandler")]
			get {
				const string __id = "isDetailContainerVisible.()Z";

				// Boolean call with no arguments, so a null argument pointer is passed.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Callback slot for isLoginRequired, which this class overrides from BaseLocationActivity.
		/// </summary>
		static Delegate? cb_isLoginRequired;
#pragma warning disable 0169
		static Delegate GetIsLoginRequiredHandler ()
		{
		        if (cb_isLoginRequired == null)
		                cb_isLoginRequired = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsLoginRequired);
		        return cb_isLoginRequired;
		}

		/// <summary>
		/// Entry point used when Java asks a managed subclass whether login is required.
		/// </summary>
		static bool n_IsLoginRequired (IntPtr jnienv, IntPtr native__this)
		{
		        var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		        // Goes through the protected property, which the subclass's override replaces.
		        return __this.IsLoginRequired;
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected override of the base member; binding it here gives it this class's key and
		/// connector, so the call is looked up on this Java class.
		/// </summary>
		protected override unsafe bool IsLoginRequired {
			[Register ("isLoginRequired", "()Z", "GetIsLoginRequiredHandler")]
			get {
				const string __id = "isLoginRequired.()Z";

				// Resolved against this class's Java method through _members, not the base
				// binding's table.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Callback slot for isNewRecord, another member this class overrides from its base.
		/// </summary>
		static Delegate? cb_isNewRecord;
#pragma warning disable 0169
		static Delegate GetIsNewRecordHandler ()
		{
		        if (cb_isNewRecord == null)
		                cb_isNewRecord = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsNewRecord);
		        return cb_isNewRecord;
		}

		/// <summary>
		/// Returns the managed IsNewRecord answer to Java.
		/// </summary>
		static bool n_IsNewRecord (IntPtr jnienv, IntPtr native__this)
		{
		        var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		        // The virtual property decides, so a managed override controls what Java reads.
		        return __this.IsNewRecord;
		}
#pragma warning restore 0169

		/// <summary>
		/// Public override: callers holding a base reference reach this binding, and from it the
		/// Java isNewRecord of this class.
		/// </summary>
		public override unsafe bool IsNewRecord {
			[Register ("isNewRecord", "()Z", "GetIsNewRecordHandler")]
			get {
				const string __id = "isNewRecord.()Z";

				// Boolean result with no arguments; nothing needs freeing.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Callback slot for isPlanVisible.
		/// </summary>
		static Delegate? cb_isPlanVisible;
#pragma warning disable 0169
		static Delegate GetIsPlanVisibleHandler ()
		{
		        if (cb_isPlanVisible == null)
		                cb_isPlanVisible = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsPlanVisible);
		        return cb_isPlanVisible;
		}

		/// <summary>
		/// Entry point returning the managed plan-visibility flag to Java.
		/// </summary>
		static bool n_IsPlanVisible (IntPtr jnienv, IntPtr native__this)
		{
		        var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		        return __this.IsPlanVisible;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only boolean; there is no setter binding for plan visibility.
		/// </summary>
		public virtual unsafe bool IsPlanVisible {
			[Register ("isPlanVisible", "()Z", "GetIsPlanVisibleHandler")]
			get {
				const string __id = "isPlanVisible.()Z";

				// Calls isPlanVisible on the Java object; the result is not cached here, so every
				// read asks Java again.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Callback slot for getTelemetryName, which returns a Java string.
		/// </summary>
		static Delegate? cb_getTelemetryName;
#pragma warning disable 0169
		static Delegate GetGetTelemetryNameHandler ()
		{
		        if (cb_getTelemetryName == null)
		                cb_getTelemetryName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTelemetryName);
		        return cb_getTelemetryName;
		}

		/// <summary>
		/// String result: the managed value must be turned into a Java string before it can be
		/// returned.
		/// </summary>
		static IntPtr n_GetTelemetryName (IntPtr jnienv, IntPtr native__this)
		{
		        var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		        // NewString makes a new Java string local reference from the managed value, or
		        // zero when it is null.
		        return JNIEnv.NewString (__this.TelemetryName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Overrides the base's TelemetryName so reads go to this Java class's getTelemetryName.
		/// </summary>
		public override unsafe string TelemetryName {
			[Register ("getTelemetryName", "()Ljava/lang/String;", "GetGetTelemetryNameHandler")]
			get {
				// Key ends in Ljava/lang/String;, so the lookup expects a String-returning method.
				const string __id = "getTelemetryName.()Ljava/lang/String;";

				// The string arrives as a local reference that the next line consumes.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString copies the characters into a managed string and, with
				// TransferLocalRef, frees the Java reference; a null Java result yields null
				// despite the null-forgiving mark.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Callback slot for getUploadHandler.
		/// </summary>
		static Delegate? cb_getUploadHandler;
#pragma warning disable 0169
		static Delegate GetGetUploadHandlerHandler ()
		{
		        if (cb_getUploadHandler == null)
		                cb_getUploadHandler = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUploadHandler);
		        return cb_getUploadHandler;
		}

		/// <summary>
		/// Entry point letting Java read the UploadHandler a managed subclass supplies.
		/// </summary>
		static IntPtr n_GetUploadHandler (IntPtr jnienv, IntPtr native__this)
		{
		        var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		        // The handler object goes back as a fresh local reference, or zero when the
		        // property is null.
		        return JNIEnv.ToLocalJniHandle (__this.UploadHandler);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>The <c> UploadHandler </c> to be used for file uploads.</para>
		/// </summary>
		/// <returns>
		/// <para>The upload handler.</para>
		/// </returns>
		/// <java-name>
		/// getUploadHandler
		/// </java-name>
		public virtual unsafe global::Com.Obratra.Fieldview.Util.UploadHandler? UploadHandler {
			[Register ("getUploadHandler", "()Lcom/obratra/fieldview/util/UploadHandler;", "GetGetUploadHandlerHandler")]
			get {
				// Key pairs getUploadHandler with its UploadHandler return type.
				const string __id = "getUploadHandler.()Lcom/obratra/fieldview/util/UploadHandler;";

				// Each read calls Java anew; nothing is cached in this class.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned reference in the UploadHandler type, reusing a peer that
				// already exists for the same Java object.
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.UploadHandler> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback slot for the one-argument LogOutUser; the two-argument overload has its own
		/// slot because the handler is chosen by full signature.
		/// </summary>
		static Delegate? cb_LogOutUser_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetLogOutUser_Ljava_lang_String_Handler ()
		{
		        if (cb_LogOutUser_Ljava_lang_String_ == null)
		                cb_LogOutUser_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_LogOutUser_Ljava_lang_String_);
		        return cb_LogOutUser_Ljava_lang_String_;
		}

		/// <summary>
		/// native_title belongs to Java for the length of the call, so it is read with
		/// DoNotTransfer and not deleted here.
		/// </summary>
		static void n_LogOutUser_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_title)
		{
		        var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		        // GetString copies the Java characters into a managed string; a null reference
		        // gives null.
		        var title = JNIEnv.GetString (native_title, JniHandleOwnership.DoNotTransfer)!;
		        // Calls the virtual method, so a managed override handles the logout.
		        __this.LogOutUser (title);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Log out the user because of a session/auth error.</para>
		/// </summary>
		/// <java-name>
		/// LogOutUser
		/// </java-name>
		[Register ("LogOutUser", "(Ljava/lang/String;)V", "GetLogOutUser_Ljava_lang_String_Handler")]
		public virtual unsafe void LogOutUser (string? title)
		{
			// Java method name is LogOutUser with a capital L, exactly as in the key, and lookups
			// are case-sensitive.
			const string __id = "LogOutUser.(Ljava/lang/String;)V";
			// Makes a Java string local reference from the title; a null title gives a zero
			// handle, which Java receives as null.
			IntPtr native_title = JNIEnv.NewString (title);
			// The try makes sure the local reference is freed even if the Java method throws,
			// since a thread can hold only a limited number of local references.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_title);
				// An exception thrown in Java surfaces here as a managed exception once the
				// finally block has run.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases only this local reference; if the Java method stores the title, it
				// holds its own reference.
				JNIEnv.DeleteLocalRef (native_title);
			}
		}

		/// <summary>
		/// Slot for the overload taking a title and a message.
		/// </summary>
		static Delegate? cb_LogOutUser_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetLogOutUser_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
		        if (cb_LogOutUser_Ljava_lang_String_Ljava_lang_String_ == null)
		                cb_LogOutUser_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_LogOutUser_Ljava_lang_String_Ljava_lang_String_);
		        return cb_LogOutUser_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both strings are borrowed from Java; neither reference is deleted here.
		/// </summary>
		static void n_LogOutUser_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_title, IntPtr native_message)
		{
		        var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		        var title = JNIEnv.GetString (native_title, JniHandleOwnership.DoNotTransfer)!;
		        // The message is converted the same way as the title; null stays null.
		        var message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer)!;
		        __this.LogOutUser (title, message);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Log out the user because of a session/auth error.</para>
		/// </summary>
		/// <java-name>
		/// LogOutUser
		/// </java-name>
		[Register ("LogOutUser", "(Ljava/lang/String;Ljava/lang/String;)V", "GetLogOutUser_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void LogOutUser (string? title, string? message)
		{
			// Key differs from the one-argument overload only by the second String in the
			// signature.
			const string __id = "LogOutUser.(Ljava/lang/String;Ljava/lang/String;)V";
			IntPtr native_title = JNIEnv.NewString (title);
			// Both strings are created before the try, so the finally can release each of them.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				// Two slots, title then message, in the order of the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_title);
				// The message handle goes in slot 1; swapping the slots would swap the two texts
				// on the Java side.
				__args [1] = new JniArgumentValue (native_message);
				// One Java call with both arguments; the references stay valid until the finally
				// block.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees both local references after the call.
				JNIEnv.DeleteLocalRef (native_title);
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		/// <summary>
		/// Callback slot for OnSyncCompleted, whose Java name is capitalized like the C# one.
		/// </summary>
		static Delegate? cb_OnSyncCompleted_Z;
#pragma warning disable 0169
		static Delegate GetOnSyncCompleted_ZHandler ()
		{
		        if (cb_OnSyncCompleted_Z == null)
		                cb_OnSyncCompleted_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_OnSyncCompleted_Z);
		        return cb_OnSyncCompleted_Z;
		}

		/// <summary>
		/// Java passes the sync outcome as a boolean.
		/// </summary>
		static void n_OnSyncCompleted_Z (IntPtr jnienv, IntPtr native__this, bool success)
		{
		        var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		        // Lands in a managed override of OnSyncCompleted, if the subclass has one.
		        __this.OnSyncCompleted (success);
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes success as a Java boolean; overriding this in C# lets Java calls to
		/// OnSyncCompleted on a managed subclass reach the override through
		/// GetOnSyncCompleted_ZHandler.
		/// </summary>
		[Register ("OnSyncCompleted", "(Z)V", "GetOnSyncCompleted_ZHandler")]
		public virtual unsafe void OnSyncCompleted (bool success)
		{
			const string __id = "OnSyncCompleted.(Z)V";
			// Single boolean slot; the stack memory is released when the method returns.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (success);
			// Forwards the outcome to the Java method of the same name.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Callback slot for clearAssetAction.
		/// </summary>
		static Delegate? cb_clearAssetAction;
#pragma warning disable 0169
		static Delegate GetClearAssetActionHandler ()
		{
		        if (cb_clearAssetAction == null)
		                cb_clearAssetAction = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearAssetAction);
		        return cb_clearAssetAction;
		}

		/// <summary>
		/// No arguments to convert; only the peer lookup and the virtual call.
		/// </summary>
		static void n_ClearAssetAction (IntPtr jnienv, IntPtr native__this)
		{
		        var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		        __this.ClearAssetAction ();
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Clears the asset action from the assets action menu.</para>
		/// </summary>
		/// <java-name>
		/// clearAssetAction
		/// </java-name>
		[Register ("clearAssetAction", "()V", "GetClearAssetActionHandler")]
		public virtual unsafe void ClearAssetAction ()
		{
			// ()V: no arguments and no result.
			const string __id = "clearAssetAction.()V";
			// Passes null for the argument pointer because the signature takes nothing.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Callback slot for clearFragmentBackStack.
		/// </summary>
		static Delegate? cb_clearFragmentBackStack;
#pragma warning disable 0169
		static Delegate GetClearFragmentBackStackHandler ()
		{
		        if (cb_clearFragmentBackStack == null)
		                cb_clearFragmentBackStack = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearFragmentBackStack);
		        return cb_clearFragmentBackStack;
		}

		/// <summary>
		/// Routes Java's call to a managed override of ClearFragmentBackStack.
		/// </summary>
		static void n_ClearFragmentBackStack (IntPtr jnienv, IntPtr native__this)
		{
		        var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		        __this.ClearFragmentBackStack ();
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Clears all values in the <c> fragmentBackStack. </c></para>
		/// </summary>
		/// <java-name>
		/// clearFragmentBackStack
		/// </java-name>
		[Register ("clearFragmentBackStack", "()V", "GetClearFragmentBackStackHandler")]
		public virtual unsafe void ClearFragmentBackStack ()
		{
			// Key for the no-argument Java method; the back stack itself lives on the Java side.
			const string __id = "clearFragmentBackStack.()V";
			// Nothing to free or keep alive, so no try block is needed.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// First of three displayFragmentInDetailContainer overloads; each has its own slot because
		/// the handler is tied to the full signature.
		/// </summary>
		static Delegate? cb_displayFragmentInDetailContainer_Landroidx_fragment_app_Fragment_;
#pragma warning disable 0169
		static Delegate GetDisplayFragmentInDetailContainer_Landroidx_fragment_app_Fragment_Handler ()
		{
		        if (cb_displayFragmentInDetailContainer_Landroidx_fragment_app_Fragment_ == null)
		                cb_displayFragmentInDetailContainer_Landroidx_fragment_app_Fragment_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DisplayFragmentInDetailContainer_Landroidx_fragment_app_Fragment_);
		        return cb_displayFragmentInDetailContainer_Landroidx_fragment_app_Fragment_;
		}

		/// <summary>
		/// Entry point for the one-argument form; the fragment arrives as a borrowed reference.
		/// </summary>
		static void n_DisplayFragmentInDetailContainer_Landroidx_fragment_app_Fragment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fragment)
		{
		        var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		        // Resolves the managed Fragment for the handle, reusing an existing peer when
		        // there is one; the null-forgiving mark does not stop a zero handle from giving
		        // null.
		        var fragment = global::Java.Lang.Object.GetObject<global::AndroidX.Fragment.App.Fragment> (native_fragment, JniHandleOwnership.DoNotTransfer)!;
		        // Calls the one-argument virtual overload, not the longer ones.
		        __this.DisplayFragmentInDetailContainer (fragment);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para><c> Simple wrapper to display a fragment inside of the <c> detailContainer.</c></c></para>
		/// </summary>
		/// <param name="fragment">
		/// <para> the <c> androidx.fragment.app.Fragment </c> to show inside the <c> detailContainer </c> </para>
		/// </param>
		/// <java-name>
		/// displayFragmentInDetailContainer
		/// </java-name>
		[Register ("displayFragmentInDetailContainer", "(Landroidx/fragment/app/Fragment;)V", "GetDisplayFragmentInDetailContainer_Landroidx_fragment_app_Fragment_Handler")]
		public virtual unsafe void DisplayFragmentInDetailContainer (global::AndroidX.Fragment.App.Fragment? fragment)
		{
			// Key for the form that takes only the fragment.
			const string __id = "displayFragmentInDetailContainer.(Landroidx/fragment/app/Fragment;)V";
			// No string to free here, so the try exists only to run GC.KeepAlive afterwards.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The argument holds the fragment's raw Java handle; after this line the managed
				// object is no longer used, which is why the finally keeps it alive.
				__args [0] = new JniArgumentValue (fragment);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Without this, the collector could reclaim the fragment wrapper during the Java
				// call and release the Java reference the call is still using.
				global::System.GC.KeepAlive (fragment);
			}
		}

		/// <summary>
		/// Slot for the overload that adds a name string.
		/// </summary>
		static Delegate? cb_displayFragmentInDetailContainer_Landroidx_fragment_app_Fragment_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDisplayFragmentInDetailContainer_Landroidx_fragment_app_Fragment_Ljava_lang_String_Handler ()
		{
		        if (cb_displayFragmentInDetailContainer_Landroidx_fragment_app_Fragment_Ljava_lang_String_ == null)
		                cb_displayFragmentInDetailContainer_Landroidx_fragment_app_Fragment_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_DisplayFragmentInDetailContainer_Landroidx_fragment_app_Fragment_Ljava_lang_String_);
		        return cb_displayFragmentInDetailContainer_Landroidx_fragment_app_Fragment_Ljava_lang_String_;
		}

		/// <summary>
		/// Two arguments to convert: a fragment object and a name string.
		/// </summary>
		static void n_DisplayFragmentInDetailContainer_Landroidx_fragment_app_Fragment_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fragment, IntPtr native_name)
		{
		        var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		        var fragment = global::Java.Lang.Object.GetObject<global::AndroidX.Fragment.App.Fragment> (native_fragment, JniHandleOwnership.DoNotTransfer)!;
		        // The name is copied into a managed string; a null name stays null.
		        var name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer)!;
		        __this.DisplayFragmentInDetailContainer (fragment, name);
		}
#pragma warning restore 0169

		/// <summary>
		/// Overload adding a name; its key differs from the single-argument form only by the
		/// trailing String parameter.
		/// </summary>
		[Register ("displayFragmentInDetailContainer", "(Landroidx/fragment/app/Fragment;Ljava/lang/String;)V", "GetDisplayFragmentInDetailContainer_Landroidx_fragment_app_Fragment_Ljava_lang_String_Handler")]
		public virtual unsafe void DisplayFragmentInDetailContainer (global::AndroidX.Fragment.App.Fragment? fragment, string? name)
		{
			const string __id = "displayFragmentInDetailContainer.(Landroidx/fragment/app/Fragment;Ljava/lang/String;)V";
			// Local reference for the name, freed in the finally below.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Fragment in slot 0, name in slot 1, as in the signature.
				__args [0] = new JniArgumentValue (fragment);
				__args [1] = new JniArgumentValue (native_name);
				// One call with both values; the fragment stays reachable through the finally's
				// KeepAlive.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the name reference first, then keeps the fragment alive up to this point.
				JNIEnv.DeleteLocalRef (native_name);
				global::System.GC.KeepAlive (fragment);
			}
		}

		/// <summary>
		/// Slot for the three-argument overload, which adds the showDetailContainer boolean.
		/// </summary>
		static Delegate? cb_displayFragmentInDetailContainer_Landroidx_fragment_app_Fragment_Ljava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetDisplayFragmentInDetailContainer_Landroidx_fragment_app_Fragment_Ljava_lang_String_ZHandler ()
		{
		        if (cb_displayFragmentInDetailContainer_Landroidx_fragment_app_Fragment_Ljava_lang_String_Z == null)
		                cb_displayFragmentInDetailContainer_Landroidx_fragment_app_Fragment_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZ_V) n_DisplayFragmentInDetailContainer_Landroidx_fragment_app_Fragment_Ljava_lang_String_Z);
		        return cb_displayFragmentInDetailContainer_Landroidx_fragment_app_Fragment_Ljava_lang_String_Z;
		}

		/// <summary>
		/// The boolean arrives as a plain value, with no reference to manage.
		/// </summary>
		static void n_DisplayFragmentInDetailContainer_Landroidx_fragment_app_Fragment_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_fragment, IntPtr native_name, bool showDetailContainer)
		{
		        var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		        var fragment = global::Java.Lang.Object.GetObject<global::AndroidX.Fragment.App.Fragment> (native_fragment, JniHandleOwnership.DoNotTransfer)!;
		        var name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer)!;
		        // Forwards all three values to the three-argument virtual overload.
		        __this.DisplayFragmentInDetailContainer (fragment, name, showDetailContainer);
		}
#pragma warning restore 0169

		/// <summary>
		/// Longest overload: fragment, name, then a boolean, matching
		/// (Landroidx/fragment/app/Fragment;Ljava/lang/String;Z)V.
		/// </summary>
		[Register ("displayFragmentInDetailContainer", "(Landroidx/fragment/app/Fragment;Ljava/lang/String;Z)V", "GetDisplayFragmentInDetailContainer_Landroidx_fragment_app_Fragment_Ljava_lang_String_ZHandler")]
		public virtual unsafe void DisplayFragmentInDetailContainer (global::AndroidX.Fragment.App.Fragment? fragment, string? name, bool showDetailContainer)
		{
			const string __id = "displayFragmentInDetailContainer.(Landroidx/fragment/app/Fragment;Ljava/lang/String;Z)V";
			// Only the name needs a local reference; the boolean and the fragment's existing
			// handle do not.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// Three slots in signature order: fragment object, name string, then the boolean.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (fragment);
				__args [1] = new JniArgumentValue (native_name);
				// The boolean goes last; its position must match the Z at the end of the
				// signature.
				__args [2] = new JniArgumentValue (showDetailContainer);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Cleanup order does not matter: the string is its own local reference, and
				// KeepAlive only extends the fragment's lifetime.
				JNIEnv.DeleteLocalRef (native_name);
				global::System.GC.KeepAlive (fragment);
			}
		}

		/// <summary>
		/// Callback slot for displayProgressIndicator.
		/// </summary>
		static Delegate? cb_displayProgressIndicator;
#pragma warning disable 0169
		static Delegate GetDisplayProgressIndicatorHandler ()
		{
		        if (cb_displayProgressIndicator == null)
		                cb_displayProgressIndicator = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DisplayProgressIndicator);
		        return cb_displayProgressIndicator;
		}

		/// <summary>
		/// Routes Java's call into a managed override, if present.
		/// </summary>
		static void n_DisplayProgressIndicator (IntPtr jnienv, IntPtr native__this)
		{
		        var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		        __this.DisplayProgressIndicator ();
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Displays the in progress show in the Toolbar and pauses the action view sync animation if needed. </para>
		/// </summary>
		/// <java-name>
		/// displayProgressIndicator
		/// </java-name>
		[Register ("displayProgressIndicator", "()V", "GetDisplayProgressIndicatorHandler")]
		public virtual unsafe void DisplayProgressIndicator ()
		{
			// No-argument key; showing the indicator happens on the Java side.
			const string __id = "displayProgressIndicator.()V";
			// Null argument pointer, matching ()V.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Callback slot for hideDetailContainer.
		/// </summary>
		static Delegate? cb_hideDetailContainer;
#pragma warning disable 0169
		static Delegate GetHideDetailContainerHandler ()
		{
		        if (cb_hideDetailContainer == null)
		                cb_hideDetailContainer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_HideDetailContainer);
		        return cb_hideDetailContainer;
		}

		/// <summary>
		/// Forwards to the virtual HideDetailContainer on the managed peer.
		/// </summary>
		static void n_HideDetailContainer (IntPtr jnienv, IntPtr native__this)
		{
		        var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		        __this.HideDetailContainer ();
		}
#pragma warning restore 0169

		/// <summary>
		/// <para><c> Shortcut to hide detail container. </c></para>
		/// </summary>
		/// <java-name>
		/// hideDetailContainer
		/// </java-name>
		[Register ("hideDetailContainer", "()V", "GetHideDetailContainerHandler")]
		public virtual unsafe void HideDetailContainer ()
		{
			const string __id = "hideDetailContainer.()V";
			// Calls the Java method with no arguments.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Callback slot for hideDetailContainerBasic, a separate Java method from
		/// hideDetailContainer.
		/// </summary>
		static Delegate? cb_hideDetailContainerBasic;
#pragma warning disable 0169
		static Delegate GetHideDetailContainerBasicHandler ()
		{
		        if (cb_hideDetailContainerBasic == null)
		                cb_hideDetailContainerBasic = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_HideDetailContainerBasic);
		        return cb_hideDetailContainerBasic;
		}

		/// <summary>
		/// Entry point for the basic hide variant.
		/// </summary>
		static void n_HideDetailContainerBasic (IntPtr jnienv, IntPtr native__this)
		{
		        var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		        __this.HideDetailContainerBasic ();
		}
#pragma warning restore 0169

		/// <summary>
		/// <para><c> Shortcut to hide detail container </c> Without updating <c>detailContainerExpanded. </c></para>
		/// </summary>
		/// <java-name>
		/// hideDetailContainerBasic
		/// </java-name>
		[Register ("hideDetailContainerBasic", "()V", "GetHideDetailContainerBasicHandler")]
		public virtual unsafe void HideDetailContainerBasic ()
		{
			// Distinct key from hideDetailContainer, so overriding one in C# leaves the other
			// unchanged.
			const string __id = "hideDetailContainerBasic.()V";
			// No arguments and no result.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Callback slot for hideLocationBlockerOverlay, the counterpart of
		/// showLocationBlockerOverlay further down.
		/// </summary>
		static Delegate? cb_hideLocationBlockerOverlay;
#pragma warning disable 0169
		static Delegate GetHideLocationBlockerOverlayHandler ()
		{
		        if (cb_hideLocationBlockerOverlay == null)
		                cb_hideLocationBlockerOverlay = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_HideLocationBlockerOverlay);
		        return cb_hideLocationBlockerOverlay;
		}

		/// <summary>
		/// Forwards Java's call to the managed HideLocationBlockerOverlay.
		/// </summary>
		static void n_HideLocationBlockerOverlay (IntPtr jnienv, IntPtr native__this)
		{
		        var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		        __this.HideLocationBlockerOverlay ();
		}
#pragma warning restore 0169

		/// <summary>
		/// <para><c> Removes any overlaying views that are blocking interaction with the rest of the Location view.</c></para>
		/// </summary>
		/// <java-name>
		/// hideLocationBlockerOverlay
		/// </java-name>
		[Register ("hideLocationBlockerOverlay", "()V", "GetHideLocationBlockerOverlayHandler")]
		public virtual unsafe void HideLocationBlockerOverlay ()
		{
			const string __id = "hideLocationBlockerOverlay.()V";
			// Plain no-argument call into Java.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Callback slot for hideProgressIndicator, the counterpart of displayProgressIndicator.
		/// </summary>
		static Delegate? cb_hideProgressIndicator;
#pragma warning disable 0169
		static Delegate GetHideProgressIndicatorHandler ()
		{
		        if (cb_hideProgressIndicator == null)
		                cb_hideProgressIndicator = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_HideProgressIndicator);
		        return cb_hideProgressIndicator;
		}

		/// <summary>
		/// Entry point for the hide call; no arguments to convert.
		/// </summary>
		static void n_HideProgressIndicator (IntPtr jnienv, IntPtr native__this)
		{
		        var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		        __this.HideProgressIndicator ();
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Removes the in progress sync indicator in the <tt>android.support.v7.widget.Toolbar</tt> and restarts the actionView animation.</para>
		/// </summary>
		/// <java-name>
		/// hideProgressIndicator
		/// </java-name>
		[Register ("hideProgressIndicator", "()V", "GetHideProgressIndicatorHandler")]
		public virtual unsafe void HideProgressIndicator ()
		{
			const string __id = "hideProgressIndicator.()V";
			// Calls the Java method by its cached ID.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Callback slot for navigateToElementId, which takes a 64-bit id.
		/// </summary>
		static Delegate? cb_navigateToElementId_J;
#pragma warning disable 0169
		static Delegate GetNavigateToElementId_JHandler ()
		{
		        if (cb_navigateToElementId_J == null)
		                cb_navigateToElementId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_NavigateToElementId_J);
		        return cb_navigateToElementId_J;
		}

		/// <summary>
		/// J in the signature is a Java long, so elementId arrives as a C# long with all 64 bits.
		/// </summary>
		static void n_NavigateToElementId_J (IntPtr jnienv, IntPtr native__this, long elementId)
		{
		        var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		        __this.NavigateToElementId (elementId);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Takes the user to the element with the given id.</para>
		/// </summary>
		/// <param name="elementId">
		/// <para>Id of the element to navigate to. </para>
		/// </param>
		/// <java-name>
		/// navigateToElementId
		/// </java-name>
		[Register ("navigateToElementId", "(J)V", "GetNavigateToElementId_JHandler")]
		public virtual unsafe void NavigateToElementId (long elementId)
		{
			// (J)V: one long argument, no result.
			const string __id = "navigateToElementId.(J)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The long is packed whole, so an id such as 4294967296, above the 32-bit range,
			// reaches Java unchanged.
			__args [0] = new JniArgumentValue (elementId);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Callback slot for onAssetBarcodeScanned, which receives the scanned asset as a Location
		/// object.
		/// </summary>
		static Delegate? cb_onAssetBarcodeScanned_Lcom_obratra_fieldview_model_Location_;
#pragma warning disable 0169
		static Delegate GetOnAssetBarcodeScanned_Lcom_obratra_fieldview_model_Location_Handler ()
		{
		        if (cb_onAssetBarcodeScanned_Lcom_obratra_fieldview_model_Location_ == null)
		                cb_onAssetBarcodeScanned_Lcom_obratra_fieldview_model_Location_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAssetBarcodeScanned_Lcom_obratra_fieldview_model_Location_);
		        return cb_onAssetBarcodeScanned_Lcom_obratra_fieldview_model_Location_;
		}

		/// <summary>
		/// The asset arrives as a borrowed Java reference.
		/// </summary>
		static void n_OnAssetBarcodeScanned_Lcom_obratra_fieldview_model_Location_ (IntPtr jnienv, IntPtr native__this, IntPtr native_asset)
		{
		        var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		        // Unlike most entry points here, there is no null-forgiving mark, so a null asset
		        // from Java reaches the managed method as null.
		        var asset = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (native_asset, JniHandleOwnership.DoNotTransfer);
		        __this.OnAssetBarcodeScanned (asset);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Handle the result of a barcode scan for an asset.</para>
		/// </summary>
		/// <java-name>
		/// onAssetBarcodeScanned
		/// </java-name>
		[Register ("onAssetBarcodeScanned", "(Lcom/obratra/fieldview/model/Location;)V", "GetOnAssetBarcodeScanned_Lcom_obratra_fieldview_model_Location_Handler")]
		public virtual unsafe void OnAssetBarcodeScanned (global::Com.Obratra.Fieldview.Model.Location? asset)
		{
			// Parameter type is the Location model, even though the argument is called asset.
			const string __id = "onAssetBarcodeScanned.(Lcom/obratra/fieldview/model/Location;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The asset's Java handle is passed; null gives a zero handle and Java receives
				// null.
				__args [0] = new JniArgumentValue (asset);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the asset wrapper alive until Java has finished with its handle.
				global::System.GC.KeepAlive (asset);
			}
		}

		/// <summary>
		/// Callback slot for onBarcodeResult.
		/// </summary>
		static Delegate? cb_onBarcodeResult_Lcom_obratra_fieldview_model_BarcodeResult_;
#pragma warning disable 0169
		static Delegate GetOnBarcodeResult_Lcom_obratra_fieldview_model_BarcodeResult_Handler ()
		{
		        if (cb_onBarcodeResult_Lcom_obratra_fieldview_model_BarcodeResult_ == null)
		                cb_onBarcodeResult_Lcom_obratra_fieldview_model_BarcodeResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnBarcodeResult_Lcom_obratra_fieldview_model_BarcodeResult_);
		        return cb_onBarcodeResult_Lcom_obratra_fieldview_model_BarcodeResult_;
		}

		/// <summary>
		/// Entry point receiving a BarcodeResult from Java.
		/// </summary>
		static void n_OnBarcodeResult_Lcom_obratra_fieldview_model_BarcodeResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcode)
		{
		        var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		        // Resolved without a null-forgiving mark, so a null result passes through as null.
		        var barcode = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.BarcodeResult> (native_barcode, JniHandleOwnership.DoNotTransfer);
		        __this.OnBarcodeResult (barcode);
		}
#pragma warning restore 0169

		/// <summary>
		/// Takes the scan result object; a managed override receives calls Java makes through
		/// GetOnBarcodeResult_Lcom_obratra_fieldview_model_BarcodeResult_Handler.
		/// </summary>
		[Register ("onBarcodeResult", "(Lcom/obratra/fieldview/model/BarcodeResult;)V", "GetOnBarcodeResult_Lcom_obratra_fieldview_model_BarcodeResult_Handler")]
		public virtual unsafe void OnBarcodeResult (global::Com.Obratra.Fieldview.Model.BarcodeResult? barcode)
		{
			const string __id = "onBarcodeResult.(Lcom/obratra/fieldview/model/BarcodeResult;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (barcode);
				// Invokes the Java onBarcodeResult with the result's handle; the finally below
				// keeps the wrapper alive.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (barcode);
			}
		}

		/// <summary>
		/// Callback slot for onFilterReset.
		/// </summary>
		static Delegate? cb_onFilterReset;
#pragma warning disable 0169
		static Delegate GetOnFilterResetHandler ()
		{
		        if (cb_onFilterReset == null)
		                cb_onFilterReset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnFilterReset);
		        return cb_onFilterReset;
		}

		/// <summary>
		/// Forwards Java's call to the managed OnFilterReset.
		/// </summary>
		static void n_OnFilterReset (IntPtr jnienv, IntPtr native__this)
		{
		        var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		        __this.OnFilterReset ();
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Called when the filter state has changed due to user interaction.</para>
		/// </summary>
		/// <java-name>
		/// onFilterReset
		/// </java-name>
		[Register ("onFilterReset", "()V", "GetOnFilterResetHandler")]
		public virtual unsafe void OnFilterReset ()
		{
			const string __id = "onFilterReset.()V";
			// No-argument call into Java.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Callback slot for onFilterSet, a separate Java method from onFilterReset.
		/// </summary>
		static Delegate? cb_onFilterSet;
#pragma warning disable 0169
		static Delegate GetOnFilterSetHandler ()
		{
		        if (cb_onFilterSet == null)
		                cb_onFilterSet = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnFilterSet);
		        return cb_onFilterSet;
		}

		/// <summary>
		/// Entry point for the filter-set notification.
		/// </summary>
		static void n_OnFilterSet (IntPtr jnienv, IntPtr native__this)
		{
		        var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		        __this.OnFilterSet ();
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Called when the filter icon state needs to change.</para>
		/// </summary>
		/// <java-name>
		/// onFilterSet
		/// </java-name>
		[Register ("onFilterSet", "()V", "GetOnFilterSetHandler")]
		public virtual unsafe void OnFilterSet ()
		{
			// Key for the no-argument Java method onFilterSet.
			const string __id = "onFilterSet.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Callback slot for onLocationBarcodeScanned.
		/// </summary>
		static Delegate? cb_onLocationBarcodeScanned_Lcom_obratra_fieldview_model_Location_;
#pragma warning disable 0169
		static Delegate GetOnLocationBarcodeScanned_Lcom_obratra_fieldview_model_Location_Handler ()
		{
		        if (cb_onLocationBarcodeScanned_Lcom_obratra_fieldview_model_Location_ == null)
		                cb_onLocationBarcodeScanned_Lcom_obratra_fieldview_model_Location_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnLocationBarcodeScanned_Lcom_obratra_fieldview_model_Location_);
		        return cb_onLocationBarcodeScanned_Lcom_obratra_fieldview_model_Location_;
		}

		/// <summary>
		/// Receives a Location object from Java.
		/// </summary>
		static void n_OnLocationBarcodeScanned_Lcom_obratra_fieldview_model_Location_ (IntPtr jnienv, IntPtr native__this, IntPtr native_location)
		{
		        var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		        // No null-forgiving mark: a null location reaches the managed method as null.
		        var location = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (native_location, JniHandleOwnership.DoNotTransfer);
		        __this.OnLocationBarcodeScanned (location);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same parameter type as OnAssetBarcodeScanned, but a different Java method, so each can
		/// be overridden on its own.
		/// </summary>
		[Register ("onLocationBarcodeScanned", "(Lcom/obratra/fieldview/model/Location;)V", "GetOnLocationBarcodeScanned_Lcom_obratra_fieldview_model_Location_Handler")]
		public virtual unsafe void OnLocationBarcodeScanned (global::Com.Obratra.Fieldview.Model.Location? location)
		{
			const string __id = "onLocationBarcodeScanned.(Lcom/obratra/fieldview/model/Location;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (location);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the location wrapper alive through the Java call.
				global::System.GC.KeepAlive (location);
			}
		}

		/// <summary>
		/// Callback slot for onMessageAcknowledged, which takes a 64-bit message id.
		/// </summary>
		static Delegate? cb_onMessageAcknowledged_J;
#pragma warning disable 0169
		static Delegate GetOnMessageAcknowledged_JHandler ()
		{
		        if (cb_onMessageAcknowledged_J == null)
		                cb_onMessageAcknowledged_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_OnMessageAcknowledged_J);
		        return cb_onMessageAcknowledged_J;
		}

		/// <summary>
		/// messageId arrives as a Java long.
		/// </summary>
		static void n_OnMessageAcknowledged_J (IntPtr jnienv, IntPtr native__this, long messageId)
		{
		        var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		        __this.OnMessageAcknowledged (messageId);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Handle a message being acknowledged. </para>
		/// </summary>
		/// <java-name>
		/// onMessageAcknowledged
		/// </java-name>
		[Register ("onMessageAcknowledged", "(J)V", "GetOnMessageAcknowledged_JHandler")]
		public virtual unsafe void OnMessageAcknowledged (long messageId)
		{
			// (J)V: one long argument, no result.
			const string __id = "onMessageAcknowledged.(J)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The full 64-bit id is packed into slot 0.
			__args [0] = new JniArgumentValue (messageId);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Callback slot for openResult.
		/// </summary>
		static Delegate? cb_openResult_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOpenResult_Ljava_lang_String_Handler ()
		{
		        if (cb_openResult_Ljava_lang_String_ == null)
		                cb_openResult_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OpenResult_Ljava_lang_String_);
		        return cb_openResult_Ljava_lang_String_;
		}

		/// <summary>
		/// The task id arrives as a borrowed Java string.
		/// </summary>
		static void n_OpenResult_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_taskId)
		{
		        var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		        // Converted to a managed string; a null id stays null.
		        var taskId = JNIEnv.GetString (native_taskId, JniHandleOwnership.DoNotTransfer)!;
		        __this.OpenResult (taskId);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Uses the <c> LocalBroadcastManager </c> to trigger the proper fragments to show the passed result</para>
		/// </summary>
		/// <param name="taskId">
		/// <para>The unique ID of an instance of a task asset</para>
		/// </param>
		/// <java-name>
		/// openResult
		/// </java-name>
		[Register ("openResult", "(Ljava/lang/String;)V", "GetOpenResult_Ljava_lang_String_Handler")]
		public virtual unsafe void OpenResult (string? taskId)
		{
			// Key pairs openResult with a single String parameter.
			const string __id = "openResult.(Ljava/lang/String;)V";
			// Local reference for the id; a null id gives a zero handle.
			IntPtr native_taskId = JNIEnv.NewString (taskId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_taskId);
				// One-argument call; the finally frees the string even if Java throws.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Releases the id's local reference.
				JNIEnv.DeleteLocalRef (native_taskId);
			}
		}

		/// <summary>
		/// Callback slot for openTask, with the same signature shape as openResult.
		/// </summary>
		static Delegate? cb_openTask_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOpenTask_Ljava_lang_String_Handler ()
		{
		        if (cb_openTask_Ljava_lang_String_ == null)
		                cb_openTask_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OpenTask_Ljava_lang_String_);
		        return cb_openTask_Ljava_lang_String_;
		}

		/// <summary>
		/// Same conversion as openResult: a borrowed string becomes a managed string.
		/// </summary>
		static void n_OpenTask_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_taskId)
		{
		        var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		        var taskId = JNIEnv.GetString (native_taskId, JniHandleOwnership.DoNotTransfer)!;
		        __this.OpenTask (taskId);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Uses the <c> LocalBroadcastManager </c> to trigger the proper fragments to show the passed task</para>
		/// </summary>
		/// <param name="taskId">
		/// <para>The unique ID of an instance of a task asset</para>
		/// </param>
		/// <java-name>
		/// openTask
		/// </java-name>
		[Register ("openTask", "(Ljava/lang/String;)V", "GetOpenTask_Ljava_lang_String_Handler")]
		public virtual unsafe void OpenTask (string? taskId)
		{
			// Differs from openResult only in the Java method name.
			const string __id = "openTask.(Ljava/lang/String;)V";
			IntPtr native_taskId = JNIEnv.NewString (taskId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_taskId);
				// Calls openTask with the id's local reference.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_taskId);
			}
		}

		/// <summary>
		/// Callback slot for the no-argument popFragmentBackStack.
		/// </summary>
		static Delegate? cb_popFragmentBackStack;
#pragma warning disable 0169
		static Delegate GetPopFragmentBackStackHandler ()
		{
		        if (cb_popFragmentBackStack == null)
		                cb_popFragmentBackStack = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_PopFragmentBackStack);
		        return cb_popFragmentBackStack;
		}

		/// <summary>
		/// Entry point for the plain pop.
		/// </summary>
		static void n_PopFragmentBackStack (IntPtr jnienv, IntPtr native__this)
		{
		        var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		        __this.PopFragmentBackStack ();
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Removes the bottom fragment on the <c> fragmentBackStack </c> (which was the most recently pushed fragment)</para>
		/// </summary>
		/// <java-name>
		/// popFragmentBackStack
		/// </java-name>
		[Register ("popFragmentBackStack", "()V", "GetPopFragmentBackStackHandler")]
		public virtual unsafe void PopFragmentBackStack ()
		{
			// Key for the overload without a name; the one below takes a String.
			const string __id = "popFragmentBackStack.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Slot for the popFragmentBackStack overload that takes a name.
		/// </summary>
		static Delegate? cb_popFragmentBackStack_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetPopFragmentBackStack_Ljava_lang_String_Handler ()
		{
		        if (cb_popFragmentBackStack_Ljava_lang_String_ == null)
		                cb_popFragmentBackStack_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PopFragmentBackStack_Ljava_lang_String_);
		        return cb_popFragmentBackStack_Ljava_lang_String_;
		}

		/// <summary>
		/// The name arrives as a borrowed Java string.
		/// </summary>
		static void n_PopFragmentBackStack_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
		        var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		        // Calls the one-argument virtual overload.
		        var name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer)!;
		        __this.PopFragmentBackStack (name);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Removes the top fragment on the <c> fragmentBackStack </c> with a corresponding tag</para>
		/// </summary>
		/// <java-name>
		/// popFragmentBackStack
		/// </java-name>
		[Register ("popFragmentBackStack", "(Ljava/lang/String;)V", "GetPopFragmentBackStack_Ljava_lang_String_Handler")]
		public virtual unsafe void PopFragmentBackStack (string? name)
		{
			// Key differs from the no-argument pop only by the String parameter.
			const string __id = "popFragmentBackStack.(Ljava/lang/String;)V";
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Passes the name's local reference; a null name reaches Java as null.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Frees the name reference after the call.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Callback slot for produceCurrentLocation.
		/// </summary>
		static Delegate? cb_produceCurrentLocation;
#pragma warning disable 0169
		static Delegate GetProduceCurrentLocationHandler ()
		{
		        if (cb_produceCurrentLocation == null)
		                cb_produceCurrentLocation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ProduceCurrentLocation);
		        return cb_produceCurrentLocation;
		}

		/// <summary>
		/// Entry point that lets a managed override supply the Location.
		/// </summary>
		static IntPtr n_ProduceCurrentLocation (IntPtr jnienv, IntPtr native__this)
		{
		        var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		        // The override's result goes back as a new local reference, or zero for null.
		        return JNIEnv.ToLocalJniHandle (__this.ProduceCurrentLocation ());
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Sets <c> currentLocation </c> in <c> onCreate </c> and <c> onResume </c> Provides a handy shortcut</para>
		/// </summary>
		/// <returns>
		/// <para><c> Location </c> based off locationId and projectId ids in the intent extras </para>
		/// </returns>
		/// <java-name>
		/// produceCurrentLocation
		/// </java-name>
		[Register ("produceCurrentLocation", "()Lcom/obratra/fieldview/model/Location;", "GetProduceCurrentLocationHandler")]
		public virtual unsafe global::Com.Obratra.Fieldview.Model.Location? ProduceCurrentLocation ()
		{
			// A method, not a property: unlike the CurrentLocation getter, each call runs the Java
			// method again.
			const string __id = "produceCurrentLocation.()Lcom/obratra/fieldview/model/Location;";

				// No arguments; the Location comes back as a local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned reference is taken over and wrapped; nothing is cached on the
				// managed side.
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback slot for the no-argument refreshLocationLists, first of three overloads.
		/// </summary>
		static Delegate? cb_refreshLocationLists;
#pragma warning disable 0169
		static Delegate GetRefreshLocationListsHandler ()
		{
		        if (cb_refreshLocationLists == null)
		                cb_refreshLocationLists = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RefreshLocationLists);
		        return cb_refreshLocationLists;
		}

		/// <summary>
		/// Entry point for the plain refresh.
		/// </summary>
		static void n_RefreshLocationLists (IntPtr jnienv, IntPtr native__this)
		{
		        var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		        __this.RefreshLocationLists ();
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Used to refresh locations lists asynchronously after filters have been re-applied.</para>
		/// </summary>
		/// <java-name>
		/// refreshLocationLists
		/// </java-name>
		[Register ("refreshLocationLists", "()V", "GetRefreshLocationListsHandler")]
		public virtual unsafe void RefreshLocationLists ()
		{
			// ()V key; the two longer overloads have their own keys.
			const string __id = "refreshLocationLists.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Slot for the overload taking postLocationChangeEvent.
		/// </summary>
		static Delegate? cb_refreshLocationLists_Z;
#pragma warning disable 0169
		static Delegate GetRefreshLocationLists_ZHandler ()
		{
		        if (cb_refreshLocationLists_Z == null)
		                cb_refreshLocationLists_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_RefreshLocationLists_Z);
		        return cb_refreshLocationLists_Z;
		}

		/// <summary>
		/// The flag arrives as a Java boolean.
		/// </summary>
		static void n_RefreshLocationLists_Z (IntPtr jnienv, IntPtr native__this, bool postLocationChangeEvent)
		{
		        var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		        __this.RefreshLocationLists (postLocationChangeEvent);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Used to refresh locations lists asynchronously after filters have been re-applied.</para>
		/// </summary>
		/// <java-name>
		/// refreshLocationLists
		/// </java-name>
		[Register ("refreshLocationLists", "(Z)V", "GetRefreshLocationLists_ZHandler")]
		public virtual unsafe void RefreshLocationLists (bool postLocationChangeEvent)
		{
			// (Z)V: one boolean argument.
			const string __id = "refreshLocationLists.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The flag fills the only slot.
			__args [0] = new JniArgumentValue (postLocationChangeEvent);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Slot for the two-flag overload.
		/// </summary>
		static Delegate? cb_refreshLocationLists_ZZ;
#pragma warning disable 0169
		static Delegate GetRefreshLocationLists_ZZHandler ()
		{
		        if (cb_refreshLocationLists_ZZ == null)
		                cb_refreshLocationLists_ZZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZZ_V) n_RefreshLocationLists_ZZ);
		        return cb_refreshLocationLists_ZZ;
		}

		/// <summary>
		/// _JniMarshal_PPZZ_V means env, this and two booleans.
		/// </summary>
		static void n_RefreshLocationLists_ZZ (IntPtr jnienv, IntPtr native__this, bool postLocationChangeEvent, bool displayLoadingSpinner)
		{
		        var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		        __this.RefreshLocationLists (postLocationChangeEvent, displayLoadingSpinner);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Used to refresh locations lists asynchronously after filters have been re-applied.</para>
		/// </summary>
		/// <java-name>
		/// refreshLocationLists
		/// </java-name>
		[Register ("refreshLocationLists", "(ZZ)V", "GetRefreshLocationLists_ZZHandler")]
		public virtual unsafe void RefreshLocationLists (bool postLocationChangeEvent, bool displayLoadingSpinner)
		{
			// (ZZ)V: two booleans, in the order postLocationChangeEvent then
			// displayLoadingSpinner.
			const string __id = "refreshLocationLists.(ZZ)V";
			// Two slots; both values have the same JNI type, so swapping them would still find the
			// method but pass the flags the wrong way round.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (postLocationChangeEvent);
			// displayLoadingSpinner goes second, matching the parameter order.
			__args [1] = new JniArgumentValue (displayLoadingSpinner);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Callback slot for reloadWorkView.
		/// </summary>
		static Delegate? cb_reloadWorkView;
#pragma warning disable 0169
		static Delegate GetReloadWorkViewHandler ()
		{
		        if (cb_reloadWorkView == null)
		                cb_reloadWorkView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ReloadWorkView);
		        return cb_reloadWorkView;
		}

		/// <summary>
		/// Forwards Java's call to the managed ReloadWorkView.
		/// </summary>
		static void n_ReloadWorkView (IntPtr jnienv, IntPtr native__this)
		{
		        var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		        __this.ReloadWorkView ();
		}
#pragma warning restore 0169

		/// <summary>
		/// <para><c> Reload the currently displayed WorkView. </c></para>
		/// </summary>
		/// <java-name>
		/// reloadWorkView
		/// </java-name>
		[Register ("reloadWorkView", "()V", "GetReloadWorkViewHandler")]
		public virtual unsafe void ReloadWorkView ()
		{
			// No-argument call into Java.
			const string __id = "reloadWorkView.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Callback slot for removeBreadcrumbDropdownFragment, the counterpart of
		/// showBreadcrumbDropdownFragment.
		/// </summary>
		static Delegate? cb_removeBreadcrumbDropdownFragment;
#pragma warning disable 0169
		static Delegate GetRemoveBreadcrumbDropdownFragmentHandler ()
		{
		        if (cb_removeBreadcrumbDropdownFragment == null)
		                cb_removeBreadcrumbDropdownFragment = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RemoveBreadcrumbDropdownFragment);
		        return cb_removeBreadcrumbDropdownFragment;
		}

		/// <summary>
		/// Entry point for the removal call.
		/// </summary>
		static void n_RemoveBreadcrumbDropdownFragment (IntPtr jnienv, IntPtr native__this)
		{
		        var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		        __this.RemoveBreadcrumbDropdownFragment ();
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Removes the breadcrumb dropdown fragment.</para>
		/// </summary>
		/// <java-name>
		/// removeBreadcrumbDropdownFragment
		/// </java-name>
		[Register ("removeBreadcrumbDropdownFragment", "()V", "GetRemoveBreadcrumbDropdownFragmentHandler")]
		public virtual unsafe void RemoveBreadcrumbDropdownFragment ()
		{
			// Key for the no-argument removal.
			const string __id = "removeBreadcrumbDropdownFragment.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Callback slot for restoreAssetListFragmentVisible.
		/// </summary>
		static Delegate? cb_restoreAssetListFragmentVisible;
#pragma warning disable 0169
		static Delegate GetRestoreAssetListFragmentVisibleHandler ()
		{
		        if (cb_restoreAssetListFragmentVisible == null)
		                cb_restoreAssetListFragmentVisible = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RestoreAssetListFragmentVisible);
		        return cb_restoreAssetListFragmentVisible;
		}

		/// <summary>
		/// Forwards Java's call to a managed override.
		/// </summary>
		static void n_RestoreAssetListFragmentVisible (IntPtr jnienv, IntPtr native__this)
		{
		        var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		        __this.RestoreAssetListFragmentVisible ();
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Restores the asset list fragment as visible in the detail container</para>
		/// </summary>
		/// <java-name>
		/// restoreAssetListFragmentVisible
		/// </java-name>
		[Register ("restoreAssetListFragmentVisible", "()V", "GetRestoreAssetListFragmentVisibleHandler")]
		public virtual unsafe void RestoreAssetListFragmentVisible ()
		{
			// No arguments and no result.
			const string __id = "restoreAssetListFragmentVisible.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Slot for restoreProcessTaskListFragmentVisible, which takes a long and a string.
		/// </summary>
		static Delegate? cb_restoreProcessTaskListFragmentVisible_JLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetRestoreProcessTaskListFragmentVisible_JLjava_lang_String_Handler ()
		{
		        if (cb_restoreProcessTaskListFragmentVisible_JLjava_lang_String_ == null)
		                cb_restoreProcessTaskListFragmentVisible_JLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJL_V) n_RestoreProcessTaskListFragmentVisible_JLjava_lang_String_);
		        return cb_restoreProcessTaskListFragmentVisible_JLjava_lang_String_;
		}

		/// <summary>
		/// _JniMarshal_PPJL_V: env, this, a long, then an object reference.
		/// </summary>
		static void n_RestoreProcessTaskListFragmentVisible_JLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, long processId, IntPtr native_processName)
		{
		        var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		        // The process name is copied into a managed string; null stays null.
		        var processName = JNIEnv.GetString (native_processName, JniHandleOwnership.DoNotTransfer)!;
		        __this.RestoreProcessTaskListFragmentVisible (processId, processName);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Placeholder method to restore <tt>Fragment</tt> if displayed </para>
		/// </summary>
		/// <java-name>
		/// restoreProcessTaskListFragmentVisible
		/// </java-name>
		[Register ("restoreProcessTaskListFragmentVisible", "(JLjava/lang/String;)V", "GetRestoreProcessTaskListFragmentVisible_JLjava_lang_String_Handler")]
		public virtual unsafe void RestoreProcessTaskListFragmentVisible (long processId, string? processName)
		{
			// (JLjava/lang/String;)V: the long comes first, then the String.
			const string __id = "restoreProcessTaskListFragmentVisible.(JLjava/lang/String;)V";
			IntPtr native_processName = JNIEnv.NewString (processName);
			try {
				// Two slots of different kinds: a primitive and a reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (processId);
				__args [1] = new JniArgumentValue (native_processName);
				// processId is passed by value in slot 0 and processName as a local reference in
				// slot 1; only the string needs freeing afterwards.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_processName);
			}
		}

		/// <summary>
		/// Callback slot for setActionBarTabToPlan.
		/// </summary>
		static Delegate? cb_setActionBarTabToPlan;
#pragma warning disable 0169
		static Delegate GetSetActionBarTabToPlanHandler ()
		{
		        if (cb_setActionBarTabToPlan == null)
		                cb_setActionBarTabToPlan = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetActionBarTabToPlan);
		        return cb_setActionBarTabToPlan;
		}

		/// <summary>
		/// Entry point for switching to the plan tab.
		/// </summary>
		static void n_SetActionBarTabToPlan (IntPtr jnienv, IntPtr native__this)
		{
		        var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		        __this.SetActionBarTabToPlan ();
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Activates the plan tab. Use in conjunction with lists to navigate back.</para>
		/// </summary>
		/// <java-name>
		/// setActionBarTabToPlan
		/// </java-name>
		[Register ("setActionBarTabToPlan", "()V", "GetSetActionBarTabToPlanHandler")]
		public virtual unsafe void SetActionBarTabToPlan ()
		{
			// Plain no-argument call into Java.
			const string __id = "setActionBarTabToPlan.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Callback slot for setFilterIconState.
		/// </summary>
		static Delegate? cb_setFilterIconState_Z;
#pragma warning disable 0169
		static Delegate GetSetFilterIconState_ZHandler ()
		{
		        if (cb_setFilterIconState_Z == null)
		                cb_setFilterIconState_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetFilterIconState_Z);
		        return cb_setFilterIconState_Z;
		}

		/// <summary>
		/// Receives whether filters are applied as a boolean.
		/// </summary>
		static void n_SetFilterIconState_Z (IntPtr jnienv, IntPtr native__this, bool areFiltersApplied)
		{
		        var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		        __this.SetFilterIconState (areFiltersApplied);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Sets the state of the filter icon depending on whether filters are applied.</para>
		/// </summary>
		/// <java-name>
		/// setFilterIconState
		/// </java-name>
		[Register ("setFilterIconState", "(Z)V", "GetSetFilterIconState_ZHandler")]
		public virtual unsafe void SetFilterIconState (bool areFiltersApplied)
		{
			// (Z)V: one boolean argument.
			const string __id = "setFilterIconState.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The boolean is packed into the only slot.
			__args [0] = new JniArgumentValue (areFiltersApplied);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Slot for showBreadcrumbDropdownFragment, which takes two longs and two ints.
		/// </summary>
		static Delegate? cb_showBreadcrumbDropdownFragment_JJII;
#pragma warning disable 0169
		static Delegate GetShowBreadcrumbDropdownFragment_JJIIHandler ()
		{
		        if (cb_showBreadcrumbDropdownFragment_JJII == null)
		                cb_showBreadcrumbDropdownFragment_JJII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJJII_V) n_ShowBreadcrumbDropdownFragment_JJII);
		        return cb_showBreadcrumbDropdownFragment_JJII;
		}

		/// <summary>
		/// JJII: elementId and parentId arrive as 64-bit longs, width and marginLeft as 32-bit
		/// ints.
		/// </summary>
		static void n_ShowBreadcrumbDropdownFragment_JJII (IntPtr jnienv, IntPtr native__this, long elementId, long parentId, int width, int marginLeft)
		{
		        var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		        // Forwards all four values in their original order.
		        __this.ShowBreadcrumbDropdownFragment (elementId, parentId, width, marginLeft);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Shows the (PlanNodeDropdownFragment) breadcrumb dropdown fragment in the specified location.</para>
		/// </summary>
		/// <java-name>
		/// showBreadcrumbDropdownFragment
		/// </java-name>
		[Register ("showBreadcrumbDropdownFragment", "(JJII)V", "GetShowBreadcrumbDropdownFragment_JJIIHandler")]
		public virtual unsafe void ShowBreadcrumbDropdownFragment (long elementId, long parentId, int width, int marginLeft)
		{
			// Key must keep the JJII order; any other order names a different Java method.
			const string __id = "showBreadcrumbDropdownFragment.(JJII)V";
			// Four slots, filled in signature order.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (elementId);
			__args [1] = new JniArgumentValue (parentId);
			__args [2] = new JniArgumentValue (width);
			// marginLeft is the last int; slots 2 and 3 hold the two 32-bit values.
			__args [3] = new JniArgumentValue (marginLeft);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Callback slot for the no-argument showDetailContainer.
		/// </summary>
		static Delegate? cb_showDetailContainer;
#pragma warning disable 0169
		static Delegate GetShowDetailContainerHandler ()
		{
		        if (cb_showDetailContainer == null)
		                cb_showDetailContainer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ShowDetailContainer);
		        return cb_showDetailContainer;
		}

		/// <summary>
		/// Entry point for the plain show.
		/// </summary>
		static void n_ShowDetailContainer (IntPtr jnienv, IntPtr native__this)
		{
		        var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		        __this.ShowDetailContainer ();
		}
#pragma warning restore 0169

		/// <summary>
		/// <para><c> Shortcut to expand the detail container. </c></para>
		/// </summary>
		/// <java-name>
		/// showDetailContainer
		/// </java-name>
		[Register ("showDetailContainer", "()V", "GetShowDetailContainerHandler")]
		public virtual unsafe void ShowDetailContainer ()
		{
			// Key for the overload with no arguments; the one below takes a boolean.
			const string __id = "showDetailContainer.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Slot for the showDetailContainer overload with ensureLocationIsSelected.
		/// </summary>
		static Delegate? cb_showDetailContainer_Z;
#pragma warning disable 0169
		static Delegate GetShowDetailContainer_ZHandler ()
		{
		        if (cb_showDetailContainer_Z == null)
		                cb_showDetailContainer_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_ShowDetailContainer_Z);
		        return cb_showDetailContainer_Z;
		}

		/// <summary>
		/// The flag arrives as a Java boolean.
		/// </summary>
		static void n_ShowDetailContainer_Z (IntPtr jnienv, IntPtr native__this, bool ensureLocationIsSelected)
		{
		        var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		        __this.ShowDetailContainer (ensureLocationIsSelected);
		}
#pragma warning restore 0169

		/// <summary>
		/// Overload taking one boolean; it is a separate Java method from the no-argument form.
		/// </summary>
		[Register ("showDetailContainer", "(Z)V", "GetShowDetailContainer_ZHandler")]
		public virtual unsafe void ShowDetailContainer (bool ensureLocationIsSelected)
		{
			const string __id = "showDetailContainer.(Z)V";
			// Single boolean slot.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (ensureLocationIsSelected);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Callback slot for showDetailContainerBasic, separate from showDetailContainer.
		/// </summary>
		static Delegate? cb_showDetailContainerBasic;
#pragma warning disable 0169
		static Delegate GetShowDetailContainerBasicHandler ()
		{
		        if (cb_showDetailContainerBasic == null)
		                cb_showDetailContainerBasic = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ShowDetailContainerBasic);
		        return cb_showDetailContainerBasic;
		}

		/// <summary>
		/// Entry point for the basic show variant.
		/// </summary>
		static void n_ShowDetailContainerBasic (IntPtr jnienv, IntPtr native__this)
		{
		        var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		        __this.ShowDetailContainerBasic ();
		}
#pragma warning restore 0169

		/// <summary>
		/// <para><c> Shortcut to show detail container </c> Without updating <c>detailContainerExpanded. </c></para>
		/// </summary>
		/// <java-name>
		/// showDetailContainerBasic
		/// </java-name>
		[Register ("showDetailContainerBasic", "()V", "GetShowDetailContainerBasicHandler")]
		public virtual unsafe void ShowDetailContainerBasic ()
		{
			// Different key from showDetailContainer, so each can be overridden on its own.
			const string __id = "showDetailContainerBasic.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Slot for showLocationBlockerOverlay, which takes text and a click listener.
		/// </summary>
		static Delegate? cb_showLocationBlockerOverlay_Ljava_lang_String_Landroid_view_View_OnClickListener_;
#pragma warning disable 0169
		static Delegate GetShowLocationBlockerOverlay_Ljava_lang_String_Landroid_view_View_OnClickListener_Handler ()
		{
		        if (cb_showLocationBlockerOverlay_Ljava_lang_String_Landroid_view_View_OnClickListener_ == null)
		                cb_showLocationBlockerOverlay_Ljava_lang_String_Landroid_view_View_OnClickListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ShowLocationBlockerOverlay_Ljava_lang_String_Landroid_view_View_OnClickListener_);
		        return cb_showLocationBlockerOverlay_Ljava_lang_String_Landroid_view_View_OnClickListener_;
		}

		/// <summary>
		/// Two borrowed references: the text string and the listener object.
		/// </summary>
		static void n_ShowLocationBlockerOverlay_Ljava_lang_String_Landroid_view_View_OnClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_text, IntPtr native_cancelClickListener)
		{
		        var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		        var text = JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer)!;
		        // For an interface type, the lookup returns the managed implementation that owns
		        // the handle, or an invoker object that forwards to the Java listener.
		        var cancelClickListener = global::Java.Lang.Object.GetObject<global::Android.Views.View.IOnClickListener> (native_cancelClickListener, JniHandleOwnership.DoNotTransfer)!;
		        __this.ShowLocationBlockerOverlay (text, cancelClickListener);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para><c> Puts a view in front of the Location view that blocks interaction with it.</c></para>
		/// </summary>
		/// <param name="text">
		/// <para><c> The text to show in the blocker view. </c></para>
		/// </param>
		/// <param name="cancelClickListener">
		/// <para>Listener that will be called when the upper right cancel button is pressed.</para>
		/// </param>
		/// <java-name>
		/// showLocationBlockerOverlay
		/// </java-name>
		[Register ("showLocationBlockerOverlay", "(Ljava/lang/String;Landroid/view/View$OnClickListener;)V", "GetShowLocationBlockerOverlay_Ljava_lang_String_Landroid_view_View_OnClickListener_Handler")]
		public virtual unsafe void ShowLocationBlockerOverlay (string? text, global::Android.Views.View.IOnClickListener? cancelClickListener)
		{
			// Key names View$OnClickListener with a dollar sign, the JNI form of a nested Java
			// type.
			const string __id = "showLocationBlockerOverlay.(Ljava/lang/String;Landroid/view/View$OnClickListener;)V";
			// Local reference for the text, freed in the finally.
			IntPtr native_text = JNIEnv.NewString (text);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_text);
				// The listener is passed by its Java handle; a managed IOnClickListener
				// implementation has one.
				__args [1] = new JniArgumentValue (cancelClickListener);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_text);
				// Keeps the listener alive until the call returns, after the text reference is
				// freed.
				global::System.GC.KeepAlive (cancelClickListener);
			}
		}

		/// <summary>
		/// Callback slot for showSyncDialog.
		/// </summary>
		static Delegate? cb_showSyncDialog;
#pragma warning disable 0169
		static Delegate GetShowSyncDialogHandler ()
		{
		        if (cb_showSyncDialog == null)
		                cb_showSyncDialog = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ShowSyncDialog);
		        return cb_showSyncDialog;
		}

		/// <summary>
		/// Forwards Java's call to the managed ShowSyncDialog.
		/// </summary>
		static void n_ShowSyncDialog (IntPtr jnienv, IntPtr native__this)
		{
		        var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		        __this.ShowSyncDialog ();
		}
#pragma warning restore 0169

		/// <summary>
		/// <para><c> Shows a Dialog to inform the user regarding local data that is remaining on the device.</c></para>
		/// </summary>
		/// <java-name>
		/// showSyncDialog
		/// </java-name>
		[Register ("showSyncDialog", "()V", "GetShowSyncDialogHandler")]
		public virtual unsafe void ShowSyncDialog ()
		{
			// No-argument call into Java.
			const string __id = "showSyncDialog.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Callback slot for startCameraForTask.
		/// </summary>
		static Delegate? cb_startCameraForTask;
#pragma warning disable 0169
		static Delegate GetStartCameraForTaskHandler ()
		{
		        if (cb_startCameraForTask == null)
		                cb_startCameraForTask = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StartCameraForTask);
		        return cb_startCameraForTask;
		}

		/// <summary>
		/// Entry point letting a managed override start the camera.
		/// </summary>
		static void n_StartCameraForTask (IntPtr jnienv, IntPtr native__this)
		{
		        var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		        __this.StartCameraForTask ();
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Shortcut to start a camera for a task passing the state data along to the camera.</para>
		/// </summary>
		/// <java-name>
		/// startCameraForTask
		/// </java-name>
		[Register ("startCameraForTask", "()V", "GetStartCameraForTaskHandler")]
		public virtual unsafe void StartCameraForTask ()
		{
			// No arguments; whatever state the camera needs is read on the Java side.
			const string __id = "startCameraForTask.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Slot for the startFormActivity overload taking an Intent, a boolean and a FormStackItem.
		/// </summary>
		static Delegate? cb_startFormActivity_Landroid_content_Intent_ZLcom_obratra_fieldview_model_FormStackItem_;
#pragma warning disable 0169
		static Delegate GetStartFormActivity_Landroid_content_Intent_ZLcom_obratra_fieldview_model_FormStackItem_Handler ()
		{
		        if (cb_startFormActivity_Landroid_content_Intent_ZLcom_obratra_fieldview_model_FormStackItem_ == null)
		                cb_startFormActivity_Landroid_content_Intent_ZLcom_obratra_fieldview_model_FormStackItem_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZL_V) n_StartFormActivity_Landroid_content_Intent_ZLcom_obratra_fieldview_model_FormStackItem_);
		        return cb_startFormActivity_Landroid_content_Intent_ZLcom_obratra_fieldview_model_FormStackItem_;
		}

		/// <summary>
		/// _JniMarshal_PPLZL_V: env, this, an object, a boolean, then another object.
		/// </summary>
		static void n_StartFormActivity_Landroid_content_Intent_ZLcom_obratra_fieldview_model_FormStackItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_formActivityIntent, bool updateCountsOnReturnFromForm, IntPtr native_item)
		{
		        var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		        // The Intent is resolved with a null-forgiving mark, which only silences the
		        // compiler.
		        var formActivityIntent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_formActivityIntent, JniHandleOwnership.DoNotTransfer)!;
		        // The FormStackItem has no such mark, so a null item passes through as null.
		        var item = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormStackItem> (native_item, JniHandleOwnership.DoNotTransfer);
		        __this.StartFormActivity (formActivityIntent, updateCountsOnReturnFromForm, item);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>A convenience method for starting activity for a result with a given Intent and an effect on whether work counts will be updated on return.</para>
		/// </summary>
		/// <param name="formActivityIntent">
		/// <para>Intent containing required data for Form's creation</para>
		/// </param>
		/// <param name="updateCountsOnReturnFromForm">
		/// <para>If true, Location's Action and Work counts will be recalculated onActivityResult to reflect any changes</para>
		/// </param>
		/// <param name="item">
		/// <para>Optionally provide a <c> FormStackItem </c> to push on the back stack so that when you return from the form you return here.</para>
		/// </param>
		/// <java-name>
		/// startFormActivity
		/// </java-name>
		[Register ("startFormActivity", "(Landroid/content/Intent;ZLcom/obratra/fieldview/model/FormStackItem;)V", "GetStartFormActivity_Landroid_content_Intent_ZLcom_obratra_fieldview_model_FormStackItem_Handler")]
		public virtual unsafe void StartFormActivity (global::Android.Content.Intent? formActivityIntent, bool updateCountsOnReturnFromForm, global::Com.Obratra.Fieldview.Model.FormStackItem? item)
		{
			// Signature order is Intent, boolean, FormStackItem; the slots below follow it.
			const string __id = "startFormActivity.(Landroid/content/Intent;ZLcom/obratra/fieldview/model/FormStackItem;)V";
			// No strings to free, so the try only serves the KeepAlive calls.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (formActivityIntent);
				__args [1] = new JniArgumentValue (updateCountsOnReturnFromForm);
				// The item's handle goes last; a null item gives a zero handle.
				__args [2] = new JniArgumentValue (item);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both object arguments are kept alive until Java returns.
				global::System.GC.KeepAlive (formActivityIntent);
				global::System.GC.KeepAlive (item);
			}
		}

		/// <summary>
		/// Slot for the startFormActivity overload taking only a form id string.
		/// </summary>
		static Delegate? cb_startFormActivity_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetStartFormActivity_Ljava_lang_String_Handler ()
		{
		        if (cb_startFormActivity_Ljava_lang_String_ == null)
		                cb_startFormActivity_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_StartFormActivity_Ljava_lang_String_);
		        return cb_startFormActivity_Ljava_lang_String_;
		}

		/// <summary>
		/// The form id arrives as a borrowed string.
		/// </summary>
		static void n_StartFormActivity_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_formId)
		{
		        var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		        var formId = JNIEnv.GetString (native_formId, JniHandleOwnership.DoNotTransfer)!;
		        __this.StartFormActivity (formId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Overload with just a form id; its key differs from the Intent form in both the first
		/// parameter and the argument count.
		/// </summary>
		[Register ("startFormActivity", "(Ljava/lang/String;)V", "GetStartFormActivity_Ljava_lang_String_Handler")]
		public virtual unsafe void StartFormActivity (string? formId)
		{
			const string __id = "startFormActivity.(Ljava/lang/String;)V";
			// Local reference for the id, freed in the finally.
			IntPtr native_formId = JNIEnv.NewString (formId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_formId);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_formId);
			}
		}

		/// <summary>
		/// Slot for the overload taking a form id, a boolean and a FormStackItem.
		/// </summary>
		static Delegate? cb_startFormActivity_Ljava_lang_String_ZLcom_obratra_fieldview_model_FormStackItem_;
#pragma warning disable 0169
		static Delegate GetStartFormActivity_Ljava_lang_String_ZLcom_obratra_fieldview_model_FormStackItem_Handler ()
		{
		        if (cb_startFormActivity_Ljava_lang_String_ZLcom_obratra_fieldview_model_FormStackItem_ == null)
		                cb_startFormActivity_Ljava_lang_String_ZLcom_obratra_fieldview_model_FormStackItem_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZL_V) n_StartFormActivity_Ljava_lang_String_ZLcom_obratra_fieldview_model_FormStackItem_);
		        return cb_startFormActivity_Ljava_lang_String_ZLcom_obratra_fieldview_model_FormStackItem_;
		}

		/// <summary>
		/// Same shape as the Intent overload, _JniMarshal_PPLZL_V, but the first object is a
		/// String.
		/// </summary>
		static void n_StartFormActivity_Ljava_lang_String_ZLcom_obratra_fieldview_model_FormStackItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_formId, bool updateCountsOnReturnFromForm, IntPtr native_formStackItem)
		{
		        var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		        var formId = JNIEnv.GetString (native_formId, JniHandleOwnership.DoNotTransfer)!;
		        // The FormStackItem is borrowed from Java, not owned.
		        var formStackItem = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormStackItem> (native_formStackItem, JniHandleOwnership.DoNotTransfer)!;
		        __this.StartFormActivity (formId, updateCountsOnReturnFromForm, formStackItem);
		}
#pragma warning restore 0169

		/// <summary>
		/// Mirrors the Intent overload but starts from a form id string.
		/// </summary>
		[Register ("startFormActivity", "(Ljava/lang/String;ZLcom/obratra/fieldview/model/FormStackItem;)V", "GetStartFormActivity_Ljava_lang_String_ZLcom_obratra_fieldview_model_FormStackItem_Handler")]
		public virtual unsafe void StartFormActivity (string? formId, bool updateCountsOnReturnFromForm, global::Com.Obratra.Fieldview.Model.FormStackItem? formStackItem)
		{
			const string __id = "startFormActivity.(Ljava/lang/String;ZLcom/obratra/fieldview/model/FormStackItem;)V";
			IntPtr native_formId = JNIEnv.NewString (formId);
			try {
				// Three slots: id string, boolean, item.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_formId);
				__args [1] = new JniArgumentValue (updateCountsOnReturnFromForm);
				// Only the id needs freeing; the item's handle is its own, kept alive below.
				__args [2] = new JniArgumentValue (formStackItem);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_formId);
				global::System.GC.KeepAlive (formStackItem);
			}
		}

		/// <summary>
		/// Slot for the overload taking a form id and a FormStackItem, without the boolean.
		/// </summary>
		static Delegate? cb_startFormActivity_Ljava_lang_String_Lcom_obratra_fieldview_model_FormStackItem_;
#pragma warning disable 0169
		static Delegate GetStartFormActivity_Ljava_lang_String_Lcom_obratra_fieldview_model_FormStackItem_Handler ()
		{
		        if (cb_startFormActivity_Ljava_lang_String_Lcom_obratra_fieldview_model_FormStackItem_ == null)
		                cb_startFormActivity_Ljava_lang_String_Lcom_obratra_fieldview_model_FormStackItem_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_StartFormActivity_Ljava_lang_String_Lcom_obratra_fieldview_model_FormStackItem_);
		        return cb_startFormActivity_Ljava_lang_String_Lcom_obratra_fieldview_model_FormStackItem_;
		}

		/// <summary>
		/// Two borrowed references, converted in parameter order.
		/// </summary>
		static void n_StartFormActivity_Ljava_lang_String_Lcom_obratra_fieldview_model_FormStackItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_formId, IntPtr native_formStackItem)
		{
		        var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		        var formId = JNIEnv.GetString (native_formId, JniHandleOwnership.DoNotTransfer)!;
		        var formStackItem = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormStackItem> (native_formStackItem, JniHandleOwnership.DoNotTransfer)!;
		        __this.StartFormActivity (formId, formStackItem);
		}
#pragma warning restore 0169

		/// <summary>
		/// Key without the Z, which separates it from the three-argument form.
		/// </summary>
		[Register ("startFormActivity", "(Ljava/lang/String;Lcom/obratra/fieldview/model/FormStackItem;)V", "GetStartFormActivity_Ljava_lang_String_Lcom_obratra_fieldview_model_FormStackItem_Handler")]
		public virtual unsafe void StartFormActivity (string? formId, global::Com.Obratra.Fieldview.Model.FormStackItem? formStackItem)
		{
			const string __id = "startFormActivity.(Ljava/lang/String;Lcom/obratra/fieldview/model/FormStackItem;)V";
			IntPtr native_formId = JNIEnv.NewString (formId);
			try {
				// Two slots: id, then item.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_formId);
				__args [1] = new JniArgumentValue (formStackItem);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_formId);
				global::System.GC.KeepAlive (formStackItem);
			}
		}

		/// <summary>
		/// Slot for the one-argument startFormTemplateActivity taking a form id string.
		/// </summary>
		static Delegate? cb_startFormTemplateActivity_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetStartFormTemplateActivity_Ljava_lang_String_Handler ()
		{
		        if (cb_startFormTemplateActivity_Ljava_lang_String_ == null)
		                cb_startFormTemplateActivity_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_StartFormTemplateActivity_Ljava_lang_String_);
		        return cb_startFormTemplateActivity_Ljava_lang_String_;
		}

		/// <summary>
		/// The form id is copied into a managed string.
		/// </summary>
		static void n_StartFormTemplateActivity_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_formId)
		{
		        var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		        var formId = JNIEnv.GetString (native_formId, JniHandleOwnership.DoNotTransfer)!;
		        __this.StartFormTemplateActivity (formId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Five overloads share the Java name startFormTemplateActivity; each key carries its full
		/// signature so the IDs never collide.
		/// </summary>
		[Register ("startFormTemplateActivity", "(Ljava/lang/String;)V", "GetStartFormTemplateActivity_Ljava_lang_String_Handler")]
		public virtual unsafe void StartFormTemplateActivity (string? formId)
		{
			const string __id = "startFormTemplateActivity.(Ljava/lang/String;)V";
			// Local reference for the id, freed in the finally.
			IntPtr native_formId = JNIEnv.NewString (formId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_formId);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_formId);
			}
		}

		/// <summary>
		/// Slot for the overload taking a form id string, an element image id and two floats.
		/// </summary>
		static Delegate? cb_startFormTemplateActivity_Ljava_lang_String_JFF;
#pragma warning disable 0169
		static Delegate GetStartFormTemplateActivity_Ljava_lang_String_JFFHandler ()
		{
		        if (cb_startFormTemplateActivity_Ljava_lang_String_JFF == null)
		                cb_startFormTemplateActivity_Ljava_lang_String_JFF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJFF_V) n_StartFormTemplateActivity_Ljava_lang_String_JFF);
		        return cb_startFormTemplateActivity_Ljava_lang_String_JFF;
		}

		/// <summary>
		/// JFF after the String: a 64-bit long and two 32-bit floats.
		/// </summary>
		static void n_StartFormTemplateActivity_Ljava_lang_String_JFF (IntPtr jnienv, IntPtr native__this, IntPtr native_formId, long elementImageId, float xPos, float yPos)
		{
		        var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		        var formId = JNIEnv.GetString (native_formId, JniHandleOwnership.DoNotTransfer)!;
		        __this.StartFormTemplateActivity (formId, elementImageId, xPos, yPos);
		}
#pragma warning restore 0169

		/// <summary>
		/// String form of the positioned overload; the (JJFF)V form below takes a numeric template
		/// id instead.
		/// </summary>
		[Register ("startFormTemplateActivity", "(Ljava/lang/String;JFF)V", "GetStartFormTemplateActivity_Ljava_lang_String_JFFHandler")]
		public virtual unsafe void StartFormTemplateActivity (string? formId, long elementImageId, float xPos, float yPos)
		{
			const string __id = "startFormTemplateActivity.(Ljava/lang/String;JFF)V";
			IntPtr native_formId = JNIEnv.NewString (formId);
			try {
				// Four slots in signature order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_formId);
				__args [1] = new JniArgumentValue (elementImageId);
				// xPos and yPos are packed as Java floats, with no conversion to double.
				__args [2] = new JniArgumentValue (xPos);
				__args [3] = new JniArgumentValue (yPos);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_formId);
			}
		}

		/// <summary>
		/// Slot for the overload taking a numeric template id and a FormStackItem.
		/// </summary>
		static Delegate? cb_startFormTemplateActivity_JLcom_obratra_fieldview_model_FormStackItem_;
#pragma warning disable 0169
		static Delegate GetStartFormTemplateActivity_JLcom_obratra_fieldview_model_FormStackItem_Handler ()
		{
		        if (cb_startFormTemplateActivity_JLcom_obratra_fieldview_model_FormStackItem_ == null)
		                cb_startFormTemplateActivity_JLcom_obratra_fieldview_model_FormStackItem_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJL_V) n_StartFormTemplateActivity_JLcom_obratra_fieldview_model_FormStackItem_);
		        return cb_startFormTemplateActivity_JLcom_obratra_fieldview_model_FormStackItem_;
		}

		/// <summary>
		/// The template id arrives as a long, the item as a borrowed reference.
		/// </summary>
		static void n_StartFormTemplateActivity_JLcom_obratra_fieldview_model_FormStackItem_ (IntPtr jnienv, IntPtr native__this, long formTemplateId, IntPtr native_formStackItem)
		{
		        var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		        // The item is resolved with a null-forgiving mark, which does not stop a null
		        // handle from giving null.
		        var formStackItem = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormStackItem> (native_formStackItem, JniHandleOwnership.DoNotTransfer)!;
		        __this.StartFormTemplateActivity (formTemplateId, formStackItem);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Launch the given form.</para>
		/// </summary>
		/// <param name="formTemplateId">
		/// <para>ID of form to launch</para>
		/// </param>
		/// <param name="formStackItem">
		/// <para>Optionally provide a <c> FormStackItem </c> to push on the back stack so that when you return from the form you return here.</para>
		/// </param>
		/// <java-name>
		/// startFormTemplateActivity
		/// </java-name>
		[Register ("startFormTemplateActivity", "(JLcom/obratra/fieldview/model/FormStackItem;)V", "GetStartFormTemplateActivity_JLcom_obratra_fieldview_model_FormStackItem_Handler")]
		public virtual unsafe void StartFormTemplateActivity (long formTemplateId, global::Com.Obratra.Fieldview.Model.FormStackItem? formStackItem)
		{
			// (JLcom/.../FormStackItem;)V: the long comes first, then the item.
			const string __id = "startFormTemplateActivity.(JLcom/obratra/fieldview/model/FormStackItem;)V";
			// No strings to free, so the finally only keeps the item alive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (formTemplateId);
				__args [1] = new JniArgumentValue (formStackItem);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (formStackItem);
			}
		}

		/// <summary>
		/// Slot for the overload taking a numeric template id and barcode text.
		/// </summary>
		static Delegate? cb_startFormTemplateActivity_JLjava_lang_String_;
#pragma warning disable 0169
		static Delegate GetStartFormTemplateActivity_JLjava_lang_String_Handler ()
		{
		        if (cb_startFormTemplateActivity_JLjava_lang_String_ == null)
		                cb_startFormTemplateActivity_JLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJL_V) n_StartFormTemplateActivity_JLjava_lang_String_);
		        return cb_startFormTemplateActivity_JLjava_lang_String_;
		}

		/// <summary>
		/// The barcode arrives as a borrowed Java string.
		/// </summary>
		static void n_StartFormTemplateActivity_JLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, long formTemplateId, IntPtr native_barcode)
		{
		        var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		        var barcode = JNIEnv.GetString (native_barcode, JniHandleOwnership.DoNotTransfer)!;
		        __this.StartFormTemplateActivity (formTemplateId, barcode);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Launch the given form with the given barcode data.</para>
		/// </summary>
		/// <param name="formTemplateId">
		/// <para>ID of form to launch</para>
		/// </param>
		/// <param name="barcode">
		/// <para>Barcode data to be pre-populated on form if applicable</para>
		/// </param>
		/// <java-name>
		/// startFormTemplateActivity
		/// </java-name>
		[Register ("startFormTemplateActivity", "(JLjava/lang/String;)V", "GetStartFormTemplateActivity_JLjava_lang_String_Handler")]
		public virtual unsafe void StartFormTemplateActivity (long formTemplateId, string? barcode)
		{
			// Same leading J as the FormStackItem overload; only the String second parameter tells
			// them apart.
			const string __id = "startFormTemplateActivity.(JLjava/lang/String;)V";
			IntPtr native_barcode = JNIEnv.NewString (barcode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (formTemplateId);
				// The barcode's local reference goes in slot 1 and is freed in the finally.
				__args [1] = new JniArgumentValue (native_barcode);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_barcode);
			}
		}

		/// <summary>
		/// Slot for the all-primitive overload (JJFF)V.
		/// </summary>
		static Delegate? cb_startFormTemplateActivity_JJFF;
#pragma warning disable 0169
		static Delegate GetStartFormTemplateActivity_JJFFHandler ()
		{
		        if (cb_startFormTemplateActivity_JJFF == null)
		                cb_startFormTemplateActivity_JJFF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJJFF_V) n_StartFormTemplateActivity_JJFF);
		        return cb_startFormTemplateActivity_JJFF;
		}

		/// <summary>
		/// Only primitives arrive, so there is nothing to convert or free.
		/// </summary>
		static void n_StartFormTemplateActivity_JJFF (IntPtr jnienv, IntPtr native__this, long formTemplateId, long elementImageId, float xPos, float yPos)
		{
		        var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		        __this.StartFormTemplateActivity (formTemplateId, elementImageId, xPos, yPos);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Starts form template activity with the element image id and the xpos and y pos. If you don't want to add a child, pass -1.</para>
		/// </summary>
		/// <java-name>
		/// startFormTemplateActivity
		/// </java-name>
		[Register ("startFormTemplateActivity", "(JJFF)V", "GetStartFormTemplateActivity_JJFFHandler")]
		public virtual unsafe void StartFormTemplateActivity (long formTemplateId, long elementImageId, float xPos, float yPos)
		{
			// Two longs then two floats; no references are involved, so no try block is needed.
			const string __id = "startFormTemplateActivity.(JJFF)V";
			// Four stack slots, filled in signature order.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (formTemplateId);
			__args [1] = new JniArgumentValue (elementImageId);
			__args [2] = new JniArgumentValue (xPos);
			__args [3] = new JniArgumentValue (yPos);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Callback slot for startGalleryForTask.
		/// </summary>
		static Delegate? cb_startGalleryForTask;
#pragma warning disable 0169
		static Delegate GetStartGalleryForTaskHandler ()
		{
		        if (cb_startGalleryForTask == null)
		                cb_startGalleryForTask = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StartGalleryForTask);
		        return cb_startGalleryForTask;
		}

		/// <summary>
		/// Entry point letting a managed override open the gallery.
		/// </summary>
		static void n_StartGalleryForTask (IntPtr jnienv, IntPtr native__this)
		{
		        var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		        __this.StartGalleryForTask ();
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Shortcut to start a gallery for a task passing the state data along to the gallery.</para>
		/// </summary>
		/// <java-name>
		/// startGalleryForTask
		/// </java-name>
		[Register ("startGalleryForTask", "()V", "GetStartGalleryForTaskHandler")]
		public virtual unsafe void StartGalleryForTask ()
		{
			// No-argument call into Java.
			const string __id = "startGalleryForTask.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Callback slot for startSync.
		/// </summary>
		static Delegate? cb_startSync;
#pragma warning disable 0169
		static Delegate GetStartSyncHandler ()
		{
		        if (cb_startSync == null)
		                cb_startSync = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StartSync);
		        return cb_startSync;
		}

		/// <summary>
		/// Forwards Java's call to the managed StartSync.
		/// </summary>
		static void n_StartSync (IntPtr jnienv, IntPtr native__this)
		{
		        var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		        __this.StartSync ();
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Manually starts a sync.</para>
		/// </summary>
		/// <java-name>
		/// startSync
		/// </java-name>
		[Register ("startSync", "()V", "GetStartSyncHandler")]
		public virtual unsafe void StartSync ()
		{
			// No arguments; the sync itself runs on the Java side.
			const string __id = "startSync.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Callback slot for updateAssignedToIcon.
		/// </summary>
		static Delegate? cb_updateAssignedToIcon;
#pragma warning disable 0169
		static Delegate GetUpdateAssignedToIconHandler ()
		{
		        if (cb_updateAssignedToIcon == null)
		                cb_updateAssignedToIcon = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UpdateAssignedToIcon);
		        return cb_updateAssignedToIcon;
		}

		/// <summary>
		/// Entry point for the icon refresh.
		/// </summary>
		static void n_UpdateAssignedToIcon (IntPtr jnienv, IntPtr native__this)
		{
		        var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Activity.LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		        __this.UpdateAssignedToIcon ();
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Used to trigger updating the assigned to user picker in the action bar view.</para>
		/// </summary>
		/// <java-name>
		/// updateAssignedToIcon
		/// </java-name>
		[Register ("updateAssignedToIcon", "()V", "GetUpdateAssignedToIconHandler")]
		public virtual unsafe void UpdateAssignedToIcon ()
		{
			// Last of the no-argument calls; same pattern of key plus null argument pointer.
			const string __id = "updateAssignedToIcon.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Created once when the type is initialized and shared by every instance; it ties the Java
		/// class name to typeof(LocationActivity) and caches the class reference plus every method
		/// and field ID looked up by the keys above.
		/// </summary>
		private static readonly global::Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/obratra/fieldview/activity/LocationActivity", typeof (LocationActivity));
	}
}
