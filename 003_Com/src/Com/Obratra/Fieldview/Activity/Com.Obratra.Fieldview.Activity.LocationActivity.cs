/*
 * Exposes an existing Java activity class to managed code and lets managed subclasses override its
 * methods. Each Java method appears twice. Outbound, a virtual managed member looks up the Java
 * method by its name-and-signature id through the shared _members table and invokes it over JNI.
 * Inbound, a static n_ callback is built lazily by a Get...Handler method and cached in a cb_
 * field; Java calls it when a managed subclass overrides the method, and it routes the call back
 * into the managed virtual member. Arguments cross as JNI primitives or references: the code
 * deletes the local references it creates and keeps passed wrappers alive until each call returns,
 * and two boolean Java fields are read and written directly.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Activity {
	/// <summary>
	/// Managed peer for the Java class com/obratra/fieldview/activity/LocationActivity.
	/// DoNotGenerateAcw=true means no Java wrapper class is produced for this type, because the
	/// Java class already exists. Every member here only forwards across JNI. Lookups are keyed by
	/// the exact JNI names and signatures in the strings below. A misspelled name or signature
	/// still compiles and fails only at the first call, at runtime.
	/// </summary>
	[global::Android.Runtime.Register ("com/obratra/fieldview/activity/LocationActivity", DoNotGenerateAcw=true)]
	public class LocationActivity : global::Com.Obratra.Fieldview.Activity.BaseLocationActivity, global::Com.Obratra.Fieldview.Model.BarcodeResult.IBarcodeResultHandler, global::Com.Obratra.Fieldview.Util.SyncUtils.IStartSync, global::Com.Obratra.Fieldview.Util.UploadHandler.IHasUploadHandler {
		/// <summary>
		/// Reads and writes the Java instance field directly rather than through any Java method,
		/// so no Java getter or setter code runs on access. The id pairs the field name with the
		/// JNI type code Z, which means boolean. If the Java field's declared type differs, the
		/// lookup fails at the first access, not at build time.
		/// </summary>
		[global::Android.Runtime.Register ("isFormAddActionalPanelDisplayed")]
		public bool IsFormAddActionalPanelDisplayed {
			get {
				const string __id = "isFormAddActionalPanelDisplayed.Z";
				// Each read is a fresh JNI field fetch on the live Java object, so it reflects
				// whatever Java code last stored. Nothing is cached on the managed side.
				return _members.InstanceFields.GetBooleanValue(__id, this);
			}
			set {
				const string __id = "isFormAddActionalPanelDisplayed.Z";
				// The write lands in the Java object at once, and Java code sees it on its next
				// read of the field.
				_members.InstanceFields.SetValue(__id, this, value);
			}
		}
		
		/// <summary>
		/// Same direct field access as the property above, for a second boolean field. No Java
		/// method runs on get or set, and the value always lives in the Java object.
		/// </summary>
		[global::Android.Runtime.Register ("isTakingSnapshot")]
		public bool IsTakingSnapshot {
			get {
				const string __id = "isTakingSnapshot.Z";
				return _members.InstanceFields.GetBooleanValue(__id, this);
			}
			set {
				const string __id = "isTakingSnapshot.Z";
				_members.InstanceFields.SetValue(__id, this, value);
			}
		}

		/// <summary>
		/// One lookup table serves every member of this class. It resolves Java method and field
		/// IDs from the name-and-signature ids and caches them after first use, so each lookup cost
		/// is paid once per id. The managed type passed here is what the invoke helpers compare
		/// with the instance's runtime type when they choose virtual or non-virtual dispatch.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/activity/LocationActivity", typeof (LocationActivity));
		
		/// <summary>
		/// Raw JNI handle of the Java class. The new modifier hides the base activity's member of
		/// the same name, so code typed against this class gets this Java class rather than the
		/// parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		/// <summary>
		/// Returns the shared table, so the base-class machinery resolves members against this Java
		/// class and not against the parent's class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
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
		/// Used when a managed wrapper is needed for a Java object that already exists, as with the
		/// this pointer in the n_ callbacks below. The transfer value says whether this wrapper
		/// takes over the given reference or only borrows it.
		/// </summary>
		protected LocationActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='LocationActivity']/constructor[@name='LocationActivity' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe LocationActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the Java no-argument constructor: no parameters, void result.
			const string __id = "()V";

			// A non-zero handle means the Java object already exists and this managed object is
			// only being attached to it. Creating a second Java instance here would leave two
			// activities for one managed peer, so construction stops.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() matters here instead of a fixed type. For a managed subclass, the runtime
			// instantiates the Java class that stands for that subclass, so Java-side calls to
			// overridden methods route back into its managed code.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// TransferLocalRef hands the new local reference to this wrapper, which keeps its own
			// longer-lived reference. After this line, the local reference must not be used or
			// deleted elsewhere.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor only after the handle is set, because a constructor that
			// calls overridden methods needs the managed peer already attached to receive them.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached inbound delegate for getCurrentDetailFragment. It stays null until the runtime
		/// first needs it to bind an override, then holds one delegate for the life of the process,
		/// so the delegate is not collected while native code can still call through it.
		/// </summary>
		static Delegate? cb_getCurrentDetailFragment;
		/// <summary>
		/// Named in the third argument of the Register attribute on CurrentDetailFragment. The
		/// runtime finds this method by that exact name when it binds the Java native method, so a
		/// rename must also change the attribute string.
		/// </summary>
		static Delegate GetGetCurrentDetailFragmentHandler ()
		{
			// Lazy creation: the first call builds the wrapping delegate and later calls reuse it.
			// The delegate type's shape must match n_GetCurrentDetailFragment exactly, taking the
			// JNI environment and this and returning an object handle.
			if (cb_getCurrentDetailFragment is null)
				cb_getCurrentDetailFragment = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCurrentDetailFragment);
			return cb_getCurrentDetailFragment;
		}

		/// <summary>
		/// Entry point Java calls when a managed subclass overrides getCurrentDetailFragment.
		/// native__this is the Java activity, borrowed from the calling frame.
		/// </summary>
		static IntPtr n_GetCurrentDetailFragment (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the Java caller, so this step only
			// finds or makes the managed peer. The ! asserts a non-null result, since Java always
			// passes a live this.
			var __this = global::Java.Lang.Object.GetObject<LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the virtual property, so a managed override supplies the value.
			// ToLocalJniHandle gives Java its own local reference, independent of the managed
			// wrapper's reference.
			return JNIEnv.ToLocalJniHandle (__this.CurrentDetailFragment);
		}

		/// <summary>
		/// The fragment currently held in the detail container, as the Java method reports it; it
		/// may be null. A managed subclass may override the getter, and Java-side calls then reach
		/// the override through n_GetCurrentDetailFragment.
		/// </summary>
		public virtual unsafe global::AndroidX.Fragment.App.Fragment? CurrentDetailFragment {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='LocationActivity']/method[@name='getCurrentDetailFragment' and count(parameter)=0]"
			[Register ("getCurrentDetailFragment", "()Landroidx/fragment/app/Fragment;", "GetGetCurrentDetailFragmentHandler")]
			get {
				const string __id = "getCurrentDetailFragment.()Landroidx/fragment/app/Fragment;";
				// For an instance whose runtime type is exactly this class, the call dispatches
				// virtually. For a managed subclass it goes non-virtually to this Java class's
				// method, so calling base.CurrentDetailFragment from an override reaches Java
				// instead of looping back into the override.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the returned wrapper take over the result's local
				// reference. A zero handle, which is Java null, yields null here.
				return global::Java.Lang.Object.GetObject<global::AndroidX.Fragment.App.Fragment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for the getCurrentLocation callback delegate, with the same lazy pattern as
		/// cb_getCurrentDetailFragment.
		/// </summary>
		static Delegate? cb_getCurrentLocation;
		static Delegate GetGetCurrentLocationHandler ()
		{
			if (cb_getCurrentLocation is null)
				cb_getCurrentLocation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCurrentLocation);
			return cb_getCurrentLocation;
		}

		/// <summary>
		/// Called from Java when a managed subclass overrides the property; converts the managed
		/// Location the override returns into a new local reference for the Java caller.
		/// </summary>
		static IntPtr n_GetCurrentLocation (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CurrentLocation);
		}

		/// <summary>
		/// Java getCurrentLocation surfaces as a read-only property. There is no setter in this
		/// binding, so the value can change only on the Java side or through a managed override.
		/// </summary>
		public virtual unsafe global::Com.Obratra.Fieldview.Model.Location? CurrentLocation {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='LocationActivity']/method[@name='getCurrentLocation' and count(parameter)=0]"
			[Register ("getCurrentLocation", "()Lcom/obratra/fieldview/model/Location;", "GetGetCurrentLocationHandler")]
			get {
				const string __id = "getCurrentLocation.()Lcom/obratra/fieldview/model/Location;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Each read is a fresh JNI call and nothing is cached on the managed side. The
				// Location wrapper owns the returned reference once GetObject returns.
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The getter and setter of DetailContainerExpanded each have their own cached delegate and
		/// handler, because Java binds isDetailContainerExpanded and setDetailContainerExpanded as
		/// two separate native methods.
		/// </summary>
		static Delegate? cb_isDetailContainerExpanded;
		static Delegate GetIsDetailContainerExpandedHandler ()
		{
			if (cb_isDetailContainerExpanded is null)
				cb_isDetailContainerExpanded = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsDetailContainerExpanded);
			return cb_isDetailContainerExpanded;
		}

		/// <summary>
		/// Primitive return: the bool goes back to Java as a JNI boolean, with no reference to
		/// create or release.
		/// </summary>
		static bool n_IsDetailContainerExpanded (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.DetailContainerExpanded;
		}

		/// <summary>
		/// Cache for the setter's callback delegate, separate from cb_isDetailContainerExpanded.
		/// </summary>
		static Delegate? cb_setDetailContainerExpanded_Z;
		static Delegate GetSetDetailContainerExpanded_ZHandler ()
		{
			if (cb_setDetailContainerExpanded_Z is null)
				cb_setDetailContainerExpanded_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetDetailContainerExpanded_Z);
			return cb_setDetailContainerExpanded_Z;
		}

		/// <summary>
		/// expanded arrives already converted from the JNI boolean. Assigning the property runs the
		/// managed setter, so an override sees every write that Java makes through
		/// setDetailContainerExpanded.
		/// </summary>
		static void n_SetDetailContainerExpanded_Z (IntPtr jnienv, IntPtr native__this, bool expanded)
		{
			var __this = global::Java.Lang.Object.GetObject<LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DetailContainerExpanded = expanded;
		}

		/// <summary>
		/// Binds a Java getter and setter pair into one property. The two accessors carry separate
		/// Register attributes, so each is looked up, and may be overridden, independently of the
		/// other.
		/// </summary>
		public virtual unsafe bool DetailContainerExpanded {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='LocationActivity']/method[@name='isDetailContainerExpanded' and count(parameter)=0]"
			[Register ("isDetailContainerExpanded", "()Z", "GetIsDetailContainerExpandedHandler")]
			get {
				const string __id = "isDetailContainerExpanded.()Z";
				// Primitive result, so there is no local reference to release and no finally
				// block.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='LocationActivity']/method[@name='setDetailContainerExpanded' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setDetailContainerExpanded", "(Z)V", "GetSetDetailContainerExpanded_ZHandler")]
			set {
				const string __id = "setDetailContainerExpanded.(Z)V";
				// One stack slot for the argument. Its type must match the (Z)V signature, a
				// single boolean.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Dispatches like the getter: virtually for this exact type, and non-virtually for
				// a managed subclass, so an override's base call reaches Java.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached callback for isBreadcrumbDropdownFragmentVisible. The property is read-only, so
		/// one delegate suffices.
		/// </summary>
		static Delegate? cb_isBreadcrumbDropdownFragmentVisible;
		static Delegate GetIsBreadcrumbDropdownFragmentVisibleHandler ()
		{
			if (cb_isBreadcrumbDropdownFragmentVisible is null)
				cb_isBreadcrumbDropdownFragmentVisible = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsBreadcrumbDropdownFragmentVisible);
			return cb_isBreadcrumbDropdownFragmentVisible;
		}

		/// <summary>
		/// Read-only query routed back to the managed property; the JNI boolean result needs no
		/// cleanup.
		/// </summary>
		static bool n_IsBreadcrumbDropdownFragmentVisible (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsBreadcrumbDropdownFragmentVisible;
		}

		/// <summary>
		/// Read-only query of the Java side. It pairs with ShowBreadcrumbDropdownFragment and
		/// RemoveBreadcrumbDropdownFragment further down, and all three only forward to Java.
		/// </summary>
		public virtual unsafe bool IsBreadcrumbDropdownFragmentVisible {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='LocationActivity']/method[@name='isBreadcrumbDropdownFragmentVisible' and count(parameter)=0]"
			[Register ("isBreadcrumbDropdownFragmentVisible", "()Z", "GetIsBreadcrumbDropdownFragmentVisibleHandler")]
			get {
				const string __id = "isBreadcrumbDropdownFragmentVisible.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cached callback for isDetailContainerVisible.
		/// </summary>
		static Delegate? cb_isDetailContainerVisible;
		static Delegate GetIsDetailContainerVisibleHandler ()
		{
			if (cb_isDetailContainerVisible is null)
				cb_isDetailContainerVisible = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsDetailContainerVisible);
			return cb_isDetailContainerVisible;
		}

		static bool n_IsDetailContainerVisible (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsDetailContainerVisible;
		}

		/// <summary>
		/// Separate from DetailContainerExpanded: Java exposes visibility and expansion as two
		/// methods, and this property reads only the visibility one.
		/// </summary>
		public virtual unsafe bool IsDetailContainerVisible {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='LocationActivity']/method[@name='isDetailContainerVisible' and count(parameter)=0]"
			[Register ("isDetailContainerVisible", "()Z", "GetIsDetailContainerVisibleHandler")]
			get {
				const string __id = "isDetailContainerVisible.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cached callback for isLoginRequired, bound to a protected member.
		/// </summary>
		static Delegate? cb_isLoginRequired;
		static Delegate GetIsLoginRequiredHandler ()
		{
			if (cb_isLoginRequired is null)
				cb_isLoginRequired = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsLoginRequired);
			return cb_isLoginRequired;
		}

		static bool n_IsLoginRequired (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The static callback sits inside the class, so it may read the protected property
			// that outside code cannot reach.
			return __this.IsLoginRequired;
		}

		/// <summary>
		/// protected override replaces the base activity's member, so a call through a
		/// BaseLocationActivity reference also reaches this Java method. It stays protected, so
		/// only the class and its subclasses can read it.
		/// </summary>
		protected override unsafe bool IsLoginRequired {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='LocationActivity']/method[@name='isLoginRequired' and count(parameter)=0]"
			[Register ("isLoginRequired", "()Z", "GetIsLoginRequiredHandler")]
			get {
				const string __id = "isLoginRequired.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cached callback for isNewRecord.
		/// </summary>
		static Delegate? cb_isNewRecord;
		static Delegate GetIsNewRecordHandler ()
		{
			if (cb_isNewRecord is null)
				cb_isNewRecord = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsNewRecord);
			return cb_isNewRecord;
		}

		static bool n_IsNewRecord (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsNewRecord;
		}

		/// <summary>
		/// public override of a base-class member. The Register attribute ties it to isNewRecord,
		/// so an override in managed code applies both to managed calls and to Java calls of that
		/// method.
		/// </summary>
		public override unsafe bool IsNewRecord {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='LocationActivity']/method[@name='isNewRecord' and count(parameter)=0]"
			[Register ("isNewRecord", "()Z", "GetIsNewRecordHandler")]
			get {
				const string __id = "isNewRecord.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}


		/// <summary>
		/// Cached callback for isPlanVisible.
		/// </summary>
		static Delegate? cb_isPlanVisible;
		static Delegate GetIsPlanVisibleHandler ()
		{
			if (cb_isPlanVisible is null)
				cb_isPlanVisible = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsPlanVisible);
			return cb_isPlanVisible;
		}

		static bool n_IsPlanVisible (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsPlanVisible;
		}

		/// <summary>
		/// Read-only boolean from Java. SetActionBarTabToPlan, further down, is the other member of
		/// this class whose name refers to the plan view.
		/// </summary>
		public virtual unsafe bool IsPlanVisible {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='LocationActivity']/method[@name='isPlanVisible' and count(parameter)=0]"
			[Register ("isPlanVisible", "()Z", "GetIsPlanVisibleHandler")]
			get {
				const string __id = "isPlanVisible.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_getTelemetryName;
#pragma warning disable 0169
		/// <summary>
		/// Creates and caches the callback for getTelemetryName, the one string-returning getter in
		/// this class.
		/// </summary>
		static Delegate GetGetTelemetryNameHandler ()
		{
			if (cb_getTelemetryName is null)
				cb_getTelemetryName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTelemetryName);
			return cb_getTelemetryName;
		}

		static IntPtr n_GetTelemetryName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Builds a new Java string from the managed value and hands it to Java as a local
			// reference the caller owns.
			return JNIEnv.NewString (__this.TelemetryName);
		}
#pragma warning restore 0169

		/// <summary>
		/// Overrides a base-class string property. The text is copied from a Java string on each
		/// read.
		/// </summary>
		public override unsafe global::System.String? TelemetryName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='LocationActivity']/method[@name='getTelemetryName' and count(parameter)=0]"
			[Register ("getTelemetryName", "()Ljava/lang/String;", "GetGetTelemetryNameHandler")]
			get {
				const string __id = "getTelemetryName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString copies the characters into a managed string and, with
				// TransferLocalRef, releases the Java result reference, so the returned string no
				// longer depends on any JNI reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback for getUploadHandler.
		/// </summary>
		static Delegate? cb_getUploadHandler;
		static Delegate GetGetUploadHandlerHandler ()
		{
			if (cb_getUploadHandler is null)
				cb_getUploadHandler = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUploadHandler);
			return cb_getUploadHandler;
		}

		static IntPtr n_GetUploadHandler (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.UploadHandler);
		}

		/// <summary>
		/// Serves the IHasUploadHandler interface this class declares. Each read asks Java for the
		/// handler; nothing is stored on the managed side.
		/// </summary>
		public virtual unsafe global::Com.Obratra.Fieldview.Util.UploadHandler? UploadHandler {
			// Metadata.xml XPath interface reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='LocationActivity']/method[@name='getUploadHandler' and count(parameter)=0]"
			[Register ("getUploadHandler", "()Lcom/obratra/fieldview/util/UploadHandler;", "GetGetUploadHandlerHandler")]
			get {
				const string __id = "getUploadHandler.()Lcom/obratra/fieldview/util/UploadHandler;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.UploadHandler> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached callback for the one-string LogOutUser overload.
		/// </summary>
		static Delegate? cb_LogOutUser_Ljava_lang_String_;
		static Delegate GetLogOutUser_Ljava_lang_String_Handler ()
		{
			if (cb_LogOutUser_Ljava_lang_String_ is null)
				cb_LogOutUser_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_LogOutUser_Ljava_lang_String_);
			return cb_LogOutUser_Ljava_lang_String_;
		}

		/// <summary>
		/// Both the activity and the title reference are borrowed from Java. The title is copied
		/// into a managed string before the virtual call.
		/// </summary>
		static void n_LogOutUser_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_title)
		{
			var __this = global::Java.Lang.Object.GetObject<LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var title = JNIEnv.GetString (native_title, JniHandleOwnership.DoNotTransfer);
			__this.LogOutUser (title);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='LocationActivity']/method[@name='LogOutUser' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("LogOutUser", "(Ljava/lang/String;)V", "GetLogOutUser_Ljava_lang_String_Handler")]
		public virtual unsafe void LogOutUser (string? title)
		{
			// NewString creates a Java string and a local reference to it. The finally block below
			// deletes that reference whether or not the Java call throws.
			IntPtr native_title = JNIEnv.NewString (title);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_title);
				// The id is passed inline instead of through a const, in the same
				// name-dot-signature form. The Java method starts with a capital L, and the id
				// must keep that exact case.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("LogOutUser.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Deleting the local reference right away keeps it from piling up in the JNI local
				// reference table when many calls run inside one native frame.
				JNIEnv.DeleteLocalRef (native_title);
			}
		}

		/// <summary>
		/// Cached callback for the two-string LogOutUser overload, keyed by its own signature.
		/// </summary>
		static Delegate? cb_LogOutUser_Ljava_lang_String_Ljava_lang_String_;
		static Delegate GetLogOutUser_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_LogOutUser_Ljava_lang_String_Ljava_lang_String_ is null)
				cb_LogOutUser_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_LogOutUser_Ljava_lang_String_Ljava_lang_String_);
			return cb_LogOutUser_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_LogOutUser_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_title, IntPtr native_message)
		{
			var __this = global::Java.Lang.Object.GetObject<LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var title = JNIEnv.GetString (native_title, JniHandleOwnership.DoNotTransfer);
			var message = JNIEnv.GetString (native_message, JniHandleOwnership.DoNotTransfer);
			// Both strings are copied before the call, so the managed override receives plain
			// managed strings.
			__this.LogOutUser (title, message);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='LocationActivity']/method[@name='LogOutUser' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("LogOutUser", "(Ljava/lang/String;Ljava/lang/String;)V", "GetLogOutUser_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe void LogOutUser (string? title, string? message)
		{
			// Both strings are converted before the try block, so the finally block can delete
			// both local references after the call.
			IntPtr native_title = JNIEnv.NewString (title);
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				// Slot order, title and then message, must follow the signature. Swapping them
				// would compile and reach Java with the two texts exchanged.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_title);
				__args [1] = new JniArgumentValue (native_message);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("LogOutUser.(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_title);
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		/// <summary>
		/// Cached callback for OnSyncCompleted, which carries the sync outcome as a boolean.
		/// </summary>
		static Delegate? cb_OnSyncCompleted_Z;
		static Delegate GetOnSyncCompleted_ZHandler ()
		{
			if (cb_OnSyncCompleted_Z is null)
				cb_OnSyncCompleted_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_OnSyncCompleted_Z);
			return cb_OnSyncCompleted_Z;
		}

		static void n_OnSyncCompleted_Z (IntPtr jnienv, IntPtr native__this, bool success)
		{
			var __this = global::Java.Lang.Object.GetObject<LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Delivers the Java sync result into the managed method, so a subclass can react by
			// overriding OnSyncCompleted.
			__this.OnSyncCompleted (success);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='LocationActivity']/method[@name='OnSyncCompleted' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("OnSyncCompleted", "(Z)V", "GetOnSyncCompleted_ZHandler")]
		public virtual unsafe void OnSyncCompleted (bool success)
		{
			// The Java method name is capitalized here too, and the id keeps that exact case.
			const string __id = "OnSyncCompleted.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (success);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached callback for clearAssetAction.
		/// </summary>
		static Delegate? cb_clearAssetAction;
		static Delegate GetClearAssetActionHandler ()
		{
			if (cb_clearAssetAction is null)
				cb_clearAssetAction = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearAssetAction);
			return cb_clearAssetAction;
		}

		static void n_ClearAssetAction (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ClearAssetAction ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='LocationActivity']/method[@name='clearAssetAction' and count(parameter)=0]"
		[Register ("clearAssetAction", "()V", "GetClearAssetActionHandler")]
		public virtual unsafe void ClearAssetAction ()
		{
			// No arguments, so the invoke call gets a null argument pointer.
			const string __id = "clearAssetAction.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached callback for clearFragmentBackStack.
		/// </summary>
		static Delegate? cb_clearFragmentBackStack;
		static Delegate GetClearFragmentBackStackHandler ()
		{
			if (cb_clearFragmentBackStack is null)
				cb_clearFragmentBackStack = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ClearFragmentBackStack);
			return cb_clearFragmentBackStack;
		}

		static void n_ClearFragmentBackStack (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ClearFragmentBackStack ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='LocationActivity']/method[@name='clearFragmentBackStack' and count(parameter)=0]"
		[Register ("clearFragmentBackStack", "()V", "GetClearFragmentBackStackHandler")]
		public virtual unsafe void ClearFragmentBackStack ()
		{
			// Parameterless Java call. Compare the two PopFragmentBackStack overloads further
			// down, one of which takes a name.
			const string __id = "clearFragmentBackStack.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Three displayFragmentInDetailContainer overloads follow, each with its own cache and
		/// handler, because JNI identifies a method by name and signature together.
		/// </summary>
		static Delegate? cb_displayFragmentInDetailContainer_Landroidx_fragment_app_Fragment_;
		static Delegate GetDisplayFragmentInDetailContainer_Landroidx_fragment_app_Fragment_Handler ()
		{
			if (cb_displayFragmentInDetailContainer_Landroidx_fragment_app_Fragment_ is null)
				cb_displayFragmentInDetailContainer_Landroidx_fragment_app_Fragment_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_DisplayFragmentInDetailContainer_Landroidx_fragment_app_Fragment_);
			return cb_displayFragmentInDetailContainer_Landroidx_fragment_app_Fragment_;
		}

		static void n_DisplayFragmentInDetailContainer_Landroidx_fragment_app_Fragment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fragment)
		{
			var __this = global::Java.Lang.Object.GetObject<LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The fragment reference is borrowed. GetObject finds or makes a managed wrapper for
			// it without taking ownership.
			var fragment = global::Java.Lang.Object.GetObject<global::AndroidX.Fragment.App.Fragment> (native_fragment, JniHandleOwnership.DoNotTransfer);
			__this.DisplayFragmentInDetailContainer (fragment);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='LocationActivity']/method[@name='displayFragmentInDetailContainer' and count(parameter)=1 and parameter[1][@type='androidx.fragment.app.Fragment']]"
		[Register ("displayFragmentInDetailContainer", "(Landroidx/fragment/app/Fragment;)V", "GetDisplayFragmentInDetailContainer_Landroidx_fragment_app_Fragment_Handler")]
		public virtual unsafe void DisplayFragmentInDetailContainer (global::AndroidX.Fragment.App.Fragment? fragment)
		{
			const string __id = "displayFragmentInDetailContainer.(Landroidx/fragment/app/Fragment;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Only the raw handle is passed. A null fragment becomes a zero handle, which Java
				// receives as null.
				__args [0] = new JniArgumentValue ((fragment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fragment).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed fragment wrapper reachable until the Java call returns.
				// Without it, the collector could finalize the wrapper during the call and release
				// the reference whose handle Java is still using.
				global::System.GC.KeepAlive (fragment);
			}
		}

		/// <summary>
		/// Cached callback for the overload that adds a name string.
		/// </summary>
		static Delegate? cb_displayFragmentInDetailContainer_Landroidx_fragment_app_Fragment_Ljava_lang_String_;
		static Delegate GetDisplayFragmentInDetailContainer_Landroidx_fragment_app_Fragment_Ljava_lang_String_Handler ()
		{
			if (cb_displayFragmentInDetailContainer_Landroidx_fragment_app_Fragment_Ljava_lang_String_ is null)
				cb_displayFragmentInDetailContainer_Landroidx_fragment_app_Fragment_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_DisplayFragmentInDetailContainer_Landroidx_fragment_app_Fragment_Ljava_lang_String_);
			return cb_displayFragmentInDetailContainer_Landroidx_fragment_app_Fragment_Ljava_lang_String_;
		}

		static void n_DisplayFragmentInDetailContainer_Landroidx_fragment_app_Fragment_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fragment, IntPtr native_name)
		{
			var __this = global::Java.Lang.Object.GetObject<LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var fragment = global::Java.Lang.Object.GetObject<global::AndroidX.Fragment.App.Fragment> (native_fragment, JniHandleOwnership.DoNotTransfer);
			var name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			// Calls the two-argument overload, which a subclass may override separately from the
			// other two.
			__this.DisplayFragmentInDetailContainer (fragment, name);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='LocationActivity']/method[@name='displayFragmentInDetailContainer' and count(parameter)=2 and parameter[1][@type='androidx.fragment.app.Fragment'] and parameter[2][@type='java.lang.String']]"
		[Register ("displayFragmentInDetailContainer", "(Landroidx/fragment/app/Fragment;Ljava/lang/String;)V", "GetDisplayFragmentInDetailContainer_Landroidx_fragment_app_Fragment_Ljava_lang_String_Handler")]
		public virtual unsafe void DisplayFragmentInDetailContainer (global::AndroidX.Fragment.App.Fragment? fragment, string? name)
		{
			const string __id = "displayFragmentInDetailContainer.(Landroidx/fragment/app/Fragment;Ljava/lang/String;)V";
			// Only the string gets a new local reference here. The fragment passes its existing
			// handle, so it needs KeepAlive rather than DeleteLocalRef.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((fragment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fragment).Handle);
				__args [1] = new JniArgumentValue (native_name);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Cleanup covers both cases: delete the string reference this method made, then
				// keep the borrowed fragment wrapper alive until now.
				JNIEnv.DeleteLocalRef (native_name);
				global::System.GC.KeepAlive (fragment);
			}
		}

		/// <summary>
		/// Cached callback for the three-argument overload.
		/// </summary>
		static Delegate? cb_displayFragmentInDetailContainer_Landroidx_fragment_app_Fragment_Ljava_lang_String_Z;
		static Delegate GetDisplayFragmentInDetailContainer_Landroidx_fragment_app_Fragment_Ljava_lang_String_ZHandler ()
		{
			if (cb_displayFragmentInDetailContainer_Landroidx_fragment_app_Fragment_Ljava_lang_String_Z is null)
				cb_displayFragmentInDetailContainer_Landroidx_fragment_app_Fragment_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLZ_V) n_DisplayFragmentInDetailContainer_Landroidx_fragment_app_Fragment_Ljava_lang_String_Z);
			return cb_displayFragmentInDetailContainer_Landroidx_fragment_app_Fragment_Ljava_lang_String_Z;
		}

		static void n_DisplayFragmentInDetailContainer_Landroidx_fragment_app_Fragment_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_fragment, IntPtr native_name, bool showDetailContainer)
		{
			var __this = global::Java.Lang.Object.GetObject<LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var fragment = global::Java.Lang.Object.GetObject<global::AndroidX.Fragment.App.Fragment> (native_fragment, JniHandleOwnership.DoNotTransfer);
			var name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			// showDetailContainer arrives as a plain boolean and needs no conversion.
			__this.DisplayFragmentInDetailContainer (fragment, name, showDetailContainer);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='LocationActivity']/method[@name='displayFragmentInDetailContainer' and count(parameter)=3 and parameter[1][@type='androidx.fragment.app.Fragment'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='boolean']]"
		[Register ("displayFragmentInDetailContainer", "(Landroidx/fragment/app/Fragment;Ljava/lang/String;Z)V", "GetDisplayFragmentInDetailContainer_Landroidx_fragment_app_Fragment_Ljava_lang_String_ZHandler")]
		public virtual unsafe void DisplayFragmentInDetailContainer (global::AndroidX.Fragment.App.Fragment? fragment, string? name, bool showDetailContainer)
		{
			const string __id = "displayFragmentInDetailContainer.(Landroidx/fragment/app/Fragment;Ljava/lang/String;Z)V";
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// Three slots in signature order: fragment, name, then the boolean.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((fragment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fragment).Handle);
				__args [1] = new JniArgumentValue (native_name);
				__args [2] = new JniArgumentValue (showDetailContainer);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
				global::System.GC.KeepAlive (fragment);
			}
		}

		/// <summary>
		/// Cached callback for displayProgressIndicator.
		/// </summary>
		static Delegate? cb_displayProgressIndicator;
		static Delegate GetDisplayProgressIndicatorHandler ()
		{
			if (cb_displayProgressIndicator is null)
				cb_displayProgressIndicator = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_DisplayProgressIndicator);
			return cb_displayProgressIndicator;
		}

		static void n_DisplayProgressIndicator (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DisplayProgressIndicator ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='LocationActivity']/method[@name='displayProgressIndicator' and count(parameter)=0]"
		[Register ("displayProgressIndicator", "()V", "GetDisplayProgressIndicatorHandler")]
		public virtual unsafe void DisplayProgressIndicator ()
		{
			// Counterpart of HideProgressIndicator further down. Both are plain forwards with no
			// arguments or result.
			const string __id = "displayProgressIndicator.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached callback for hideDetailContainer.
		/// </summary>
		static Delegate? cb_hideDetailContainer;
		static Delegate GetHideDetailContainerHandler ()
		{
			if (cb_hideDetailContainer is null)
				cb_hideDetailContainer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_HideDetailContainer);
			return cb_hideDetailContainer;
		}

		static void n_HideDetailContainer (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.HideDetailContainer ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='LocationActivity']/method[@name='hideDetailContainer' and count(parameter)=0]"
		[Register ("hideDetailContainer", "()V", "GetHideDetailContainerHandler")]
		public virtual unsafe void HideDetailContainer ()
		{
			// HideDetailContainer and HideDetailContainerBasic are separate Java methods. This
			// wrapper does not relate them, so how they differ is decided entirely by the Java
			// class.
			const string __id = "hideDetailContainer.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached callback for hideDetailContainerBasic.
		/// </summary>
		static Delegate? cb_hideDetailContainerBasic;
		static Delegate GetHideDetailContainerBasicHandler ()
		{
			if (cb_hideDetailContainerBasic is null)
				cb_hideDetailContainerBasic = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_HideDetailContainerBasic);
			return cb_hideDetailContainerBasic;
		}

		static void n_HideDetailContainerBasic (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.HideDetailContainerBasic ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='LocationActivity']/method[@name='hideDetailContainerBasic' and count(parameter)=0]"
		[Register ("hideDetailContainerBasic", "()V", "GetHideDetailContainerBasicHandler")]
		public virtual unsafe void HideDetailContainerBasic ()
		{
			// Forwards to the Java method of the same name with no arguments.
			const string __id = "hideDetailContainerBasic.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached callback for hideLocationBlockerOverlay.
		/// </summary>
		static Delegate? cb_hideLocationBlockerOverlay;
		static Delegate GetHideLocationBlockerOverlayHandler ()
		{
			if (cb_hideLocationBlockerOverlay is null)
				cb_hideLocationBlockerOverlay = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_HideLocationBlockerOverlay);
			return cb_hideLocationBlockerOverlay;
		}

		static void n_HideLocationBlockerOverlay (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.HideLocationBlockerOverlay ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='LocationActivity']/method[@name='hideLocationBlockerOverlay' and count(parameter)=0]"
		[Register ("hideLocationBlockerOverlay", "()V", "GetHideLocationBlockerOverlayHandler")]
		public virtual unsafe void HideLocationBlockerOverlay ()
		{
			// Counterpart of ShowLocationBlockerOverlay further down; takes no arguments.
			const string __id = "hideLocationBlockerOverlay.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached callback for hideProgressIndicator.
		/// </summary>
		static Delegate? cb_hideProgressIndicator;
		static Delegate GetHideProgressIndicatorHandler ()
		{
			if (cb_hideProgressIndicator is null)
				cb_hideProgressIndicator = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_HideProgressIndicator);
			return cb_hideProgressIndicator;
		}

		static void n_HideProgressIndicator (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.HideProgressIndicator ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='LocationActivity']/method[@name='hideProgressIndicator' and count(parameter)=0]"
		[Register ("hideProgressIndicator", "()V", "GetHideProgressIndicatorHandler")]
		public virtual unsafe void HideProgressIndicator ()
		{
			// Forwards with no arguments; pairs with DisplayProgressIndicator above.
			const string __id = "hideProgressIndicator.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached callback for navigateToElementId.
		/// </summary>
		static Delegate? cb_navigateToElementId_J;
		static Delegate GetNavigateToElementId_JHandler ()
		{
			if (cb_navigateToElementId_J is null)
				cb_navigateToElementId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_NavigateToElementId_J);
			return cb_navigateToElementId_J;
		}

		/// <summary>
		/// elementId arrives as a JNI long and maps to a C# long unchanged.
		/// </summary>
		static void n_NavigateToElementId_J (IntPtr jnienv, IntPtr native__this, long elementId)
		{
			var __this = global::Java.Lang.Object.GetObject<LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.NavigateToElementId (elementId);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='LocationActivity']/method[@name='navigateToElementId' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("navigateToElementId", "(J)V", "GetNavigateToElementId_JHandler")]
		public virtual unsafe void NavigateToElementId (long elementId)
		{
			const string __id = "navigateToElementId.(J)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The 64-bit id is passed as is. The (J)V signature needs a long, and the parameter
			// type ensures that.
			__args [0] = new JniArgumentValue (elementId);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached callback for onAssetBarcodeScanned.
		/// </summary>
		static Delegate? cb_onAssetBarcodeScanned_Lcom_obratra_fieldview_model_Location_;
		static Delegate GetOnAssetBarcodeScanned_Lcom_obratra_fieldview_model_Location_Handler ()
		{
			if (cb_onAssetBarcodeScanned_Lcom_obratra_fieldview_model_Location_ is null)
				cb_onAssetBarcodeScanned_Lcom_obratra_fieldview_model_Location_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnAssetBarcodeScanned_Lcom_obratra_fieldview_model_Location_);
			return cb_onAssetBarcodeScanned_Lcom_obratra_fieldview_model_Location_;
		}

		static void n_OnAssetBarcodeScanned_Lcom_obratra_fieldview_model_Location_ (IntPtr jnienv, IntPtr native__this, IntPtr native_asset)
		{
			var __this = global::Java.Lang.Object.GetObject<LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The asset comes as a borrowed Location reference and is wrapped without taking
			// ownership, the same way as in OnLocationBarcodeScanned.
			var asset = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (native_asset, JniHandleOwnership.DoNotTransfer);
			__this.OnAssetBarcodeScanned (asset);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='LocationActivity']/method[@name='onAssetBarcodeScanned' and count(parameter)=1 and parameter[1][@type='com.obratra.fieldview.model.Location']]"
		[Register ("onAssetBarcodeScanned", "(Lcom/obratra/fieldview/model/Location;)V", "GetOnAssetBarcodeScanned_Lcom_obratra_fieldview_model_Location_Handler")]
		public virtual unsafe void OnAssetBarcodeScanned (global::Com.Obratra.Fieldview.Model.Location? asset)
		{
			const string __id = "onAssetBarcodeScanned.(Lcom/obratra/fieldview/model/Location;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((asset == null) ? IntPtr.Zero : ((global::Java.Lang.Object) asset).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the asset wrapper alive for the whole call, for the same reason as in
				// DisplayFragmentInDetailContainer.
				global::System.GC.KeepAlive (asset);
			}
		}

		/// <summary>
		/// Cached callback for onAssetDetailsFieldBarcodeScanned, the only callback here that takes
		/// an object and returns a boolean.
		/// </summary>
		static Delegate? cb_onAssetDetailsFieldBarcodeScanned_Lcom_obratra_fieldview_model_BarcodeResult_;
		static Delegate GetOnAssetDetailsFieldBarcodeScanned_Lcom_obratra_fieldview_model_BarcodeResult_Handler ()
		{
			if (cb_onAssetDetailsFieldBarcodeScanned_Lcom_obratra_fieldview_model_BarcodeResult_ is null)
				cb_onAssetDetailsFieldBarcodeScanned_Lcom_obratra_fieldview_model_BarcodeResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_OnAssetDetailsFieldBarcodeScanned_Lcom_obratra_fieldview_model_BarcodeResult_);
			return cb_onAssetDetailsFieldBarcodeScanned_Lcom_obratra_fieldview_model_BarcodeResult_;
		}

		static bool n_OnAssetDetailsFieldBarcodeScanned_Lcom_obratra_fieldview_model_BarcodeResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcode)
		{
			var __this = global::Java.Lang.Object.GetObject<LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var barcode = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.BarcodeResult> (native_barcode, JniHandleOwnership.DoNotTransfer);
			// The boolean comes from the managed virtual method, so a managed override decides
			// what Java receives.
			bool __result = __this.OnAssetDetailsFieldBarcodeScanned (barcode);
			return __result;
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='LocationActivity']/method[@name='onAssetDetailsFieldBarcodeScanned' and count(parameter)=1 and parameter[1][@type='com.obratra.fieldview.model.BarcodeResult']]"
		[Register ("onAssetDetailsFieldBarcodeScanned", "(Lcom/obratra/fieldview/model/BarcodeResult;)Z", "GetOnAssetDetailsFieldBarcodeScanned_Lcom_obratra_fieldview_model_BarcodeResult_Handler")]
		public virtual unsafe bool OnAssetDetailsFieldBarcodeScanned (global::Com.Obratra.Fieldview.Model.BarcodeResult? barcode)
		{
			const string __id = "onAssetDetailsFieldBarcodeScanned.(Lcom/obratra/fieldview/model/BarcodeResult;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((barcode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) barcode).Handle);
				// Returning inside the try block still runs the finally block, so the barcode
				// wrapper stays alive until Java has produced its result.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (barcode);
			}
		}

		/// <summary>
		/// Cached callback for onBarcodeResult. It serves the IBarcodeResultHandler interface this
		/// class declares, so barcode results Java delivers reach managed overrides through it.
		/// </summary>
		static Delegate? cb_onBarcodeResult_Lcom_obratra_fieldview_model_BarcodeResult_;
		static Delegate GetOnBarcodeResult_Lcom_obratra_fieldview_model_BarcodeResult_Handler ()
		{
			if (cb_onBarcodeResult_Lcom_obratra_fieldview_model_BarcodeResult_ is null)
				cb_onBarcodeResult_Lcom_obratra_fieldview_model_BarcodeResult_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnBarcodeResult_Lcom_obratra_fieldview_model_BarcodeResult_);
			return cb_onBarcodeResult_Lcom_obratra_fieldview_model_BarcodeResult_;
		}

		static void n_OnBarcodeResult_Lcom_obratra_fieldview_model_BarcodeResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcode)
		{
			var __this = global::Java.Lang.Object.GetObject<LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var barcode = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.BarcodeResult> (native_barcode, JniHandleOwnership.DoNotTransfer);
			// Hands the wrapped BarcodeResult to the managed method; the wrapper does not own the
			// borrowed reference.
			__this.OnBarcodeResult (barcode);
		}

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='LocationActivity']/method[@name='onBarcodeResult' and count(parameter)=1 and parameter[1][@type='com.obratra.fieldview.model.BarcodeResult']]"
		[Register ("onBarcodeResult", "(Lcom/obratra/fieldview/model/BarcodeResult;)V", "GetOnBarcodeResult_Lcom_obratra_fieldview_model_BarcodeResult_Handler")]
		public virtual unsafe void OnBarcodeResult (global::Com.Obratra.Fieldview.Model.BarcodeResult? barcode)
		{
			const string __id = "onBarcodeResult.(Lcom/obratra/fieldview/model/BarcodeResult;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((barcode == null) ? IntPtr.Zero : ((global::Java.Lang.Object) barcode).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// KeepAlive for the barcode wrapper until the Java call has returned.
				global::System.GC.KeepAlive (barcode);
			}
		}

		/// <summary>
		/// Cached callback for onFilterReset.
		/// </summary>
		static Delegate? cb_onFilterReset;
		static Delegate GetOnFilterResetHandler ()
		{
			if (cb_onFilterReset is null)
				cb_onFilterReset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnFilterReset);
			return cb_onFilterReset;
		}

		static void n_OnFilterReset (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnFilterReset ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='LocationActivity']/method[@name='onFilterReset' and count(parameter)=0]"
		[Register ("onFilterReset", "()V", "GetOnFilterResetHandler")]
		public virtual unsafe void OnFilterReset ()
		{
			// No arguments. Compare SetFilterIconState further down, which passes whether filters
			// are applied.
			const string __id = "onFilterReset.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached callback for onFilterSet.
		/// </summary>
		static Delegate? cb_onFilterSet;
		static Delegate GetOnFilterSetHandler ()
		{
			if (cb_onFilterSet is null)
				cb_onFilterSet = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnFilterSet);
			return cb_onFilterSet;
		}

		static void n_OnFilterSet (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnFilterSet ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='LocationActivity']/method[@name='onFilterSet' and count(parameter)=0]"
		[Register ("onFilterSet", "()V", "GetOnFilterSetHandler")]
		public virtual unsafe void OnFilterSet ()
		{
			// Forwards with no arguments; pairs with OnFilterReset above.
			const string __id = "onFilterSet.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached callback for onLocationBarcodeScanned.
		/// </summary>
		static Delegate? cb_onLocationBarcodeScanned_Lcom_obratra_fieldview_model_Location_;
		static Delegate GetOnLocationBarcodeScanned_Lcom_obratra_fieldview_model_Location_Handler ()
		{
			if (cb_onLocationBarcodeScanned_Lcom_obratra_fieldview_model_Location_ is null)
				cb_onLocationBarcodeScanned_Lcom_obratra_fieldview_model_Location_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnLocationBarcodeScanned_Lcom_obratra_fieldview_model_Location_);
			return cb_onLocationBarcodeScanned_Lcom_obratra_fieldview_model_Location_;
		}

		static void n_OnLocationBarcodeScanned_Lcom_obratra_fieldview_model_Location_ (IntPtr jnienv, IntPtr native__this, IntPtr native_location)
		{
			var __this = global::Java.Lang.Object.GetObject<LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var location = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (native_location, JniHandleOwnership.DoNotTransfer);
			// Same borrowed-Location wrapping as OnAssetBarcodeScanned, but it reaches a separate
			// managed method.
			__this.OnLocationBarcodeScanned (location);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='LocationActivity']/method[@name='onLocationBarcodeScanned' and count(parameter)=1 and parameter[1][@type='com.obratra.fieldview.model.Location']]"
		[Register ("onLocationBarcodeScanned", "(Lcom/obratra/fieldview/model/Location;)V", "GetOnLocationBarcodeScanned_Lcom_obratra_fieldview_model_Location_Handler")]
		public virtual unsafe void OnLocationBarcodeScanned (global::Com.Obratra.Fieldview.Model.Location? location)
		{
			const string __id = "onLocationBarcodeScanned.(Lcom/obratra/fieldview/model/Location;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((location == null) ? IntPtr.Zero : ((global::Java.Lang.Object) location).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// KeepAlive for the Location wrapper until after the Java call.
				global::System.GC.KeepAlive (location);
			}
		}

		/// <summary>
		/// Cached callback for onMessageAcknowledged.
		/// </summary>
		static Delegate? cb_onMessageAcknowledged_J;
		static Delegate GetOnMessageAcknowledged_JHandler ()
		{
			if (cb_onMessageAcknowledged_J is null)
				cb_onMessageAcknowledged_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_OnMessageAcknowledged_J);
			return cb_onMessageAcknowledged_J;
		}

		static void n_OnMessageAcknowledged_J (IntPtr jnienv, IntPtr native__this, long messageId)
		{
			var __this = global::Java.Lang.Object.GetObject<LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// messageId is a JNI long and passes through unchanged.
			__this.OnMessageAcknowledged (messageId);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='LocationActivity']/method[@name='onMessageAcknowledged' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("onMessageAcknowledged", "(J)V", "GetOnMessageAcknowledged_JHandler")]
		public virtual unsafe void OnMessageAcknowledged (long messageId)
		{
			const string __id = "onMessageAcknowledged.(J)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (messageId);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached callback for openResult.
		/// </summary>
		static Delegate? cb_openResult_Ljava_lang_String_;
		static Delegate GetOpenResult_Ljava_lang_String_Handler ()
		{
			if (cb_openResult_Ljava_lang_String_ is null)
				cb_openResult_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OpenResult_Ljava_lang_String_);
			return cb_openResult_Ljava_lang_String_;
		}

		static void n_OpenResult_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_taskId)
		{
			var __this = global::Java.Lang.Object.GetObject<LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java parameter is named taskId here too. The string is copied before the managed
			// call.
			var taskId = JNIEnv.GetString (native_taskId, JniHandleOwnership.DoNotTransfer);
			__this.OpenResult (taskId);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='LocationActivity']/method[@name='openResult' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("openResult", "(Ljava/lang/String;)V", "GetOpenResult_Ljava_lang_String_Handler")]
		public virtual unsafe void OpenResult (string? taskId)
		{
			// Creates the only local reference in this method; the finally block deletes it.
			IntPtr native_taskId = JNIEnv.NewString (taskId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_taskId);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("openResult.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_taskId);
			}
		}

		/// <summary>
		/// Cached callback for openTask.
		/// </summary>
		static Delegate? cb_openTask_Ljava_lang_String_;
		static Delegate GetOpenTask_Ljava_lang_String_Handler ()
		{
			if (cb_openTask_Ljava_lang_String_ is null)
				cb_openTask_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OpenTask_Ljava_lang_String_);
			return cb_openTask_Ljava_lang_String_;
		}

		static void n_OpenTask_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_taskId)
		{
			var __this = global::Java.Lang.Object.GetObject<LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var taskId = JNIEnv.GetString (native_taskId, JniHandleOwnership.DoNotTransfer);
			__this.OpenTask (taskId);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='LocationActivity']/method[@name='openTask' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("openTask", "(Ljava/lang/String;)V", "GetOpenTask_Ljava_lang_String_Handler")]
		public virtual unsafe void OpenTask (string? taskId)
		{
			// Same string-argument pattern as OpenResult: make a local reference, call Java,
			// delete the reference in finally.
			IntPtr native_taskId = JNIEnv.NewString (taskId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_taskId);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("openTask.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_taskId);
			}
		}

		/// <summary>
		/// Cached callback for the parameterless popFragmentBackStack.
		/// </summary>
		static Delegate? cb_popFragmentBackStack;
		static Delegate GetPopFragmentBackStackHandler ()
		{
			if (cb_popFragmentBackStack is null)
				cb_popFragmentBackStack = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_PopFragmentBackStack);
			return cb_popFragmentBackStack;
		}

		static void n_PopFragmentBackStack (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PopFragmentBackStack ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='LocationActivity']/method[@name='popFragmentBackStack' and count(parameter)=0]"
		[Register ("popFragmentBackStack", "()V", "GetPopFragmentBackStackHandler")]
		public virtual unsafe void PopFragmentBackStack ()
		{
			// Parameterless overload. The named overload below is a separate Java method with its
			// own id.
			const string __id = "popFragmentBackStack.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached callback for the overload that takes a name.
		/// </summary>
		static Delegate? cb_popFragmentBackStack_Ljava_lang_String_;
		static Delegate GetPopFragmentBackStack_Ljava_lang_String_Handler ()
		{
			if (cb_popFragmentBackStack_Ljava_lang_String_ is null)
				cb_popFragmentBackStack_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PopFragmentBackStack_Ljava_lang_String_);
			return cb_popFragmentBackStack_Ljava_lang_String_;
		}

		static void n_PopFragmentBackStack_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			var __this = global::Java.Lang.Object.GetObject<LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			__this.PopFragmentBackStack (name);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='LocationActivity']/method[@name='popFragmentBackStack' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("popFragmentBackStack", "(Ljava/lang/String;)V", "GetPopFragmentBackStack_Ljava_lang_String_Handler")]
		public virtual unsafe void PopFragmentBackStack (string? name)
		{
			// Only the string needs a local reference, and it is deleted once Java returns.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("popFragmentBackStack.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Cached callback for produceCurrentLocation.
		/// </summary>
		static Delegate? cb_produceCurrentLocation;
		static Delegate GetProduceCurrentLocationHandler ()
		{
			if (cb_produceCurrentLocation is null)
				cb_produceCurrentLocation = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ProduceCurrentLocation);
			return cb_produceCurrentLocation;
		}

		static IntPtr n_ProduceCurrentLocation (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the managed method, then hands Java a new local reference to the Location it
			// returns.
			return JNIEnv.ToLocalJniHandle (__this.ProduceCurrentLocation ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='LocationActivity']/method[@name='produceCurrentLocation' and count(parameter)=0]"
		[Register ("produceCurrentLocation", "()Lcom/obratra/fieldview/model/Location;", "GetProduceCurrentLocationHandler")]
		public virtual unsafe global::Com.Obratra.Fieldview.Model.Location? ProduceCurrentLocation ()
		{
			const string __id = "produceCurrentLocation.()Lcom/obratra/fieldview/model/Location;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Each call reaches Java afresh. This method and the CurrentLocation property are
			// separate Java methods, and this wrapper does not relate them.
			return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached callback for the parameterless refreshLocationLists, the first of three
		/// overloads.
		/// </summary>
		static Delegate? cb_refreshLocationLists;
		static Delegate GetRefreshLocationListsHandler ()
		{
			if (cb_refreshLocationLists is null)
				cb_refreshLocationLists = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RefreshLocationLists);
			return cb_refreshLocationLists;
		}

		static void n_RefreshLocationLists (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RefreshLocationLists ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='LocationActivity']/method[@name='refreshLocationLists' and count(parameter)=0]"
		[Register ("refreshLocationLists", "()V", "GetRefreshLocationListsHandler")]
		public virtual unsafe void RefreshLocationLists ()
		{
			// No arguments; the other two overloads add boolean options.
			const string __id = "refreshLocationLists.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached callback for the second overload, keyed by (Z)V.
		/// </summary>
		static Delegate? cb_refreshLocationLists_Z;
		static Delegate GetRefreshLocationLists_ZHandler ()
		{
			if (cb_refreshLocationLists_Z is null)
				cb_refreshLocationLists_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_RefreshLocationLists_Z);
			return cb_refreshLocationLists_Z;
		}

		static void n_RefreshLocationLists_Z (IntPtr jnienv, IntPtr native__this, bool postLocationChangeEvent)
		{
			var __this = global::Java.Lang.Object.GetObject<LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RefreshLocationLists (postLocationChangeEvent);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='LocationActivity']/method[@name='refreshLocationLists' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("refreshLocationLists", "(Z)V", "GetRefreshLocationLists_ZHandler")]
		public virtual unsafe void RefreshLocationLists (bool postLocationChangeEvent)
		{
			const string __id = "refreshLocationLists.(Z)V";
			// One boolean slot for postLocationChangeEvent.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (postLocationChangeEvent);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached callback for the third overload, keyed by (ZZ)V.
		/// </summary>
		static Delegate? cb_refreshLocationLists_ZZ;
		static Delegate GetRefreshLocationLists_ZZHandler ()
		{
			if (cb_refreshLocationLists_ZZ is null)
				cb_refreshLocationLists_ZZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZZ_V) n_RefreshLocationLists_ZZ);
			return cb_refreshLocationLists_ZZ;
		}

		static void n_RefreshLocationLists_ZZ (IntPtr jnienv, IntPtr native__this, bool postLocationChangeEvent, bool displayLoadingSpinner)
		{
			var __this = global::Java.Lang.Object.GetObject<LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RefreshLocationLists (postLocationChangeEvent, displayLoadingSpinner);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='LocationActivity']/method[@name='refreshLocationLists' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='boolean']]"
		[Register ("refreshLocationLists", "(ZZ)V", "GetRefreshLocationLists_ZZHandler")]
		public virtual unsafe void RefreshLocationLists (bool postLocationChangeEvent, bool displayLoadingSpinner)
		{
			const string __id = "refreshLocationLists.(ZZ)V";
			// Two slots: postLocationChangeEvent first, then displayLoadingSpinner. Both are
			// booleans, so swapping them would compile and reach Java with the two flags
			// exchanged.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (postLocationChangeEvent);
			__args [1] = new JniArgumentValue (displayLoadingSpinner);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached callback for reloadWorkView.
		/// </summary>
		static Delegate? cb_reloadWorkView;
		static Delegate GetReloadWorkViewHandler ()
		{
			if (cb_reloadWorkView is null)
				cb_reloadWorkView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ReloadWorkView);
			return cb_reloadWorkView;
		}

		static void n_ReloadWorkView (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ReloadWorkView ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='LocationActivity']/method[@name='reloadWorkView' and count(parameter)=0]"
		[Register ("reloadWorkView", "()V", "GetReloadWorkViewHandler")]
		public virtual unsafe void ReloadWorkView ()
		{
			// Parameterless forward.
			const string __id = "reloadWorkView.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached callback for removeAddFormFragment.
		/// </summary>
		static Delegate? cb_removeAddFormFragment;
		static Delegate GetRemoveAddFormFragmentHandler ()
		{
			if (cb_removeAddFormFragment is null)
				cb_removeAddFormFragment = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RemoveAddFormFragment);
			return cb_removeAddFormFragment;
		}

		static void n_RemoveAddFormFragment (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveAddFormFragment ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='LocationActivity']/method[@name='removeAddFormFragment' and count(parameter)=0]"
		[Register ("removeAddFormFragment", "()V", "GetRemoveAddFormFragmentHandler")]
		public virtual unsafe void RemoveAddFormFragment ()
		{
			// Parameterless forward to the Java method.
			const string __id = "removeAddFormFragment.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached callback for removeBreadcrumbDropdownFragment.
		/// </summary>
		static Delegate? cb_removeBreadcrumbDropdownFragment;
		static Delegate GetRemoveBreadcrumbDropdownFragmentHandler ()
		{
			if (cb_removeBreadcrumbDropdownFragment is null)
				cb_removeBreadcrumbDropdownFragment = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RemoveBreadcrumbDropdownFragment);
			return cb_removeBreadcrumbDropdownFragment;
		}

		static void n_RemoveBreadcrumbDropdownFragment (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveBreadcrumbDropdownFragment ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='LocationActivity']/method[@name='removeBreadcrumbDropdownFragment' and count(parameter)=0]"
		[Register ("removeBreadcrumbDropdownFragment", "()V", "GetRemoveBreadcrumbDropdownFragmentHandler")]
		public virtual unsafe void RemoveBreadcrumbDropdownFragment ()
		{
			// Counterpart of ShowBreadcrumbDropdownFragment further down.
			const string __id = "removeBreadcrumbDropdownFragment.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached callback for restoreAssetListFragmentVisible.
		/// </summary>
		static Delegate? cb_restoreAssetListFragmentVisible;
		static Delegate GetRestoreAssetListFragmentVisibleHandler ()
		{
			if (cb_restoreAssetListFragmentVisible is null)
				cb_restoreAssetListFragmentVisible = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RestoreAssetListFragmentVisible);
			return cb_restoreAssetListFragmentVisible;
		}

		static void n_RestoreAssetListFragmentVisible (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RestoreAssetListFragmentVisible ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='LocationActivity']/method[@name='restoreAssetListFragmentVisible' and count(parameter)=0]"
		[Register ("restoreAssetListFragmentVisible", "()V", "GetRestoreAssetListFragmentVisibleHandler")]
		public virtual unsafe void RestoreAssetListFragmentVisible ()
		{
			// Parameterless forward.
			const string __id = "restoreAssetListFragmentVisible.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached callback for restoreProcessTaskListFragmentVisible.
		/// </summary>
		static Delegate? cb_restoreProcessTaskListFragmentVisible_JLjava_lang_String_;
		static Delegate GetRestoreProcessTaskListFragmentVisible_JLjava_lang_String_Handler ()
		{
			if (cb_restoreProcessTaskListFragmentVisible_JLjava_lang_String_ is null)
				cb_restoreProcessTaskListFragmentVisible_JLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJL_V) n_RestoreProcessTaskListFragmentVisible_JLjava_lang_String_);
			return cb_restoreProcessTaskListFragmentVisible_JLjava_lang_String_;
		}

		static void n_RestoreProcessTaskListFragmentVisible_JLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, long processId, IntPtr native_processName)
		{
			var __this = global::Java.Lang.Object.GetObject<LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Mixed arguments: processId is a long used directly, while processName is copied from
			// its borrowed Java reference.
			var processName = JNIEnv.GetString (native_processName, JniHandleOwnership.DoNotTransfer);
			__this.RestoreProcessTaskListFragmentVisible (processId, processName);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='LocationActivity']/method[@name='restoreProcessTaskListFragmentVisible' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.lang.String']]"
		[Register ("restoreProcessTaskListFragmentVisible", "(JLjava/lang/String;)V", "GetRestoreProcessTaskListFragmentVisible_JLjava_lang_String_Handler")]
		public virtual unsafe void RestoreProcessTaskListFragmentVisible (long processId, string? processName)
		{
			const string __id = "restoreProcessTaskListFragmentVisible.(JLjava/lang/String;)V";
			// Only the string needs a local reference; the long is passed by value.
			IntPtr native_processName = JNIEnv.NewString (processName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (processId);
				__args [1] = new JniArgumentValue (native_processName);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_processName);
			}
		}

		/// <summary>
		/// Cached callback for setActionBarTabToPlan.
		/// </summary>
		static Delegate? cb_setActionBarTabToPlan;
		static Delegate GetSetActionBarTabToPlanHandler ()
		{
			if (cb_setActionBarTabToPlan is null)
				cb_setActionBarTabToPlan = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_SetActionBarTabToPlan);
			return cb_setActionBarTabToPlan;
		}

		static void n_SetActionBarTabToPlan (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetActionBarTabToPlan ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='LocationActivity']/method[@name='setActionBarTabToPlan' and count(parameter)=0]"
		[Register ("setActionBarTabToPlan", "()V", "GetSetActionBarTabToPlanHandler")]
		public virtual unsafe void SetActionBarTabToPlan ()
		{
			// Parameterless forward. IsPlanVisible above reads the related Java state.
			const string __id = "setActionBarTabToPlan.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached callback for setFilterIconState.
		/// </summary>
		static Delegate? cb_setFilterIconState_Z;
		static Delegate GetSetFilterIconState_ZHandler ()
		{
			if (cb_setFilterIconState_Z is null)
				cb_setFilterIconState_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetFilterIconState_Z);
			return cb_setFilterIconState_Z;
		}

		static void n_SetFilterIconState_Z (IntPtr jnienv, IntPtr native__this, bool areFiltersApplied)
		{
			var __this = global::Java.Lang.Object.GetObject<LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetFilterIconState (areFiltersApplied);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='LocationActivity']/method[@name='setFilterIconState' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setFilterIconState", "(Z)V", "GetSetFilterIconState_ZHandler")]
		public virtual unsafe void SetFilterIconState (bool areFiltersApplied)
		{
			const string __id = "setFilterIconState.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The flag goes to Java as a single boolean.
			__args [0] = new JniArgumentValue (areFiltersApplied);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached callback for showBreadcrumbDropdownFragment.
		/// </summary>
		static Delegate? cb_showBreadcrumbDropdownFragment_JJII;
		static Delegate GetShowBreadcrumbDropdownFragment_JJIIHandler ()
		{
			if (cb_showBreadcrumbDropdownFragment_JJII is null)
				cb_showBreadcrumbDropdownFragment_JJII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJJII_V) n_ShowBreadcrumbDropdownFragment_JJII);
			return cb_showBreadcrumbDropdownFragment_JJII;
		}

		/// <summary>
		/// Four primitives, two longs and then two ints, so there are no references to manage.
		/// </summary>
		static void n_ShowBreadcrumbDropdownFragment_JJII (IntPtr jnienv, IntPtr native__this, long elementId, long parentId, int width, int marginLeft)
		{
			var __this = global::Java.Lang.Object.GetObject<LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ShowBreadcrumbDropdownFragment (elementId, parentId, width, marginLeft);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='LocationActivity']/method[@name='showBreadcrumbDropdownFragment' and count(parameter)=4 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("showBreadcrumbDropdownFragment", "(JJII)V", "GetShowBreadcrumbDropdownFragment_JJIIHandler")]
		public virtual unsafe void ShowBreadcrumbDropdownFragment (long elementId, long parentId, int width, int marginLeft)
		{
			const string __id = "showBreadcrumbDropdownFragment.(JJII)V";
			// Slot order must follow (JJII)V: elementId, parentId, width, marginLeft. For example,
			// width 300 and marginLeft 40 placed in each other's slots would compile and reach
			// Java as width 40, margin 300, with no runtime error.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (elementId);
			__args [1] = new JniArgumentValue (parentId);
			__args [2] = new JniArgumentValue (width);
			__args [3] = new JniArgumentValue (marginLeft);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached callback for the parameterless showDetailContainer.
		/// </summary>
		static Delegate? cb_showDetailContainer;
		static Delegate GetShowDetailContainerHandler ()
		{
			if (cb_showDetailContainer is null)
				cb_showDetailContainer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ShowDetailContainer);
			return cb_showDetailContainer;
		}

		static void n_ShowDetailContainer (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ShowDetailContainer ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='LocationActivity']/method[@name='showDetailContainer' and count(parameter)=0]"
		[Register ("showDetailContainer", "()V", "GetShowDetailContainerHandler")]
		public virtual unsafe void ShowDetailContainer ()
		{
			// Parameterless overload. The boolean overload below is bound separately.
			const string __id = "showDetailContainer.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached callback for the boolean overload, registered as (Z)V.
		/// </summary>
		static Delegate? cb_showDetailContainer_Z;
		static Delegate GetShowDetailContainer_ZHandler ()
		{
			if (cb_showDetailContainer_Z is null)
				cb_showDetailContainer_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_ShowDetailContainer_Z);
			return cb_showDetailContainer_Z;
		}

		static void n_ShowDetailContainer_Z (IntPtr jnienv, IntPtr native__this, bool ensureLocationIsSelected)
		{
			var __this = global::Java.Lang.Object.GetObject<LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ShowDetailContainer (ensureLocationIsSelected);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='LocationActivity']/method[@name='showDetailContainer' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("showDetailContainer", "(Z)V", "GetShowDetailContainer_ZHandler")]
		public virtual unsafe void ShowDetailContainer (bool ensureLocationIsSelected)
		{
			const string __id = "showDetailContainer.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// One boolean slot for ensureLocationIsSelected.
			__args [0] = new JniArgumentValue (ensureLocationIsSelected);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Cached callback for showDetailContainerBasic.
		/// </summary>
		static Delegate? cb_showDetailContainerBasic;
		static Delegate GetShowDetailContainerBasicHandler ()
		{
			if (cb_showDetailContainerBasic is null)
				cb_showDetailContainerBasic = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ShowDetailContainerBasic);
			return cb_showDetailContainerBasic;
		}

		static void n_ShowDetailContainerBasic (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ShowDetailContainerBasic ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='LocationActivity']/method[@name='showDetailContainerBasic' and count(parameter)=0]"
		[Register ("showDetailContainerBasic", "()V", "GetShowDetailContainerBasicHandler")]
		public virtual unsafe void ShowDetailContainerBasic ()
		{
			// Separate Java method from ShowDetailContainer; this wrapper only forwards to it.
			const string __id = "showDetailContainerBasic.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached callback for showLocationBlockerOverlay.
		/// </summary>
		static Delegate? cb_showLocationBlockerOverlay_Ljava_lang_String_Landroid_view_View_OnClickListener_;
		static Delegate GetShowLocationBlockerOverlay_Ljava_lang_String_Landroid_view_View_OnClickListener_Handler ()
		{
			if (cb_showLocationBlockerOverlay_Ljava_lang_String_Landroid_view_View_OnClickListener_ is null)
				cb_showLocationBlockerOverlay_Ljava_lang_String_Landroid_view_View_OnClickListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ShowLocationBlockerOverlay_Ljava_lang_String_Landroid_view_View_OnClickListener_);
			return cb_showLocationBlockerOverlay_Ljava_lang_String_Landroid_view_View_OnClickListener_;
		}

		static void n_ShowLocationBlockerOverlay_Ljava_lang_String_Landroid_view_View_OnClickListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_text, IntPtr native_cancelClickListener)
		{
			var __this = global::Java.Lang.Object.GetObject<LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var text = JNIEnv.GetString (native_text, JniHandleOwnership.DoNotTransfer);
			// GetObject returns a managed view of the borrowed Java listener without owning the
			// reference.
			var cancelClickListener = global::Java.Lang.Object.GetObject<global::Android.Views.View.IOnClickListener> (native_cancelClickListener, JniHandleOwnership.DoNotTransfer);
			__this.ShowLocationBlockerOverlay (text, cancelClickListener);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='LocationActivity']/method[@name='showLocationBlockerOverlay' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.view.View.OnClickListener']]"
		[Register ("showLocationBlockerOverlay", "(Ljava/lang/String;Landroid/view/View$OnClickListener;)V", "GetShowLocationBlockerOverlay_Ljava_lang_String_Landroid_view_View_OnClickListener_Handler")]
		public virtual unsafe void ShowLocationBlockerOverlay (string? text, global::Android.Views.View.IOnClickListener? cancelClickListener)
		{
			const string __id = "showLocationBlockerOverlay.(Ljava/lang/String;Landroid/view/View$OnClickListener;)V";
			IntPtr native_text = JNIEnv.NewString (text);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_text);
				// The cast to Java.Lang.Object requires a listener class that derives from it. Any
				// other implementation of the interface throws InvalidCastException here, before
				// Java is called, and the finally block still deletes the text reference.
				__args [1] = new JniArgumentValue ((cancelClickListener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cancelClickListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes the text reference this method made, then keeps the listener wrapper
				// alive until the end.
				JNIEnv.DeleteLocalRef (native_text);
				global::System.GC.KeepAlive (cancelClickListener);
			}
		}

		/// <summary>
		/// Cached callback for showSyncDialog.
		/// </summary>
		static Delegate? cb_showSyncDialog;
		static Delegate GetShowSyncDialogHandler ()
		{
			if (cb_showSyncDialog is null)
				cb_showSyncDialog = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ShowSyncDialog);
			return cb_showSyncDialog;
		}

		static void n_ShowSyncDialog (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ShowSyncDialog ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='LocationActivity']/method[@name='showSyncDialog' and count(parameter)=0]"
		[Register ("showSyncDialog", "()V", "GetShowSyncDialogHandler")]
		public virtual unsafe void ShowSyncDialog ()
		{
			// Parameterless forward.
			const string __id = "showSyncDialog.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached callback for startCameraForTask.
		/// </summary>
		static Delegate? cb_startCameraForTask;
		static Delegate GetStartCameraForTaskHandler ()
		{
			if (cb_startCameraForTask is null)
				cb_startCameraForTask = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StartCameraForTask);
			return cb_startCameraForTask;
		}

		static void n_StartCameraForTask (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StartCameraForTask ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='LocationActivity']/method[@name='startCameraForTask' and count(parameter)=0]"
		[Register ("startCameraForTask", "()V", "GetStartCameraForTaskHandler")]
		public virtual unsafe void StartCameraForTask ()
		{
			// Parameterless forward. StartGalleryForTask further down is the other task-media
			// call.
			const string __id = "startCameraForTask.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Five startFormActivity overloads follow. Each JNI signature gets its own cache, handler
		/// and registration.
		/// </summary>
		static Delegate? cb_startFormActivity_Landroid_content_Intent_ZLcom_obratra_fieldview_model_FormStackItem_;
		static Delegate GetStartFormActivity_Landroid_content_Intent_ZLcom_obratra_fieldview_model_FormStackItem_Handler ()
		{
			if (cb_startFormActivity_Landroid_content_Intent_ZLcom_obratra_fieldview_model_FormStackItem_ is null)
				cb_startFormActivity_Landroid_content_Intent_ZLcom_obratra_fieldview_model_FormStackItem_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZL_V) n_StartFormActivity_Landroid_content_Intent_ZLcom_obratra_fieldview_model_FormStackItem_);
			return cb_startFormActivity_Landroid_content_Intent_ZLcom_obratra_fieldview_model_FormStackItem_;
		}

		static void n_StartFormActivity_Landroid_content_Intent_ZLcom_obratra_fieldview_model_FormStackItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_formActivityIntent, bool updateCountsOnReturnFromForm, IntPtr native_item)
		{
			var __this = global::Java.Lang.Object.GetObject<LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var formActivityIntent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_formActivityIntent, JniHandleOwnership.DoNotTransfer);
			// Two borrowed object references, intent and item, are wrapped separately. The boolean
			// between them needs no conversion.
			var item = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormStackItem> (native_item, JniHandleOwnership.DoNotTransfer);
			__this.StartFormActivity (formActivityIntent, updateCountsOnReturnFromForm, item);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='LocationActivity']/method[@name='startFormActivity' and count(parameter)=3 and parameter[1][@type='android.content.Intent'] and parameter[2][@type='boolean'] and parameter[3][@type='com.obratra.fieldview.model.FormStackItem']]"
		[Register ("startFormActivity", "(Landroid/content/Intent;ZLcom/obratra/fieldview/model/FormStackItem;)V", "GetStartFormActivity_Landroid_content_Intent_ZLcom_obratra_fieldview_model_FormStackItem_Handler")]
		public virtual unsafe void StartFormActivity (global::Android.Content.Intent? formActivityIntent, bool updateCountsOnReturnFromForm, global::Com.Obratra.Fieldview.Model.FormStackItem? item)
		{
			const string __id = "startFormActivity.(Landroid/content/Intent;ZLcom/obratra/fieldview/model/FormStackItem;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null intent or item becomes a zero handle, which Java sees as null.
				__args [0] = new JniArgumentValue ((formActivityIntent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) formActivityIntent).Handle);
				__args [1] = new JniArgumentValue (updateCountsOnReturnFromForm);
				__args [2] = new JniArgumentValue ((item == null) ? IntPtr.Zero : ((global::Java.Lang.Object) item).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both object wrappers stay reachable until the call returns. No local references
				// were created here, so nothing is deleted.
				global::System.GC.KeepAlive (formActivityIntent);
				global::System.GC.KeepAlive (item);
			}
		}

		/// <summary>
		/// Cached callback for the overload that takes only a form id string.
		/// </summary>
		static Delegate? cb_startFormActivity_Ljava_lang_String_;
		static Delegate GetStartFormActivity_Ljava_lang_String_Handler ()
		{
			if (cb_startFormActivity_Ljava_lang_String_ is null)
				cb_startFormActivity_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_StartFormActivity_Ljava_lang_String_);
			return cb_startFormActivity_Ljava_lang_String_;
		}

		static void n_StartFormActivity_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_formId)
		{
			var __this = global::Java.Lang.Object.GetObject<LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var formId = JNIEnv.GetString (native_formId, JniHandleOwnership.DoNotTransfer);
			__this.StartFormActivity (formId);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='LocationActivity']/method[@name='startFormActivity' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("startFormActivity", "(Ljava/lang/String;)V", "GetStartFormActivity_Ljava_lang_String_Handler")]
		public virtual unsafe void StartFormActivity (string? formId)
		{
			// Creates the only local reference in this overload, and the finally block deletes it
			// after the call.
			IntPtr native_formId = JNIEnv.NewString (formId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_formId);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("startFormActivity.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_formId);
			}
		}

		/// <summary>
		/// Cached callback for the string-and-boolean overload.
		/// </summary>
		static Delegate? cb_startFormActivity_Ljava_lang_String_Z;
		static Delegate GetStartFormActivity_Ljava_lang_String_ZHandler ()
		{
			if (cb_startFormActivity_Ljava_lang_String_Z is null)
				cb_startFormActivity_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_V) n_StartFormActivity_Ljava_lang_String_Z);
			return cb_startFormActivity_Ljava_lang_String_Z;
		}

		static void n_StartFormActivity_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_formId, bool updateCountsOnReturnFromForm)
		{
			var __this = global::Java.Lang.Object.GetObject<LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var formId = JNIEnv.GetString (native_formId, JniHandleOwnership.DoNotTransfer);
			__this.StartFormActivity (formId, updateCountsOnReturnFromForm);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='LocationActivity']/method[@name='startFormActivity' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("startFormActivity", "(Ljava/lang/String;Z)V", "GetStartFormActivity_Ljava_lang_String_ZHandler")]
		public virtual unsafe void StartFormActivity (string? formId, bool updateCountsOnReturnFromForm)
		{
			const string __id = "startFormActivity.(Ljava/lang/String;Z)V";
			// The string is the only local reference; the boolean travels by value in the second
			// slot.
			IntPtr native_formId = JNIEnv.NewString (formId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_formId);
				__args [1] = new JniArgumentValue (updateCountsOnReturnFromForm);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_formId);
			}
		}

		/// <summary>
		/// Cached callback for the overload taking a string, a boolean and a FormStackItem.
		/// </summary>
		static Delegate? cb_startFormActivity_Ljava_lang_String_ZLcom_obratra_fieldview_model_FormStackItem_;
		static Delegate GetStartFormActivity_Ljava_lang_String_ZLcom_obratra_fieldview_model_FormStackItem_Handler ()
		{
			if (cb_startFormActivity_Ljava_lang_String_ZLcom_obratra_fieldview_model_FormStackItem_ is null)
				cb_startFormActivity_Ljava_lang_String_ZLcom_obratra_fieldview_model_FormStackItem_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZL_V) n_StartFormActivity_Ljava_lang_String_ZLcom_obratra_fieldview_model_FormStackItem_);
			return cb_startFormActivity_Ljava_lang_String_ZLcom_obratra_fieldview_model_FormStackItem_;
		}

		static void n_StartFormActivity_Ljava_lang_String_ZLcom_obratra_fieldview_model_FormStackItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_formId, bool updateCountsOnReturnFromForm, IntPtr native_formStackItem)
		{
			var __this = global::Java.Lang.Object.GetObject<LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var formId = JNIEnv.GetString (native_formId, JniHandleOwnership.DoNotTransfer);
			var formStackItem = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormStackItem> (native_formStackItem, JniHandleOwnership.DoNotTransfer);
			__this.StartFormActivity (formId, updateCountsOnReturnFromForm, formStackItem);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='LocationActivity']/method[@name='startFormActivity' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean'] and parameter[3][@type='com.obratra.fieldview.model.FormStackItem']]"
		[Register ("startFormActivity", "(Ljava/lang/String;ZLcom/obratra/fieldview/model/FormStackItem;)V", "GetStartFormActivity_Ljava_lang_String_ZLcom_obratra_fieldview_model_FormStackItem_Handler")]
		public virtual unsafe void StartFormActivity (string? formId, bool updateCountsOnReturnFromForm, global::Com.Obratra.Fieldview.Model.FormStackItem? formStackItem)
		{
			const string __id = "startFormActivity.(Ljava/lang/String;ZLcom/obratra/fieldview/model/FormStackItem;)V";
			// The string gets a new local reference, while the FormStackItem passes its existing
			// handle. That is why the finally block both deletes and keeps alive.
			IntPtr native_formId = JNIEnv.NewString (formId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_formId);
				__args [1] = new JniArgumentValue (updateCountsOnReturnFromForm);
				// A null formStackItem becomes a zero handle for Java.
				__args [2] = new JniArgumentValue ((formStackItem == null) ? IntPtr.Zero : ((global::Java.Lang.Object) formStackItem).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_formId);
				global::System.GC.KeepAlive (formStackItem);
			}
		}

		/// <summary>
		/// Cached callback for the overload taking a string and a FormStackItem.
		/// </summary>
		static Delegate? cb_startFormActivity_Ljava_lang_String_Lcom_obratra_fieldview_model_FormStackItem_;
		static Delegate GetStartFormActivity_Ljava_lang_String_Lcom_obratra_fieldview_model_FormStackItem_Handler ()
		{
			if (cb_startFormActivity_Ljava_lang_String_Lcom_obratra_fieldview_model_FormStackItem_ is null)
				cb_startFormActivity_Ljava_lang_String_Lcom_obratra_fieldview_model_FormStackItem_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_StartFormActivity_Ljava_lang_String_Lcom_obratra_fieldview_model_FormStackItem_);
			return cb_startFormActivity_Ljava_lang_String_Lcom_obratra_fieldview_model_FormStackItem_;
		}

		static void n_StartFormActivity_Ljava_lang_String_Lcom_obratra_fieldview_model_FormStackItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_formId, IntPtr native_formStackItem)
		{
			var __this = global::Java.Lang.Object.GetObject<LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var formId = JNIEnv.GetString (native_formId, JniHandleOwnership.DoNotTransfer);
			var formStackItem = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormStackItem> (native_formStackItem, JniHandleOwnership.DoNotTransfer);
			__this.StartFormActivity (formId, formStackItem);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='LocationActivity']/method[@name='startFormActivity' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.obratra.fieldview.model.FormStackItem']]"
		[Register ("startFormActivity", "(Ljava/lang/String;Lcom/obratra/fieldview/model/FormStackItem;)V", "GetStartFormActivity_Ljava_lang_String_Lcom_obratra_fieldview_model_FormStackItem_Handler")]
		public virtual unsafe void StartFormActivity (string? formId, global::Com.Obratra.Fieldview.Model.FormStackItem? formStackItem)
		{
			const string __id = "startFormActivity.(Ljava/lang/String;Lcom/obratra/fieldview/model/FormStackItem;)V";
			// Same cleanup split as the three-argument overload: delete the string reference and
			// keep the item wrapper alive.
			IntPtr native_formId = JNIEnv.NewString (formId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_formId);
				__args [1] = new JniArgumentValue ((formStackItem == null) ? IntPtr.Zero : ((global::Java.Lang.Object) formStackItem).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_formId);
				global::System.GC.KeepAlive (formStackItem);
			}
		}

		/// <summary>
		/// Four startFormTemplateActivity overloads follow. They identify the form by a string id
		/// or a long template id.
		/// </summary>
		static Delegate? cb_startFormTemplateActivity_Ljava_lang_String_;
		static Delegate GetStartFormTemplateActivity_Ljava_lang_String_Handler ()
		{
			if (cb_startFormTemplateActivity_Ljava_lang_String_ is null)
				cb_startFormTemplateActivity_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_StartFormTemplateActivity_Ljava_lang_String_);
			return cb_startFormTemplateActivity_Ljava_lang_String_;
		}

		static void n_StartFormTemplateActivity_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_formId)
		{
			var __this = global::Java.Lang.Object.GetObject<LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var formId = JNIEnv.GetString (native_formId, JniHandleOwnership.DoNotTransfer);
			__this.StartFormTemplateActivity (formId);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='LocationActivity']/method[@name='startFormTemplateActivity' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("startFormTemplateActivity", "(Ljava/lang/String;)V", "GetStartFormTemplateActivity_Ljava_lang_String_Handler")]
		public virtual unsafe void StartFormTemplateActivity (string? formId)
		{
			// Only local reference in this overload; deleted in finally.
			IntPtr native_formId = JNIEnv.NewString (formId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_formId);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("startFormTemplateActivity.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_formId);
			}
		}

		/// <summary>
		/// Cached callback for the overload taking a string id, an image id, a Location and two
		/// floats.
		/// </summary>
		static Delegate? cb_startFormTemplateActivity_Ljava_lang_String_JLcom_obratra_fieldview_model_Location_FF;
		static Delegate GetStartFormTemplateActivity_Ljava_lang_String_JLcom_obratra_fieldview_model_Location_FFHandler ()
		{
			if (cb_startFormTemplateActivity_Ljava_lang_String_JLcom_obratra_fieldview_model_Location_FF is null)
				cb_startFormTemplateActivity_Ljava_lang_String_JLcom_obratra_fieldview_model_Location_FF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJLFF_V) n_StartFormTemplateActivity_Ljava_lang_String_JLcom_obratra_fieldview_model_Location_FF);
			return cb_startFormTemplateActivity_Ljava_lang_String_JLcom_obratra_fieldview_model_Location_FF;
		}

		static void n_StartFormTemplateActivity_Ljava_lang_String_JLcom_obratra_fieldview_model_Location_FF (IntPtr jnienv, IntPtr native__this, IntPtr native_formId, long elementImageId, IntPtr native_selectedLocation, float xPos, float yPos)
		{
			var __this = global::Java.Lang.Object.GetObject<LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var formId = JNIEnv.GetString (native_formId, JniHandleOwnership.DoNotTransfer);
			// Only formId and selectedLocation are references. elementImageId, xPos and yPos
			// arrive as primitives.
			var selectedLocation = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (native_selectedLocation, JniHandleOwnership.DoNotTransfer);
			__this.StartFormTemplateActivity (formId, elementImageId, selectedLocation, xPos, yPos);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='LocationActivity']/method[@name='startFormTemplateActivity' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long'] and parameter[3][@type='com.obratra.fieldview.model.Location'] and parameter[4][@type='float'] and parameter[5][@type='float']]"
		[Register ("startFormTemplateActivity", "(Ljava/lang/String;JLcom/obratra/fieldview/model/Location;FF)V", "GetStartFormTemplateActivity_Ljava_lang_String_JLcom_obratra_fieldview_model_Location_FFHandler")]
		public virtual unsafe void StartFormTemplateActivity (string? formId, long elementImageId, global::Com.Obratra.Fieldview.Model.Location? selectedLocation, float xPos, float yPos)
		{
			const string __id = "startFormTemplateActivity.(Ljava/lang/String;JLcom/obratra/fieldview/model/Location;FF)V";
			IntPtr native_formId = JNIEnv.NewString (formId);
			try {
				// Five slots in signature order: string, long, Location, float, float. Swapping
				// xPos and yPos, say 120.5f and 80f, compiles and reaches Java with the
				// coordinates exchanged.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_formId);
				__args [1] = new JniArgumentValue (elementImageId);
				__args [2] = new JniArgumentValue ((selectedLocation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) selectedLocation).Handle);
				__args [3] = new JniArgumentValue (xPos);
				__args [4] = new JniArgumentValue (yPos);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes the formId reference and keeps the Location wrapper alive until the call
				// is over.
				JNIEnv.DeleteLocalRef (native_formId);
				global::System.GC.KeepAlive (selectedLocation);
			}
		}

		/// <summary>
		/// Cached callback for the overload taking a long template id and a FormStackItem.
		/// </summary>
		static Delegate? cb_startFormTemplateActivity_JLcom_obratra_fieldview_model_FormStackItem_;
		static Delegate GetStartFormTemplateActivity_JLcom_obratra_fieldview_model_FormStackItem_Handler ()
		{
			if (cb_startFormTemplateActivity_JLcom_obratra_fieldview_model_FormStackItem_ is null)
				cb_startFormTemplateActivity_JLcom_obratra_fieldview_model_FormStackItem_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJL_V) n_StartFormTemplateActivity_JLcom_obratra_fieldview_model_FormStackItem_);
			return cb_startFormTemplateActivity_JLcom_obratra_fieldview_model_FormStackItem_;
		}

		static void n_StartFormTemplateActivity_JLcom_obratra_fieldview_model_FormStackItem_ (IntPtr jnienv, IntPtr native__this, long formTemplateId, IntPtr native_formStackItem)
		{
			var __this = global::Java.Lang.Object.GetObject<LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var formStackItem = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormStackItem> (native_formStackItem, JniHandleOwnership.DoNotTransfer);
			__this.StartFormTemplateActivity (formTemplateId, formStackItem);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='LocationActivity']/method[@name='startFormTemplateActivity' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='com.obratra.fieldview.model.FormStackItem']]"
		[Register ("startFormTemplateActivity", "(JLcom/obratra/fieldview/model/FormStackItem;)V", "GetStartFormTemplateActivity_JLcom_obratra_fieldview_model_FormStackItem_Handler")]
		public virtual unsafe void StartFormTemplateActivity (long formTemplateId, global::Com.Obratra.Fieldview.Model.FormStackItem? formStackItem)
		{
			const string __id = "startFormTemplateActivity.(JLcom/obratra/fieldview/model/FormStackItem;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (formTemplateId);
				// A null formStackItem becomes a zero handle. No local reference is created, so
				// only KeepAlive is needed.
				__args [1] = new JniArgumentValue ((formStackItem == null) ? IntPtr.Zero : ((global::Java.Lang.Object) formStackItem).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (formStackItem);
			}
		}

		/// <summary>
		/// Cached callback for the overload taking a long template id and a barcode string.
		/// </summary>
		static Delegate? cb_startFormTemplateActivity_JLjava_lang_String_;
		static Delegate GetStartFormTemplateActivity_JLjava_lang_String_Handler ()
		{
			if (cb_startFormTemplateActivity_JLjava_lang_String_ is null)
				cb_startFormTemplateActivity_JLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJL_V) n_StartFormTemplateActivity_JLjava_lang_String_);
			return cb_startFormTemplateActivity_JLjava_lang_String_;
		}

		static void n_StartFormTemplateActivity_JLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, long formTemplateId, IntPtr native_barcode)
		{
			var __this = global::Java.Lang.Object.GetObject<LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The barcode arrives as a Java string here, unlike the scan callbacks above, which
			// receive BarcodeResult objects.
			var barcode = JNIEnv.GetString (native_barcode, JniHandleOwnership.DoNotTransfer);
			__this.StartFormTemplateActivity (formTemplateId, barcode);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='LocationActivity']/method[@name='startFormTemplateActivity' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.lang.String']]"
		[Register ("startFormTemplateActivity", "(JLjava/lang/String;)V", "GetStartFormTemplateActivity_JLjava_lang_String_Handler")]
		public virtual unsafe void StartFormTemplateActivity (long formTemplateId, string? barcode)
		{
			const string __id = "startFormTemplateActivity.(JLjava/lang/String;)V";
			// The barcode string is the only local reference in this overload.
			IntPtr native_barcode = JNIEnv.NewString (barcode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (formTemplateId);
				__args [1] = new JniArgumentValue (native_barcode);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_barcode);
			}
		}

		/// <summary>
		/// Cached callback for the overload taking two longs, a Location and two floats.
		/// </summary>
		static Delegate? cb_startFormTemplateActivity_JJLcom_obratra_fieldview_model_Location_FF;
		static Delegate GetStartFormTemplateActivity_JJLcom_obratra_fieldview_model_Location_FFHandler ()
		{
			if (cb_startFormTemplateActivity_JJLcom_obratra_fieldview_model_Location_FF is null)
				cb_startFormTemplateActivity_JJLcom_obratra_fieldview_model_Location_FF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJJLFF_V) n_StartFormTemplateActivity_JJLcom_obratra_fieldview_model_Location_FF);
			return cb_startFormTemplateActivity_JJLcom_obratra_fieldview_model_Location_FF;
		}

		static void n_StartFormTemplateActivity_JJLcom_obratra_fieldview_model_Location_FF (IntPtr jnienv, IntPtr native__this, long formTemplateId, long elementImageId, IntPtr native_selectedLocation, float xPos, float yPos)
		{
			var __this = global::Java.Lang.Object.GetObject<LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var selectedLocation = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (native_selectedLocation, JniHandleOwnership.DoNotTransfer);
			// Same argument layout as the string-id variant, except that the form is given by a
			// long template id.
			__this.StartFormTemplateActivity (formTemplateId, elementImageId, selectedLocation, xPos, yPos);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='LocationActivity']/method[@name='startFormTemplateActivity' and count(parameter)=5 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='com.obratra.fieldview.model.Location'] and parameter[4][@type='float'] and parameter[5][@type='float']]"
		[Register ("startFormTemplateActivity", "(JJLcom/obratra/fieldview/model/Location;FF)V", "GetStartFormTemplateActivity_JJLcom_obratra_fieldview_model_Location_FFHandler")]
		public virtual unsafe void StartFormTemplateActivity (long formTemplateId, long elementImageId, global::Com.Obratra.Fieldview.Model.Location? selectedLocation, float xPos, float yPos)
		{
			const string __id = "startFormTemplateActivity.(JJLcom/obratra/fieldview/model/Location;FF)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (formTemplateId);
				__args [1] = new JniArgumentValue (elementImageId);
				// A null selectedLocation becomes a zero handle. Slot order follows long, long,
				// Location, float, float.
				__args [2] = new JniArgumentValue ((selectedLocation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) selectedLocation).Handle);
				__args [3] = new JniArgumentValue (xPos);
				__args [4] = new JniArgumentValue (yPos);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// No strings were converted, so cleanup is only keeping the Location wrapper
				// alive.
				global::System.GC.KeepAlive (selectedLocation);
			}
		}

		/// <summary>
		/// Cached callback for startGalleryForTask.
		/// </summary>
		static Delegate? cb_startGalleryForTask;
		static Delegate GetStartGalleryForTaskHandler ()
		{
			if (cb_startGalleryForTask is null)
				cb_startGalleryForTask = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StartGalleryForTask);
			return cb_startGalleryForTask;
		}

		static void n_StartGalleryForTask (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StartGalleryForTask ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='LocationActivity']/method[@name='startGalleryForTask' and count(parameter)=0]"
		[Register ("startGalleryForTask", "()V", "GetStartGalleryForTaskHandler")]
		public virtual unsafe void StartGalleryForTask ()
		{
			// Parameterless forward; pairs by name with StartCameraForTask above.
			const string __id = "startGalleryForTask.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Cached callback for startSync. StartSync serves the IStartSync interface this class
		/// declares.
		/// </summary>
		static Delegate? cb_startSync;
		static Delegate GetStartSyncHandler ()
		{
			if (cb_startSync is null)
				cb_startSync = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StartSync);
			return cb_startSync;
		}

		static void n_StartSync (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<LocationActivity> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java calls this when a managed subclass overrides startSync, and it runs that
			// override.
			__this.StartSync ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.activity']/class[@name='LocationActivity']/method[@name='startSync' and count(parameter)=0]"
		[Register ("startSync", "()V", "GetStartSyncHandler")]
		public virtual unsafe void StartSync ()
		{
			const string __id = "startSync.()V";
			// Forwards to Java. OnSyncCompleted above is the callback named for the end of a sync,
			// but this wrapper does not connect the two.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
	}
}
