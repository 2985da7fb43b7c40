/*
 * Wraps a Java model object so that managed code reads and writes its fields through JNI. Each
 * property getter or setter looks up a Java method by name and signature in the shared static
 * member table and invokes it on this instance's handle. Going the other way, each overridable
 * member has a static n_ callback and a lazily cached delegate that Java reaches when a managed
 * subclass overrides the member; the callback finds the managed peer and calls the virtual
 * property. The public constructors create the Java object in two steps, unless a handle is
 * already attached. Strings, lists and rectangles cross as references that each path either
 * deletes or hands to a converter that owns them.
 */
using System;
using Android.Runtime;

namespace Com.Obratra.Fieldview.Model {
	[global::Android.Runtime.Register ("com/obratra/fieldview/model/Location", DoNotGenerateAcw=true)]
	public partial class Location : global::Java.Lang.Object {
		/// <summary>
		/// Active and NotActive (1 and 0) are bound to Java status constants by field name; as C#
		/// constants their values are built into callers and do not follow later Java changes.
		/// </summary>
		[global::Android.Runtime.Register ("ACTIVE")]
		public const int Active = (int) 1;

		[global::Android.Runtime.Register ("NOT_ACTIVE")]
		public const int NotActive = (int) 0;

		/// <summary>
		/// RootDescription and RootId are only declared here; nothing in this class compares them
		/// with the object that the static Root property returns.
		/// </summary>
		[global::Android.Runtime.Register ("ROOT_DESCRIPTION")]
		public const string RootDescription = "root";

		[global::Android.Runtime.Register ("ROOT_ID")]
		public const int RootId = (int) 0;


		/// <summary>
		/// The new modifier hides the base member, so code in this type gets the JNI class handle
		/// of this Java class rather than the base class's one.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Handing back the shared table lets the base class find this type's Java class and
			// cached method IDs.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			// ThresholdClass and ThresholdType report this class's Java class and managed type;
			// the base uses them to decide when a call on a managed subclass must skip virtual
			// dispatch and run this class's Java method directly, so an override that calls base
			// does not loop back into itself.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// This is the managed type registered with the member table at the bottom of the
			// class.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists; transfer
		/// says whether this peer takes ownership of javaReference or must leave it with the
		/// caller.
		/// </summary>
		protected Location (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Location () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When Java constructs a managed subclass, the handle is set before this body runs;
			// returning here keeps the existing object instead of making a second one.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The id is the JNI signature of the no-argument Java constructor and has to match it
			// exactly, or the lookup fails when this constructor first runs.
			const string __id = "()V";
			// Passing the runtime type rather than Location lets a managed subclass get an
			// instance of its own Java counterpart class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// SetHandle has to come before FinishCreateInstance so the peer is registered by the
			// time the Java constructor runs and a callback into an override can find this object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// FinishCreateInstance completes construction with the same signature and arguments
			// given to StartCreateInstance; the two calls must stay paired.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe Location (string? description) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The early return has the same reason as in the parameterless constructor: a handle
			// set by Java must not be replaced.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "(Ljava/lang/String;)V";
			// NewString makes a Java string as a local reference; the finally block deletes it
			// whether construction succeeds or throws.
			IntPtr native_description = global::Android.Runtime.JNIEnv.NewString (description);
			try {
				// The argument array lives on the stack for this call only, and its length has to
				// equal the number of parameters in the signature.
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_description);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Deleting the local reference after the call does not free a string that the Java
				// constructor stored, since Java keeps its own reference to anything it keeps; it
				// only frees a slot in the JNI local reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_description);
			}
		}

		[global::Android.Runtime.Register (".ctor", "(JLjava/lang/String;)V", "")]
		public unsafe Location (long elementId, string? description) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the other constructors: an attached handle means Java already built
			// the object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// In this signature J stands for a Java long, followed by a String; the argument slots
			// below must follow that order.
			const string __id = "(JLjava/lang/String;)V";
			IntPtr native_description = global::Android.Runtime.JNIEnv.NewString (description);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// The long travels by value with no reference behind it, so only the string handle
				// needs cleanup in the finally block.
				__args [0] = new global::Java.Interop.JniArgumentValue (elementId);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_description);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_description);
			}
		}

		[global::Android.Runtime.Register (".ctor", "(JLjava/lang/String;J)V", "")]
		public unsafe Location (long elementId, string? description, long parentId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard: skip creation when Java already supplied the handle.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Signature long, String, long; for example new Location(5, "Hall", 7) fills slot 0
			// with 5, slot 1 with the string handle and slot 2 with 7.
			const string __id = "(JLjava/lang/String;J)V";
			IntPtr native_description = global::Android.Runtime.JNIEnv.NewString (description);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (elementId);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_description);
				// parentId goes last to match the final J in the signature; swapping slots would
				// pass values to the wrong Java parameters without any error.
				__args [2] = new global::Java.Interop.JniArgumentValue (parentId);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Only the string needs deleting; the two longs hold no references.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_description);
			}
		}

		/// <summary>
		/// Holds the delegate that Java calls for getAssetCount when a managed subclass overrides
		/// AssetCount; it stays null until first requested.
		/// </summary>
		static Delegate? cb_getAssetCount;
#pragma warning disable 0169
		static Delegate GetGetAssetCountHandler ()
		{
			// The Register attribute on AssetCount names this handler method, and the runtime
			// calls it when wiring the override; CreateDelegate wraps the callback so that a
			// managed exception raised inside it is dealt with before control goes back to Java.
			if (cb_getAssetCount == null)
				cb_getAssetCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAssetCount);
			return cb_getAssetCount;
		}

		/// <summary>
		/// Java calls this with its environment pointer and the handle of the Java object whose
		/// method ran.
		/// </summary>
		static int n_GetAssetCount (nint jnienv, nint native__this)
		{
			// DoNotTransfer because the handle belongs to the calling Java frame; the lookup
			// yields the managed peer for that object, and the null-forgiving operator takes for
			// granted that one exists.
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Reading the virtual property reaches the subclass override, which is the point of
			// routing the Java call here.
			return __this.AssetCount;
		}

		/// <summary>
		/// Same lazy caching, for the setAssetCount callback.
		/// </summary>
		static Delegate? cb_setAssetCount_I;
#pragma warning disable 0169
		static Delegate GetSetAssetCount_IHandler ()
		{
			// Built once and then reused by each later registration request.
			if (cb_setAssetCount_I == null)
				cb_setAssetCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetAssetCount_I);
			return cb_setAssetCount_I;
		}

		/// <summary>
		/// The int arrives by value straight from Java, with nothing to convert or release.
		/// </summary>
		static void n_SetAssetCount_I (nint jnienv, nint native__this, int assetCount)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Assigning through the virtual setter runs the managed override.
			__this.AssetCount = assetCount;
		}

		/// <summary>
		/// AssetCount keeps no managed storage; each read and write is a JNI call, so the value
		/// always reflects the Java object, at the cost of crossing the boundary every time.
		/// </summary>
		public virtual unsafe int AssetCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Location']/method[@name='getAssetCount' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getAssetCount", "()I", "GetGetAssetCountHandler")]
			get {
				// The id joins the Java method name and its JNI signature; the member table caches
				// the method ID under this string, so a mismatch with the Java class surfaces only
				// when the getter runs.
				const string __id = "getAssetCount.()I";
				
				// Null arguments because getAssetCount takes none; the int result comes back
				// directly with no reference to free.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Location']/method[@name='setAssetCount' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setAssetCount", "(I)V", "GetSetAssetCount_IHandler")]
			set {
				// The setter's id uses signature (I)V: one int in, nothing returned.
				const string __id = "setAssetCount.(I)V";
				
				// One slot for the single int parameter.
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				// For a plain Location this is a Java virtual call, so a Java-side override of
				// setAssetCount runs.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Callback cache for getBottom, filled on first request.
		/// </summary>
		static Delegate? cb_getBottom;
#pragma warning disable 0169
		static Delegate GetGetBottomHandler ()
		{
			// Created once per type and reused afterwards.
			if (cb_getBottom == null)
				cb_getBottom = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetBottom);
			return cb_getBottom;
		}

		/// <summary>
		/// Java's call into a managed override of Bottom lands here.
		/// </summary>
		static int n_GetBottom (nint jnienv, nint native__this)
		{
			// The handle stays owned by Java; the call only finds the matching managed peer.
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Goes through the virtual property so that the subclass value is the one returned.
			return __this.Bottom;
		}

		static Delegate? cb_setBottom_I;
#pragma warning disable 0169
		static Delegate GetSetBottom_IHandler ()
		{
			// Same lazy creation for the setBottom callback.
			if (cb_setBottom_I == null)
				cb_setBottom_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetBottom_I);
			return cb_setBottom_I;
		}

		/// <summary>
		/// The new bottom value arrives as a plain int.
		/// </summary>
		static void n_SetBottom_I (nint jnienv, nint native__this, int bottom)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The virtual setter forwards the value to the override.
			__this.Bottom = bottom;
		}

		/// <summary>
		/// Bottom is one of four int edges, with Left, Right and Top; this wrapper neither checks
		/// that they form a valid box nor ties them to PositionWithinImage or SetRectF.
		/// </summary>
		public virtual unsafe int Bottom {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Location']/method[@name='getBottom' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getBottom", "()I", "GetGetBottomHandler")]
			get {
				const string __id = "getBottom.()I";
				
				// The value is read from the Java object on every access.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Location']/method[@name='setBottom' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setBottom", "(I)V", "GetSetBottom_IHandler")]
			set {
				const string __id = "setBottom.(I)V";
				
				// A single stack slot carries the int.
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				// Writes straight into the Java object; there is no managed field to keep in step.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getCalibrationCount;
#pragma warning disable 0169
		static Delegate GetGetCalibrationCountHandler ()
		{
			// Lazily made delegate for getCalibrationCount.
			if (cb_getCalibrationCount == null)
				cb_getCalibrationCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCalibrationCount);
			return cb_getCalibrationCount;
		}

		static int n_GetCalibrationCount (nint jnienv, nint native__this)
		{
			// DoNotTransfer leaves the calling frame's reference alone.
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Returns whatever the managed override reports.
			return __this.CalibrationCount;
		}

		static Delegate? cb_setCalibrationCount_I;
#pragma warning disable 0169
		static Delegate GetSetCalibrationCount_IHandler ()
		{
			// Lazily made delegate for setCalibrationCount.
			if (cb_setCalibrationCount_I == null)
				cb_setCalibrationCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetCalibrationCount_I);
			return cb_setCalibrationCount_I;
		}

		static void n_SetCalibrationCount_I (nint jnienv, nint native__this, int calibrationCount)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Hands the count to the virtual setter, so the override decides what is stored.
			__this.CalibrationCount = calibrationCount;
		}

		/// <summary>
		/// CalibrationCount is a Java int read and written through JNI; this wrapper applies no
		/// range check, so negative values pass through.
		/// </summary>
		public virtual unsafe int CalibrationCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Location']/method[@name='getCalibrationCount' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCalibrationCount", "()I", "GetGetCalibrationCountHandler")]
			get {
				const string __id = "getCalibrationCount.()I";
				
				// The result is the Java method's return value, unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Location']/method[@name='setCalibrationCount' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setCalibrationCount", "(I)V", "GetSetCalibrationCount_IHandler")]
			set {
				const string __id = "setCalibrationCount.(I)V";
				
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				// The value goes to Java unchecked.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getChildCount;
#pragma warning disable 0169
		static Delegate GetGetChildCountHandler ()
		{
			// Lazily made delegate for getChildCount.
			if (cb_getChildCount == null)
				cb_getChildCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetChildCount);
			return cb_getChildCount;
		}

		static int n_GetChildCount (nint jnienv, nint native__this)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Calls the overridden property on the managed peer.
			return __this.ChildCount;
		}

		static Delegate? cb_setChildCount_I;
#pragma warning disable 0169
		static Delegate GetSetChildCount_IHandler ()
		{
			// Lazily made delegate for setChildCount.
			if (cb_setChildCount_I == null)
				cb_setChildCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetChildCount_I);
			return cb_setChildCount_I;
		}

		static void n_SetChildCount_I (nint jnienv, nint native__this, int childCount)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Forwards the count Java passed to the override.
			__this.ChildCount = childCount;
		}

		/// <summary>
		/// ChildCount is a plain int property on the Java object; nothing here links it to ParentId
		/// or to how many Location objects are children.
		/// </summary>
		public virtual unsafe int ChildCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Location']/method[@name='getChildCount' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getChildCount", "()I", "GetGetChildCountHandler")]
			get {
				const string __id = "getChildCount.()I";
				
				// Read fresh from Java on each access.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Location']/method[@name='setChildCount' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setChildCount", "(I)V", "GetSetChildCount_IHandler")]
			set {
				const string __id = "setChildCount.(I)V";
				
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				// Sent as a single int argument.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cache for the getColour callback, which returns an object reference rather than a
		/// number.
		/// </summary>
		static Delegate? cb_getColour;
#pragma warning disable 0169
		static Delegate GetGetColourHandler ()
		{
			if (cb_getColour == null)
				cb_getColour = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetColour);
			return cb_getColour;
		}

		/// <summary>
		/// The return type is a handle because the Java method returns a String reference.
		/// </summary>
		static nint n_GetColour (nint jnienv, nint native__this)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// NewString makes a new local reference for Java; JNI frees local references made
			// during a native call when it returns, so none is deleted here.
			return global::Android.Runtime.JNIEnv.NewString (__this.Colour);
		}

		static Delegate? cb_setColour_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetColour_Ljava_lang_String_Handler ()
		{
			// Lazily made delegate for setColour.
			if (cb_setColour_Ljava_lang_String_ == null)
				cb_setColour_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetColour_Ljava_lang_String_);
			return cb_setColour_Ljava_lang_String_;
		}

		static void n_SetColour_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_colour)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer reads the text without deleting the reference the caller still owns;
			// the variable is nullable, so a Java null can reach the setter.
			string? colour = global::Android.Runtime.JNIEnv.GetString (native_colour, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The converted managed string goes to the override.
			__this.Colour = colour;
		}

		/// <summary>
		/// Colour is a Java String passed through as text; this wrapper does not parse or check its
		/// format.
		/// </summary>
		public virtual unsafe string? Colour {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Location']/method[@name='getColour' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getColour", "()Ljava/lang/String;", "GetGetColourHandler")]
			get {
				const string __id = "getColour.()Ljava/lang/String;";
				
				// The Java call returns a local reference to the string.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString delete that local reference after copying the
				// characters, so the getter needs no finally block.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Location']/method[@name='setColour' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setColour", "(Ljava/lang/String;)V", "GetSetColour_Ljava_lang_String_Handler")]
			set {
				const string __id = "setColour.(Ljava/lang/String;)V";
				// Converts the managed text into a Java string local reference owned by this
				// setter.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					// Java receives the string handle in its single argument slot.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Freed in finally so that a throwing Java call does not leak the local
					// reference.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate? cb_getCurrentWorkFlowId;
#pragma warning disable 0169
		static Delegate GetGetCurrentWorkFlowIdHandler ()
		{
			// Lazily made delegate for getCurrentWorkFlowId.
			if (cb_getCurrentWorkFlowId == null)
				cb_getCurrentWorkFlowId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCurrentWorkFlowId);
			return cb_getCurrentWorkFlowId;
		}

		static nint n_GetCurrentWorkFlowId (nint jnienv, nint native__this)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Returns the override's text to Java as a fresh local reference that JNI releases
			// after the call.
			return global::Android.Runtime.JNIEnv.NewString (__this.CurrentWorkFlowId);
		}

		static Delegate? cb_setCurrentWorkFlowId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCurrentWorkFlowId_Ljava_lang_String_Handler ()
		{
			// Lazily made delegate for setCurrentWorkFlowId.
			if (cb_setCurrentWorkFlowId_Ljava_lang_String_ == null)
				cb_setCurrentWorkFlowId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCurrentWorkFlowId_Ljava_lang_String_);
			return cb_setCurrentWorkFlowId_Ljava_lang_String_;
		}

		static void n_SetCurrentWorkFlowId_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_currentWorkFlowId)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The reference stays with Java; only the characters are copied out.
			string? currentWorkFlowId = global::Android.Runtime.JNIEnv.GetString (native_currentWorkFlowId, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.CurrentWorkFlowId = currentWorkFlowId;
		}

		/// <summary>
		/// CurrentWorkFlowId is a Java String, unlike the long-typed WorkFlowTemplateId and
		/// WorkFlowTemplateDetailId below.
		/// </summary>
		public virtual unsafe string? CurrentWorkFlowId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Location']/method[@name='getCurrentWorkFlowId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCurrentWorkFlowId", "()Ljava/lang/String;", "GetGetCurrentWorkFlowIdHandler")]
			get {
				const string __id = "getCurrentWorkFlowId.()Ljava/lang/String;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned local reference is consumed and deleted by GetString.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Location']/method[@name='setCurrentWorkFlowId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setCurrentWorkFlowId", "(Ljava/lang/String;)V", "GetSetCurrentWorkFlowId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCurrentWorkFlowId.(Ljava/lang/String;)V";
				// A local reference is made here and is released in finally.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Runs even if the Java setter throws.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate? cb_getDescription;
#pragma warning disable 0169
		static Delegate GetGetDescriptionHandler ()
		{
			// Lazily made delegate for getDescription.
			if (cb_getDescription == null)
				cb_getDescription = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDescription);
			return cb_getDescription;
		}

		static nint n_GetDescription (nint jnienv, nint native__this)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Gives Java a new string reference holding the override's description.
			return global::Android.Runtime.JNIEnv.NewString (__this.Description);
		}

		static Delegate? cb_setDescription_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetDescription_Ljava_lang_String_Handler ()
		{
			// Lazily made delegate for setDescription.
			if (cb_setDescription_Ljava_lang_String_ == null)
				cb_setDescription_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDescription_Ljava_lang_String_);
			return cb_setDescription_Ljava_lang_String_;
		}

		static void n_SetDescription_Ljava_lang_String_ (nint jnienv, nint native__this, nint native_description)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Copies the text without taking ownership of the caller's reference.
			string? description = global::Android.Runtime.JNIEnv.GetString (native_description, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Description = description;
		}

		/// <summary>
		/// Description is the same Java field that the string-taking constructors fill at creation.
		/// </summary>
		public virtual unsafe string? Description {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Location']/method[@name='getDescription' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler")]
			get {
				const string __id = "getDescription.()Ljava/lang/String;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString takes over the returned reference and frees it.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Location']/method[@name='setDescription' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("setDescription", "(Ljava/lang/String;)V", "GetSetDescription_Ljava_lang_String_Handler")]
			set {
				const string __id = "setDescription.(Ljava/lang/String;)V";
				// The setter owns the new string reference until the finally block frees it.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleted after the call whether it returns normally or throws.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate? cb_getDocumentCount;
#pragma warning disable 0169
		static Delegate GetGetDocumentCountHandler ()
		{
			// Lazily made delegate for getDocumentCount.
			if (cb_getDocumentCount == null)
				cb_getDocumentCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDocumentCount);
			return cb_getDocumentCount;
		}

		static int n_GetDocumentCount (nint jnienv, nint native__this)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Reports the override's count back to Java.
			return __this.DocumentCount;
		}

		static Delegate? cb_setDocumentCount_I;
#pragma warning disable 0169
		static Delegate GetSetDocumentCount_IHandler ()
		{
			// Lazily made delegate for setDocumentCount.
			if (cb_setDocumentCount_I == null)
				cb_setDocumentCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetDocumentCount_I);
			return cb_setDocumentCount_I;
		}

		static void n_SetDocumentCount_I (nint jnienv, nint native__this, int documentCount)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The virtual setter receives the int Java supplied.
			__this.DocumentCount = documentCount;
		}

		/// <summary>
		/// DocumentCount is an int kept only on the Java object.
		/// </summary>
		public virtual unsafe int DocumentCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Location']/method[@name='getDocumentCount' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDocumentCount", "()I", "GetGetDocumentCountHandler")]
			get {
				const string __id = "getDocumentCount.()I";
				
				// Fetched through JNI on each read.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Location']/method[@name='setDocumentCount' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setDocumentCount", "(I)V", "GetSetDocumentCount_IHandler")]
			set {
				const string __id = "setDocumentCount.(I)V";
				
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				// Stored by the Java method; nothing is cached here.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getElementId;
#pragma warning disable 0169
		static Delegate GetGetElementIdHandler ()
		{
			// Lazily made delegate for getElementId, whose result is a Java long.
			if (cb_getElementId == null)
				cb_getElementId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetElementId);
			return cb_getElementId;
		}

		static long n_GetElementId (nint jnienv, nint native__this)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The 64-bit id passes back to Java as is.
			return __this.ElementId;
		}

		static Delegate? cb_setElementId_J;
#pragma warning disable 0169
		static Delegate GetSetElementId_JHandler ()
		{
			// Lazily made delegate for setElementId.
			if (cb_setElementId_J == null)
				cb_setElementId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetElementId_J);
			return cb_setElementId_J;
		}

		static void n_SetElementId_J (nint jnienv, nint native__this, long elementId)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The long from Java goes straight to the override.
			__this.ElementId = elementId;
		}

		/// <summary>
		/// ElementId is a 64-bit Java long, the same value the two-argument and three-argument
		/// constructors pass first.
		/// </summary>
		public virtual unsafe long ElementId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Location']/method[@name='getElementId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getElementId", "()J", "GetGetElementIdHandler")]
			get {
				const string __id = "getElementId.()J";
				
				// The Int64 invoke is needed because the signature returns J; the Int32 form would
				// look up a method that does not exist.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Location']/method[@name='setElementId' and count(parameter)=1 and parameter[1][@type='long']]"
			[global::Android.Runtime.Register ("setElementId", "(J)V", "GetSetElementId_JHandler")]
			set {
				const string __id = "setElementId.(J)V";
				
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				// The long is carried whole in one argument slot.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getElementTypeId;
#pragma warning disable 0169
		static Delegate GetGetElementTypeIdHandler ()
		{
			// Lazily made delegate for getElementTypeId.
			if (cb_getElementTypeId == null)
				cb_getElementTypeId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetElementTypeId);
			return cb_getElementTypeId;
		}

		static int n_GetElementTypeId (nint jnienv, nint native__this)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Returns the override's type number to Java.
			return __this.ElementTypeId;
		}

		static Delegate? cb_setElementTypeId_I;
#pragma warning disable 0169
		static Delegate GetSetElementTypeId_IHandler ()
		{
			// Lazily made delegate for setElementTypeId.
			if (cb_setElementTypeId_I == null)
				cb_setElementTypeId_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetElementTypeId_I);
			return cb_setElementTypeId_I;
		}

		static void n_SetElementTypeId_I (nint jnienv, nint native__this, int elementTypeId)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Any int Java passes reaches the setter; nothing here restricts it.
			__this.ElementTypeId = elementTypeId;
		}

		/// <summary>
		/// ElementTypeId is a raw int; this wrapper does not limit it to the ElementType constants
		/// 1 and 2, so other numbers are stored as given.
		/// </summary>
		public virtual unsafe int ElementTypeId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Location']/method[@name='getElementTypeId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getElementTypeId", "()I", "GetGetElementTypeIdHandler")]
			get {
				const string __id = "getElementTypeId.()I";
				
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Location']/method[@name='setElementTypeId' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setElementTypeId", "(I)V", "GetSetElementTypeId_IHandler")]
			set {
				const string __id = "setElementTypeId.(I)V";
				
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				// The value goes to Java unchecked.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getFormCount;
#pragma warning disable 0169
		static Delegate GetGetFormCountHandler ()
		{
			// Lazily made delegate for getFormCount.
			if (cb_getFormCount == null)
				cb_getFormCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetFormCount);
			return cb_getFormCount;
		}

		static int n_GetFormCount (nint jnienv, nint native__this)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Returns the override's form count.
			return __this.FormCount;
		}

		static Delegate? cb_setFormCount_I;
#pragma warning disable 0169
		static Delegate GetSetFormCount_IHandler ()
		{
			// Lazily made delegate for setFormCount.
			if (cb_setFormCount_I == null)
				cb_setFormCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetFormCount_I);
			return cb_setFormCount_I;
		}

		static void n_SetFormCount_I (nint jnienv, nint native__this, int formCount)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The int Java passed goes to the managed setter.
			__this.FormCount = formCount;
		}

		/// <summary>
		/// FormCount is an int on the Java object with no managed copy.
		/// </summary>
		public virtual unsafe int FormCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Location']/method[@name='getFormCount' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getFormCount", "()I", "GetGetFormCountHandler")]
			get {
				const string __id = "getFormCount.()I";
				
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Location']/method[@name='setFormCount' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setFormCount", "(I)V", "GetSetFormCount_IHandler")]
			set {
				const string __id = "setFormCount.(I)V";
				
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				// Written in one JNI call.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getHasPlan;
#pragma warning disable 0169
		static Delegate GetGetHasPlanHandler ()
		{
			// Lazily made delegate for getHasPlan.
			if (cb_getHasPlan == null)
				cb_getHasPlan = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHasPlan);
			return cb_getHasPlan;
		}

		static int n_GetHasPlan (nint jnienv, nint native__this)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The override's int goes back to Java with no conversion.
			return __this.HasPlan;
		}

		static Delegate? cb_setHasPlan_I;
#pragma warning disable 0169
		static Delegate GetSetHasPlan_IHandler ()
		{
			// Lazily made delegate for setHasPlan.
			if (cb_setHasPlan_I == null)
				cb_setHasPlan_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetHasPlan_I);
			return cb_setHasPlan_I;
		}

		static void n_SetHasPlan_I (nint jnienv, nint native__this, int hasPlan)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The raw int is forwarded, whatever its value.
			__this.HasPlan = hasPlan;
		}

		/// <summary>
		/// HasPlan is an int in both directions, not a bool like HasTasks; the wrapper passes the
		/// number as it is, so code treating it as a flag has to choose its own test, such as
		/// comparing with zero.
		/// </summary>
		public virtual unsafe int HasPlan {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Location']/method[@name='getHasPlan' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getHasPlan", "()I", "GetGetHasPlanHandler")]
			get {
				const string __id = "getHasPlan.()I";
				
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Location']/method[@name='setHasPlan' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setHasPlan", "(I)V", "GetSetHasPlan_IHandler")]
			set {
				const string __id = "setHasPlan.(I)V";
				
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				// Any int, not only 0 or 1, is passed to Java.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_hasTasks;
#pragma warning disable 0169
		static Delegate GetHasTasksHandler ()
		{
			// Lazily made delegate for hasTasks, which returns a Java boolean.
			if (cb_hasTasks == null)
				cb_hasTasks = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasTasks);
			return cb_hasTasks;
		}

		static bool n_HasTasks (nint jnienv, nint native__this)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The bool goes back to Java as its boolean return value.
			return __this.HasTasks;
		}

		/// <summary>
		/// HasTasks has no setter and only one connector, so a managed subclass can override
		/// reading it but cannot assign it; its value comes from the Java method, and nothing here
		/// derives it from TaskCount or Tasks.
		/// </summary>
		public virtual unsafe bool HasTasks {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Location']/method[@name='hasTasks' and count(parameter)=0]"
			[global::Android.Runtime.Register ("hasTasks", "()Z", "GetHasTasksHandler")]
			get {
				const string __id = "hasTasks.()Z";
				
				// The Boolean invoke matches the ()Z signature.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_getLeft;
#pragma warning disable 0169
		static Delegate GetGetLeftHandler ()
		{
			// Lazily made delegate for getLeft.
			if (cb_getLeft == null)
				cb_getLeft = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetLeft);
			return cb_getLeft;
		}

		static int n_GetLeft (nint jnienv, nint native__this)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Returns the override's left edge.
			return __this.Left;
		}

		static Delegate? cb_setLeft_I;
#pragma warning disable 0169
		static Delegate GetSetLeft_IHandler ()
		{
			// Lazily made delegate for setLeft.
			if (cb_setLeft_I == null)
				cb_setLeft_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetLeft_I);
			return cb_setLeft_I;
		}

		static void n_SetLeft_I (nint jnienv, nint native__this, int left)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Forwards the left edge Java supplied.
			__this.Left = left;
		}

		/// <summary>
		/// Left is the int edge that pairs with Right; this wrapper does not require Left to be at
		/// most Right.
		/// </summary>
		public virtual unsafe int Left {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Location']/method[@name='getLeft' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getLeft", "()I", "GetGetLeftHandler")]
			get {
				const string __id = "getLeft.()I";
				
				// Fetched from Java on each read.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Location']/method[@name='setLeft' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setLeft", "(I)V", "GetSetLeft_IHandler")]
			set {
				const string __id = "setLeft.(I)V";
				
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				// Sent as one int argument.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getParentId;
#pragma warning disable 0169
		static Delegate GetGetParentIdHandler ()
		{
			// Lazily made delegate for getParentId.
			if (cb_getParentId == null)
				cb_getParentId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetParentId);
			return cb_getParentId;
		}

		static long n_GetParentId (nint jnienv, nint native__this)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The parent id goes back as a 64-bit value.
			return __this.ParentId;
		}

		static Delegate? cb_setParentId_J;
#pragma warning disable 0169
		static Delegate GetSetParentId_JHandler ()
		{
			// Lazily made delegate for setParentId.
			if (cb_setParentId_J == null)
				cb_setParentId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetParentId_J);
			return cb_setParentId_J;
		}

		static void n_SetParentId_J (nint jnienv, nint native__this, long parentId)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The long from Java is handed to the override.
			__this.ParentId = parentId;
		}

		/// <summary>
		/// ParentId is a Java long, the third argument of the widest constructor; the wrapper does
		/// not check it against RootId or any other id.
		/// </summary>
		public virtual unsafe long ParentId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Location']/method[@name='getParentId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getParentId", "()J", "GetGetParentIdHandler")]
			get {
				const string __id = "getParentId.()J";
				
				// The Int64 invoke matches the ()J signature.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Location']/method[@name='setParentId' and count(parameter)=1 and parameter[1][@type='long']]"
			[global::Android.Runtime.Register ("setParentId", "(J)V", "GetSetParentId_JHandler")]
			set {
				const string __id = "setParentId.(J)V";
				
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				// The long goes across in one slot.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getPoi;
#pragma warning disable 0169
		static Delegate GetGetPoiHandler ()
		{
			// Lazily made delegate for getPoi, which returns a Java list.
			if (cb_getPoi == null)
				cb_getPoi = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPoi);
			return cb_getPoi;
		}

		static nint n_GetPoi (nint jnienv, nint native__this)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle turns the override's managed list into a local reference for Java
			// to receive as the return value.
			return global::Android.Runtime.JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (__this.Poi);
		}

		static Delegate? cb_setPoi_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetPoi_Ljava_util_List_Handler ()
		{
			// Lazily made delegate for setPoi.
			if (cb_setPoi_Ljava_util_List_ == null)
				cb_setPoi_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPoi_Ljava_util_List_);
			return cb_setPoi_Ljava_util_List_;
		}

		static void n_SetPoi_Ljava_util_List_ (nint jnienv, nint native__this, nint native_poi)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// FromJniHandle with DoNotTransfer wraps the list Java passed without taking over the
			// caller's reference.
			global::System.Collections.Generic.IList<global::Java.Lang.Integer>? poi = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.FromJniHandle (native_poi, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The override gets a managed view whose items are Java Integer objects, not plain
			// ints.
			__this.Poi = poi;
		}

		/// <summary>
		/// Poi is a Java list of boxed Integer values; reading it yields an IList of
		/// Java.Lang.Integer, so callers unwrap each item themselves.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Java.Lang.Integer>? Poi {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Location']/method[@name='getPoi' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getPoi", "()Ljava/util/List;", "GetGetPoiHandler")]
			get {
				const string __id = "getPoi.()Ljava/util/List;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef gives the returned list reference to the managed wrapper, which
				// then owns it.
				return global::Android.Runtime.JavaList<global::Java.Lang.Integer>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Location']/method[@name='setPoi' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.Integer&gt;']]"
			[global::Android.Runtime.Register ("setPoi", "(Ljava/util/List;)V", "GetSetPoi_Ljava_util_List_Handler")]
			set {
				const string __id = "setPoi.(Ljava/util/List;)V";
				// Turns the managed list into a Java list local reference owned by this setter.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (value);
				try {
					var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					// Java receives the list handle as its only argument.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// The local reference is released once Java has the list; Java keeps its own
					// reference if it stores it.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					// KeepAlive keeps the managed list reachable until after the Java call, so the
					// object behind the handle cannot be collected while Java is using it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_getPositionWithinImage;
#pragma warning disable 0169
		static Delegate GetGetPositionWithinImageHandler ()
		{
			// Lazily made delegate for getPositionWithinImage, which returns a Rect reference.
			if (cb_getPositionWithinImage == null)
				cb_getPositionWithinImage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPositionWithinImage);
			return cb_getPositionWithinImage;
		}

		static nint n_GetPositionWithinImage (nint jnienv, nint native__this)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a fresh local reference to the override's Rect, which
			// JNI releases after the call.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.PositionWithinImage);
		}

		static Delegate? cb_setPositionWithinImage_Landroid_graphics_Rect_;
#pragma warning disable 0169
		static Delegate GetSetPositionWithinImage_Landroid_graphics_Rect_Handler ()
		{
			// Lazily made delegate for setPositionWithinImage.
			if (cb_setPositionWithinImage_Landroid_graphics_Rect_ == null)
				cb_setPositionWithinImage_Landroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPositionWithinImage_Landroid_graphics_Rect_);
			return cb_setPositionWithinImage_Landroid_graphics_Rect_;
		}

		static void n_SetPositionWithinImage_Landroid_graphics_Rect_ (nint jnienv, nint native__this, nint native_positionWithinImage)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// GetObject with DoNotTransfer finds or makes a managed wrapper for the Rect without
			// taking over the caller's reference.
			global::Android.Graphics.Rect? positionWithinImage = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_positionWithinImage, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The override gets the Rect object itself, so changes it makes to that Rect are seen
			// through the same Java object.
			__this.PositionWithinImage = positionWithinImage;
		}

		/// <summary>
		/// PositionWithinImage passes an android.graphics.Rect object by reference; it is a
		/// separate property from the four int edges, and nothing here keeps them in step.
		/// </summary>
		public virtual unsafe global::Android.Graphics.Rect? PositionWithinImage {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Location']/method[@name='getPositionWithinImage' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getPositionWithinImage", "()Landroid/graphics/Rect;", "GetGetPositionWithinImageHandler")]
			get {
				const string __id = "getPositionWithinImage.()Landroid/graphics/Rect;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject with TransferLocalRef turns the returned reference into a managed Rect
				// and takes ownership of it.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Location']/method[@name='setPositionWithinImage' and count(parameter)=1 and parameter[1][@type='android.graphics.Rect']]"
			[global::Android.Runtime.Register ("setPositionWithinImage", "(Landroid/graphics/Rect;)V", "GetSetPositionWithinImage_Landroid_graphics_Rect_Handler")]
			set {
				const string __id = "setPositionWithinImage.(Landroid/graphics/Rect;)V";
				// No local reference is created in this setter, so the finally block only has to
				// keep the value alive.
				try {
					var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// A null Rect becomes a zero handle, which Java sees as null; otherwise the
					// Rect's existing handle is passed, which is why nothing is deleted
					// afterwards.
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the Rect wrapper reachable until the call returns, so its handle stays
					// valid throughout.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_getProcessCount;
#pragma warning disable 0169
		static Delegate GetGetProcessCountHandler ()
		{
			// Lazily made delegate for getProcessCount.
			if (cb_getProcessCount == null)
				cb_getProcessCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetProcessCount);
			return cb_getProcessCount;
		}

		static int n_GetProcessCount (nint jnienv, nint native__this)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Returns the override's process count.
			return __this.ProcessCount;
		}

		static Delegate? cb_setProcessCount_I;
#pragma warning disable 0169
		static Delegate GetSetProcessCount_IHandler ()
		{
			// Lazily made delegate for setProcessCount.
			if (cb_setProcessCount_I == null)
				cb_setProcessCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetProcessCount_I);
			return cb_setProcessCount_I;
		}

		static void n_SetProcessCount_I (nint jnienv, nint native__this, int processCount)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Forwards the int Java passed.
			__this.ProcessCount = processCount;
		}

		/// <summary>
		/// ProcessCount is an int held on the Java object.
		/// </summary>
		public virtual unsafe int ProcessCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Location']/method[@name='getProcessCount' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getProcessCount", "()I", "GetGetProcessCountHandler")]
			get {
				const string __id = "getProcessCount.()I";
				
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Location']/method[@name='setProcessCount' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setProcessCount", "(I)V", "GetSetProcessCount_IHandler")]
			set {
				const string __id = "setProcessCount.(I)V";
				
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				// Written straight through to Java.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getRight;
#pragma warning disable 0169
		static Delegate GetGetRightHandler ()
		{
			// Lazily made delegate for getRight.
			if (cb_getRight == null)
				cb_getRight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRight);
			return cb_getRight;
		}

		static int n_GetRight (nint jnienv, nint native__this)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Returns the override's right edge.
			return __this.Right;
		}

		static Delegate? cb_setRight_I;
#pragma warning disable 0169
		static Delegate GetSetRight_IHandler ()
		{
			// Lazily made delegate for setRight.
			if (cb_setRight_I == null)
				cb_setRight_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetRight_I);
			return cb_setRight_I;
		}

		static void n_SetRight_I (nint jnienv, nint native__this, int right)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Forwards the right edge Java supplied.
			__this.Right = right;
		}

		/// <summary>
		/// Right is the int edge that pairs with Left; as with the other edges, no ordering is
		/// enforced here.
		/// </summary>
		public virtual unsafe int Right {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Location']/method[@name='getRight' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getRight", "()I", "GetGetRightHandler")]
			get {
				const string __id = "getRight.()I";
				
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Location']/method[@name='setRight' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setRight", "(I)V", "GetSetRight_IHandler")]
			set {
				const string __id = "setRight.(I)V";
				
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				// Sent as one int argument.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Root is static and its Register attribute names no handler, so it cannot be overridden
		/// and always runs the Java static method; the nullable return type allows Java to answer
		/// null.
		/// </summary>
		public static unsafe global::Com.Obratra.Fieldview.Model.Location? Root {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Location']/method[@name='getRoot' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getRoot", "()Lcom/obratra/fieldview/model/Location;", "")]
			get {
				// A static method id; there is no object handle, so threshold and dispatch rules
				// do not apply.
				const string __id = "getRoot.()Lcom/obratra/fieldview/model/Location;";
				// Static invoke with no arguments; each read makes a new call to Java rather than
				// reusing an earlier result.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetObject with TransferLocalRef takes the returned reference and yields the
				// managed peer for that Java object, reusing an existing peer if there is one.
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getTaskCount;
#pragma warning disable 0169
		static Delegate GetGetTaskCountHandler ()
		{
			// Lazily made delegate for getTaskCount.
			if (cb_getTaskCount == null)
				cb_getTaskCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTaskCount);
			return cb_getTaskCount;
		}

		static int n_GetTaskCount (nint jnienv, nint native__this)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Returns the override's task count.
			return __this.TaskCount;
		}

		static Delegate? cb_setTaskCount_I;
#pragma warning disable 0169
		static Delegate GetSetTaskCount_IHandler ()
		{
			// Lazily made delegate for setTaskCount.
			if (cb_setTaskCount_I == null)
				cb_setTaskCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetTaskCount_I);
			return cb_setTaskCount_I;
		}

		static void n_SetTaskCount_I (nint jnienv, nint native__this, int taskCount)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Forwards the count to the override.
			__this.TaskCount = taskCount;
		}

		/// <summary>
		/// TaskCount is an int stored apart from the Tasks list; setting one does not change the
		/// other in this wrapper.
		/// </summary>
		public virtual unsafe int TaskCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Location']/method[@name='getTaskCount' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTaskCount", "()I", "GetGetTaskCountHandler")]
			get {
				const string __id = "getTaskCount.()I";
				
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Location']/method[@name='setTaskCount' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setTaskCount", "(I)V", "GetSetTaskCount_IHandler")]
			set {
				const string __id = "setTaskCount.(I)V";
				
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				// The value is stored by the Java method as given.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getTasks;
#pragma warning disable 0169
		static Delegate GetGetTasksHandler ()
		{
			// Lazily made delegate for getTasks, which returns a Java list of Task objects.
			if (cb_getTasks == null)
				cb_getTasks = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTasks);
			return cb_getTasks;
		}

		static nint n_GetTasks (nint jnienv, nint native__this)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Turns the override's managed list into a Java list local reference returned to the
			// caller.
			return global::Android.Runtime.JavaList<global::Com.Obratra.Fieldview.Model.Task>.ToLocalJniHandle (__this.Tasks);
		}

		static Delegate? cb_setTasks_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetTasks_Ljava_util_List_Handler ()
		{
			// Lazily made delegate for setTasks.
			if (cb_setTasks_Ljava_util_List_ == null)
				cb_setTasks_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTasks_Ljava_util_List_);
			return cb_setTasks_Ljava_util_List_;
		}

		static void n_SetTasks_Ljava_util_List_ (nint jnienv, nint native__this, nint native_tasks)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Wraps the incoming Java list without taking over the caller's reference.
			global::System.Collections.Generic.IList<global::Com.Obratra.Fieldview.Model.Task>? tasks = global::Android.Runtime.JavaList<global::Com.Obratra.Fieldview.Model.Task>.FromJniHandle (native_tasks, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The override gets a managed IList whose items are Task wrappers.
			__this.Tasks = tasks;
		}

		/// <summary>
		/// Tasks crosses as a Java list of Task objects; HasTasks and TaskCount are separate Java
		/// calls, so this wrapper gives no promise that they match the list.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Obratra.Fieldview.Model.Task>? Tasks {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Location']/method[@name='getTasks' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTasks", "()Ljava/util/List;", "GetGetTasksHandler")]
			get {
				const string __id = "getTasks.()Ljava/util/List;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The wrapper takes ownership of the returned list reference.
				return global::Android.Runtime.JavaList<global::Com.Obratra.Fieldview.Model.Task>.FromJniHandle (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Location']/method[@name='setTasks' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.obratra.fieldview.model.Task&gt;']]"
			[global::Android.Runtime.Register ("setTasks", "(Ljava/util/List;)V", "GetSetTasks_Ljava_util_List_Handler")]
			set {
				const string __id = "setTasks.(Ljava/util/List;)V";
				// Makes a Java list local reference for the managed value, owned by this setter.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Com.Obratra.Fieldview.Model.Task>.ToLocalJniHandle (value);
				try {
					var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Freed once Java has the list, even if the call threw.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					// Keeps the managed list reachable until the Java call is over.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_getTop;
#pragma warning disable 0169
		static Delegate GetGetTopHandler ()
		{
			// Lazily made delegate for getTop.
			if (cb_getTop == null)
				cb_getTop = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTop);
			return cb_getTop;
		}

		static int n_GetTop (nint jnienv, nint native__this)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Returns the override's top edge.
			return __this.Top;
		}

		static Delegate? cb_setTop_I;
#pragma warning disable 0169
		static Delegate GetSetTop_IHandler ()
		{
			// Lazily made delegate for setTop.
			if (cb_setTop_I == null)
				cb_setTop_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetTop_I);
			return cb_setTop_I;
		}

		static void n_SetTop_I (nint jnienv, nint native__this, int top)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Forwards the top edge Java supplied.
			__this.Top = top;
		}

		/// <summary>
		/// Top is the int edge that pairs with Bottom; no ordering between them is checked here.
		/// </summary>
		public virtual unsafe int Top {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Location']/method[@name='getTop' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getTop", "()I", "GetGetTopHandler")]
			get {
				const string __id = "getTop.()I";
				
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Location']/method[@name='setTop' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("setTop", "(I)V", "GetSetTop_IHandler")]
			set {
				const string __id = "setTop.(I)V";
				
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				// Sent as one int argument.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getWorkFlowTemplateDetailId;
#pragma warning disable 0169
		static Delegate GetGetWorkFlowTemplateDetailIdHandler ()
		{
			// Lazily made delegate for getWorkFlowTemplateDetailId.
			if (cb_getWorkFlowTemplateDetailId == null)
				cb_getWorkFlowTemplateDetailId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetWorkFlowTemplateDetailId);
			return cb_getWorkFlowTemplateDetailId;
		}

		static long n_GetWorkFlowTemplateDetailId (nint jnienv, nint native__this)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// The 64-bit value goes back to Java whole.
			return __this.WorkFlowTemplateDetailId;
		}

		static Delegate? cb_setWorkFlowTemplateDetailId_J;
#pragma warning disable 0169
		static Delegate GetSetWorkFlowTemplateDetailId_JHandler ()
		{
			// Lazily made delegate for setWorkFlowTemplateDetailId.
			if (cb_setWorkFlowTemplateDetailId_J == null)
				cb_setWorkFlowTemplateDetailId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetWorkFlowTemplateDetailId_J);
			return cb_setWorkFlowTemplateDetailId_J;
		}

		static void n_SetWorkFlowTemplateDetailId_J (nint jnienv, nint native__this, long workFlowTemplateDetailId)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Forwards the long to the override.
			__this.WorkFlowTemplateDetailId = workFlowTemplateDetailId;
		}

		/// <summary>
		/// WorkFlowTemplateDetailId is a Java long, read and written with the Int64 and long
		/// argument forms.
		/// </summary>
		public virtual unsafe long WorkFlowTemplateDetailId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Location']/method[@name='getWorkFlowTemplateDetailId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getWorkFlowTemplateDetailId", "()J", "GetGetWorkFlowTemplateDetailIdHandler")]
			get {
				const string __id = "getWorkFlowTemplateDetailId.()J";
				
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Location']/method[@name='setWorkFlowTemplateDetailId' and count(parameter)=1 and parameter[1][@type='long']]"
			[global::Android.Runtime.Register ("setWorkFlowTemplateDetailId", "(J)V", "GetSetWorkFlowTemplateDetailId_JHandler")]
			set {
				const string __id = "setWorkFlowTemplateDetailId.(J)V";
				
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				// The long travels in a single argument slot.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getWorkFlowTemplateId;
#pragma warning disable 0169
		static Delegate GetGetWorkFlowTemplateIdHandler ()
		{
			// Lazily made delegate for getWorkFlowTemplateId.
			if (cb_getWorkFlowTemplateId == null)
				cb_getWorkFlowTemplateId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetWorkFlowTemplateId);
			return cb_getWorkFlowTemplateId;
		}

		static long n_GetWorkFlowTemplateId (nint jnienv, nint native__this)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Returns the override's template id as a long.
			return __this.WorkFlowTemplateId;
		}

		static Delegate? cb_setWorkFlowTemplateId_J;
#pragma warning disable 0169
		static Delegate GetSetWorkFlowTemplateId_JHandler ()
		{
			// Lazily made delegate for setWorkFlowTemplateId.
			if (cb_setWorkFlowTemplateId_J == null)
				cb_setWorkFlowTemplateId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetWorkFlowTemplateId_J);
			return cb_setWorkFlowTemplateId_J;
		}

		static void n_SetWorkFlowTemplateId_J (nint jnienv, nint native__this, long workFlowTemplateId)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Forwards the long to the override.
			__this.WorkFlowTemplateId = workFlowTemplateId;
		}

		/// <summary>
		/// WorkFlowTemplateId is a long, unlike the String-typed CurrentWorkFlowId; the wrapper
		/// does not check one against the other.
		/// </summary>
		public virtual unsafe long WorkFlowTemplateId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Location']/method[@name='getWorkFlowTemplateId' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getWorkFlowTemplateId", "()J", "GetGetWorkFlowTemplateIdHandler")]
			get {
				const string __id = "getWorkFlowTemplateId.()J";
				
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Location']/method[@name='setWorkFlowTemplateId' and count(parameter)=1 and parameter[1][@type='long']]"
			[global::Android.Runtime.Register ("setWorkFlowTemplateId", "(J)V", "GetSetWorkFlowTemplateId_JHandler")]
			set {
				const string __id = "setWorkFlowTemplateId.(J)V";
				
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				// Stored by the Java method.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cache for the setRectF callback, which has no getter partner, so it is bound as a method
		/// rather than a property.
		/// </summary>
		static Delegate? cb_setRectF_Landroid_graphics_RectF_;
#pragma warning disable 0169
		static Delegate GetSetRectF_Landroid_graphics_RectF_Handler ()
		{
			// Made on first request and then reused.
			if (cb_setRectF_Landroid_graphics_RectF_ == null)
				cb_setRectF_Landroid_graphics_RectF_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetRectF_Landroid_graphics_RectF_);
			return cb_setRectF_Landroid_graphics_RectF_;
		}

		static void n_SetRectF_Landroid_graphics_RectF_ (nint jnienv, nint native__this, nint native_rect)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// Wraps the RectF Java passed without taking its reference; a null from Java gives a
			// null managed argument.
			global::Android.Graphics.RectF? rect = global::Java.Lang.Object.GetObject<global::Android.Graphics.RectF> (native_rect, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method so the managed override handles the rectangle.
			__this.SetRectF (rect);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Location']/method[@name='setRectF' and count(parameter)=1 and parameter[1][@type='android.graphics.RectF']]"
		[global::Android.Runtime.Register ("setRectF", "(Landroid/graphics/RectF;)V", "GetSetRectF_Landroid_graphics_RectF_Handler")]
		public virtual unsafe void SetRectF (global::Android.Graphics.RectF? rect)
		{
			// The signature takes an android.graphics.RectF, the float form, whereas
			// PositionWithinImage uses the int Rect.
			const string __id = "setRectF.(Landroid/graphics/RectF;)V";
			// No local reference is made here, so the finally only has to keep the argument alive.
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// Null becomes a zero handle, which Java receives as null; otherwise the RectF's
				// own handle is passed with no new reference.
				__args [0] = new global::Java.Interop.JniArgumentValue ((rect == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) rect).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the RectF wrapper alive until Java is done with its handle.
				global::System.GC.KeepAlive (rect);
			}
		}

		/// <summary>
		/// The one member table for this type, built from the JNI class name and the managed type;
		/// each constructor, property and method above resolves its Java method through it, and it
		/// caches the method IDs under their id strings.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/obratra/fieldview/model/Location", typeof (global::Com.Obratra.Fieldview.Model.Location));
	}
}
