/*
 * Exposes the Java class com.obratra.fieldview.model.Location to C# as a peer object, so every
 * property read or write crosses JNI into the Java instance that holds the state. Calls from C# go
 * out through the shared static _members table, which caches the Java class and the method IDs,
 * keyed by "name.descriptor" strings such as "getTop.()I". Calls from Java come in through the
 * static n_ callbacks. Java finds them through the handler names in each Register attribute; they
 * look up the managed peer and use its virtual member, so a managed subclass override runs.
 * Constructors create the Java object in two steps and store the handle between them, while the
 * protected (IntPtr, JniHandleOwnership) constructor wraps a Java object that already exists.
 * Local references made for string and list arguments are released in finally blocks, and a nested
 * ElementType class holds two int constants.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Location']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/model/Location", DoNotGenerateAcw=true)]
	public class Location : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Location']/field[@name='ACTIVE']"
		[Register ("ACTIVE")]
		public const int Active = (int) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Location']/field[@name='NOT_ACTIVE']"
		[Register ("NOT_ACTIVE")]
		public const int NotActive = (int) 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Location']/field[@name='ROOT_DESCRIPTION']"
		[Register ("ROOT_DESCRIPTION")]
		public const string RootDescription = "root";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Location']/field[@name='ROOT_ID']"
		[Register ("ROOT_ID")]
		public const int RootId = (int) 0;

		/// <summary>
		/// Location wraps the Java class com/obratra/fieldview/model/Location. Every property read
		/// or write is a JNI call to the Java object, which holds the state. The constants above
		/// are C# consts, copied into callers at build time, so they must match the Java values,
		/// and callers must be rebuilt after a change. RootId and NotActive are both 0 but are
		/// separate constants.
		/// </summary>
		internal static new IntPtr class_ref {
			// Returns the JNI reference to the Java Location class as resolved by _members. It is
			// marked new to hide the inherited class_ref, so each bound class exposes its own
			// class handle.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the base Java.Lang.Object this class's member table, so members inherited from
			// Object resolve method IDs against com/obratra/fieldview/model/Location instead of
			// java/lang/Object.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The Java class the runtime treats as this type's boundary when it chooses how to
			// dispatch a call. It is the same handle that class_ref returns.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type paired with ThresholdClass. When an instance's runtime type differs
			// from it, the instance belongs to a managed subclass, and calls made through _members
			// switch to nonvirtual dispatch.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Activation constructor. The runtime uses it to wrap a Java Location that has no managed
		/// peer yet, for example when Root or an n_ callback's GetObject meets one. transfer
		/// decides whether the wrapper takes over javaReference or leaves it with the caller.
		/// </summary>
		protected Location (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Location']/constructor[@name='Location' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Location () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a derived constructor or the activation path has already
			// bound a Java object. Returning early keeps one Java object per peer instead of
			// creating a second one and replacing the first.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The runtime type is passed, not typeof(Location), so that a managed subclass is
			// built as its own Java counterpart class rather than a plain Location. "()V" is the
			// JNI descriptor of a no-argument constructor.
			var __id = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// TransferLocalRef makes the peer take over the local reference from
			// StartCreateInstance and hold its own long-lived one. The handle therefore stays
			// valid after this JNI frame ends, and the local reference must not be used again.
			SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
			// Construction is finished only after SetHandle, so the peer is already bound to its
			// Java object while the Java constructor completes.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Location']/constructor[@name='Location' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe Location (string description) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the no-argument constructor. The Java string below is never created
			// when the early return is taken, so nothing needs releasing.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Copies description into a new Java string held by a local reference. A null
			// description gives IntPtr.Zero, which Java receives as null.
			IntPtr native_description = JNIEnv.NewString (description);
			try {
				// One stack slot per Java parameter. The memory is freed automatically when the
				// method returns, so the arguments cannot outlive the call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_description);
				// "(Ljava/lang/String;)V" selects the Java constructor that takes one String.
				// Lookup is by name and descriptor, so the text must match the Java declaration
				// exactly.
				var __id = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", ((object) this).GetType (), __args);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// Frees the local string reference whether or not construction throws. If the Java
				// constructor keeps the string, Java holds its own reference to it.
				JNIEnv.DeleteLocalRef (native_description);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Location']/constructor[@name='Location' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(JLjava/lang/String;)V", "")]
		public unsafe Location (long elementId, string description) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the other constructors. It is reached only from a derived
			// constructor or activation that has already set the handle.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			IntPtr native_description = JNIEnv.NewString (description);
			try {
				// Two slots, in descriptor order: the long first, then the string handle.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// elementId goes in as a JNI long (J). For example, new Location(42, "Pump") puts
				// 42 in slot 0 and the Java string's handle in slot 1.
				__args [0] = new JniArgumentValue (elementId);
				__args [1] = new JniArgumentValue (native_description);
				// "(JLjava/lang/String;)V" reads as long, String, void result. The slots above
				// must follow this order.
				var __id = _members.InstanceMethods.StartCreateInstance ("(JLjava/lang/String;)V", ((object) this).GetType (), __args);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(JLjava/lang/String;)V", this, __args);
			} finally {
				// Only the string made a local reference, so only it is deleted; the long was
				// passed by value.
				JNIEnv.DeleteLocalRef (native_description);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Location']/constructor[@name='Location' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='long']]"
		[Register (".ctor", "(JLjava/lang/String;J)V", "")]
		public unsafe Location (long elementId, string description, long parentId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			IntPtr native_description = JNIEnv.NewString (description);
			try {
				// Three slots matching (JLjava/lang/String;J)V. For example, new Location(7, "B",
				// 3) fills them as 7, the string handle, then 3.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (elementId);
				__args [1] = new JniArgumentValue (native_description);
				// parentId is the trailing J. Both longs keep their full 64-bit range across JNI.
				__args [2] = new JniArgumentValue (parentId);
				var __id = _members.InstanceMethods.StartCreateInstance ("(JLjava/lang/String;J)V", ((object) this).GetType (), __args);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				// Finishes with the same descriptor and argument block that started the instance,
				// so the three-parameter Java constructor is the one that completes it.
				_members.InstanceMethods.FinishCreateInstance ("(JLjava/lang/String;J)V", this, __args);
			} finally {
				// The string reference is released here even if StartCreateInstance or
				// FinishCreateInstance throws.
				JNIEnv.DeleteLocalRef (native_description);
			}
		}

		/// <summary>
		/// Holds the delegate for n_GetAssetCount once it has been created, so later handler
		/// requests reuse one object.
		/// </summary>
		static Delegate cb_getAssetCount;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the AssetCount getter names this method. The runtime calls it
		/// when a managed subclass overrides AssetCount and Java's getAssetCount has to be routed
		/// to managed code.
		/// </summary>
		static Delegate GetGetAssetCountHandler ()
		{
			// CreateDelegate wraps n_GetAssetCount so a managed exception is caught at the native
			// boundary instead of unwinding through the Java frame. The delegate type fixes the
			// native shape: the env and this pointers in, an int out.
			if (cb_getAssetCount == null)
				cb_getAssetCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAssetCount);
			return cb_getAssetCount;
		}

		/// <summary>
		/// Entry point when Java calls getAssetCount on an object whose class has a managed
		/// override. jnienv is the calling thread's JNI environment and native__this is the Java
		/// object.
		/// </summary>
		static int n_GetAssetCount (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this belongs to the caller's JNI frame.
			// GetObject returns the managed peer already bound to that Java object.
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reading the virtual property runs the subclass override, which is how Java's call
			// ends up in managed code.
			return __this.AssetCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Separate cache for the setter delegate, because each Java method is registered on its
		/// own.
		/// </summary>
		static Delegate cb_setAssetCount_I;
#pragma warning disable 0169
		/// <summary>
		/// Found by the name given in the setter's Register attribute. It is needed only when a
		/// subclass overrides the AssetCount setter.
		/// </summary>
		static Delegate GetSetAssetCount_IHandler ()
		{
			if (cb_setAssetCount_I == null)
				cb_setAssetCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetAssetCount_I);
			return cb_setAssetCount_I;
		}

		/// <summary>
		/// assetCount arrives as a plain int and needs no conversion, unlike the string and list
		/// callbacks further down.
		/// </summary>
		static void n_SetAssetCount_I (IntPtr jnienv, IntPtr native__this, int assetCount)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Assigning the virtual property runs the override. If the override assigns
			// base.AssetCount, the value goes on to Java through the setter below.
			__this.AssetCount = assetCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each get and set is a JNI round trip and nothing is cached on the managed side, so two
		/// reads can differ if Java code changes the object between them.
		/// </summary>
		public virtual unsafe int AssetCount {
			[Register ("getAssetCount", "()I", "GetGetAssetCountHandler")]
			get {
				// Method key in "name.descriptor" form, where "()I" means no arguments and an int
				// result. _members looks the method ID up on first use and caches it under this
				// string.
				const string __id = "getAssetCount.()I";
				// InvokeVirtualInt32Method makes a normal virtual call when the runtime type is
				// exactly Location and a nonvirtual call otherwise. A subclass override that reads
				// base.AssetCount therefore reaches the Java getter instead of calling itself
				// again.
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setAssetCount", "(I)V", "GetSetAssetCount_IHandler")]
			set {
				const string __id = "setAssetCount.(I)V";
				// For example, AssetCount = 3 stores 3 in this single slot and calls
				// setAssetCount(3) on the Java object.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// A void call with no result to convert. An exception thrown by the Java setter
				// comes back as a managed exception at this point.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for Bottom's getter, filled on the first handler request.
		/// </summary>
		static Delegate cb_getBottom;
#pragma warning disable 0169
		static Delegate GetGetBottomHandler ()
		{
			// All int getters share this delegate shape: env and this pointers in, int out.
			if (cb_getBottom == null)
				cb_getBottom = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetBottom);
			return cb_getBottom;
		}

		/// <summary>
		/// Java-to-managed path for getBottom, used only when a managed subclass overrides Bottom.
		/// </summary>
		static int n_GetBottom (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Bottom;
		}
#pragma warning restore 0169

		static Delegate cb_setBottom_I;
#pragma warning disable 0169
		static Delegate GetSetBottom_IHandler ()
		{
			if (cb_setBottom_I == null)
				cb_setBottom_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetBottom_I);
			return cb_setBottom_I;
		}

		/// <summary>
		/// bottom arrives as a 32-bit int, so it is assigned directly.
		/// </summary>
		static void n_SetBottom_I (IntPtr jnienv, IntPtr native__this, int bottom)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Bottom = bottom;
		}
#pragma warning restore 0169

		/// <summary>
		/// Left, Top, Right and Bottom are four separate int properties, each with its own Java
		/// getter and setter. Setting one here calls only that one setter.
		/// </summary>
		public virtual unsafe int Bottom {
			[Register ("getBottom", "()I", "GetGetBottomHandler")]
			get {
				// If the name or descriptor in this key does not match the Java method, the lookup
				// fails at first use at run time, not at build time.
				const string __id = "getBottom.()I";
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setBottom", "(I)V", "GetSetBottom_IHandler")]
			set {
				// One int argument and a void result. For example, Bottom = 120 calls
				// setBottom(120).
				const string __id = "setBottom.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// CalibrationCount repeats the int pattern: a delegate cache, a lazy handler, an n_
		/// callback each way, then the property that calls Java.
		/// </summary>
		static Delegate cb_getCalibrationCount;
#pragma warning disable 0169
		static Delegate GetGetCalibrationCountHandler ()
		{
			if (cb_getCalibrationCount == null)
				cb_getCalibrationCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCalibrationCount);
			return cb_getCalibrationCount;
		}

		static int n_GetCalibrationCount (IntPtr jnienv, IntPtr native__this)
		{
			// The peer found here is the object whose subclass overrides CalibrationCount; for a
			// plain Location this callback is not registered.
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.CalibrationCount;
		}
#pragma warning restore 0169

		static Delegate cb_setCalibrationCount_I;
#pragma warning disable 0169
		static Delegate GetSetCalibrationCount_IHandler ()
		{
			if (cb_setCalibrationCount_I == null)
				cb_setCalibrationCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetCalibrationCount_I);
			return cb_setCalibrationCount_I;
		}

		static void n_SetCalibrationCount_I (IntPtr jnienv, IntPtr native__this, int calibrationCount)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.CalibrationCount = calibrationCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual and read through "()I"; the count itself is whatever the Java object stores.
		/// </summary>
		public virtual unsafe int CalibrationCount {
			[Register ("getCalibrationCount", "()I", "GetGetCalibrationCountHandler")]
			get {
				const string __id = "getCalibrationCount.()I";
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setCalibrationCount", "(I)V", "GetSetCalibrationCount_IHandler")]
			set {
				// For example, CalibrationCount = 0 calls setCalibrationCount(0). Negative values
				// are passed on unchecked.
				const string __id = "setCalibrationCount.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for the ChildCount getter.
		/// </summary>
		static Delegate cb_getChildCount;
#pragma warning disable 0169
		static Delegate GetGetChildCountHandler ()
		{
			if (cb_getChildCount == null)
				cb_getChildCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetChildCount);
			return cb_getChildCount;
		}

		static int n_GetChildCount (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the peer without taking over the caller's reference, as every n_ callback
			// here does.
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ChildCount;
		}
#pragma warning restore 0169

		static Delegate cb_setChildCount_I;
#pragma warning disable 0169
		static Delegate GetSetChildCount_IHandler ()
		{
			if (cb_setChildCount_I == null)
				cb_setChildCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetChildCount_I);
			return cb_setChildCount_I;
		}

		static void n_SetChildCount_I (IntPtr jnienv, IntPtr native__this, int childCount)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ChildCount = childCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Assigning ChildCount only calls setChildCount. Nothing in this class updates any other
		/// property when it changes.
		/// </summary>
		public virtual unsafe int ChildCount {
			[Register ("getChildCount", "()I", "GetGetChildCountHandler")]
			get {
				const string __id = "getChildCount.()I";
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setChildCount", "(I)V", "GetSetChildCount_IHandler")]
			set {
				// Single-int setter key; the value goes into one stack slot below.
				const string __id = "setChildCount.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for the Colour getter, the first string-valued callback.
		/// </summary>
		static Delegate cb_getColour;
#pragma warning disable 0169
		static Delegate GetGetColourHandler ()
		{
			// Here the result slot is a reference (L) because the Java method returns a String
			// handle, not a primitive.
			if (cb_getColour == null)
				cb_getColour = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetColour);
			return cb_getColour;
		}

		/// <summary>
		/// Returns a JNI handle, because Java expects a java.lang.String and not a managed string.
		/// </summary>
		static IntPtr n_GetColour (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Turns the managed Colour into a new Java string. A null Colour gives IntPtr.Zero,
			// which is Java null, and the local reference travels back to Java as the return
			// value.
			return JNIEnv.NewString (__this.Colour);
		}
#pragma warning restore 0169

		static Delegate cb_setColour_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetColour_Ljava_lang_String_Handler ()
		{
			// The setter shape takes env, this and one reference argument, with a void result.
			if (cb_setColour_Ljava_lang_String_ == null)
				cb_setColour_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetColour_Ljava_lang_String_);
			return cb_setColour_Ljava_lang_String_;
		}

		static void n_SetColour_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_colour)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string's characters into a managed string. DoNotTransfer leaves the
			// reference with the caller, and a Java null becomes null.
			string? colour = JNIEnv.GetString (native_colour, JniHandleOwnership.DoNotTransfer);
			__this.Colour = colour!;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each get copies a Java string into a new managed string, so repeated reads allocate each
		/// time.
		/// </summary>
		public virtual unsafe string Colour {
			[Register ("getColour", "()Ljava/lang/String;", "GetGetColourHandler")]
			get {
				const string __id = "getColour.()Ljava/lang/String;";
				// With TransferLocalRef, GetString frees the local reference returned by getColour
				// once it has copied the characters. A Java null gives null.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[Register ("setColour", "(Ljava/lang/String;)V", "GetSetColour_Ljava_lang_String_Handler")]
			set {
				const string __id = "setColour.(Ljava/lang/String;)V";
				// Creates a new local reference for the argument; the finally block below releases
				// it even if setColour throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleting the reference does not affect Java: a setter that stores the string
					// holds its own reference.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the CurrentWorkFlowId getter, which follows the same String
		/// marshalling as Colour.
		/// </summary>
		static Delegate cb_getCurrentWorkFlowId;
#pragma warning disable 0169
		static Delegate GetGetCurrentWorkFlowIdHandler ()
		{
			if (cb_getCurrentWorkFlowId == null)
				cb_getCurrentWorkFlowId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCurrentWorkFlowId);
			return cb_getCurrentWorkFlowId;
		}

		static IntPtr n_GetCurrentWorkFlowId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed value goes back to Java as a fresh local String reference, with
			// IntPtr.Zero for null.
			return JNIEnv.NewString (__this.CurrentWorkFlowId);
		}
#pragma warning restore 0169

		static Delegate cb_setCurrentWorkFlowId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCurrentWorkFlowId_Ljava_lang_String_Handler ()
		{
			if (cb_setCurrentWorkFlowId_Ljava_lang_String_ == null)
				cb_setCurrentWorkFlowId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCurrentWorkFlowId_Ljava_lang_String_);
			return cb_setCurrentWorkFlowId_Ljava_lang_String_;
		}

		static void n_SetCurrentWorkFlowId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_currentWorkFlowId)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming Java String is copied, not owned, because DoNotTransfer leaves its
			// reference with the JNI caller.
			string? currentWorkFlowId = JNIEnv.GetString (native_currentWorkFlowId, JniHandleOwnership.DoNotTransfer);
			__this.CurrentWorkFlowId = currentWorkFlowId!;
		}
#pragma warning restore 0169

		/// <summary>
		/// A string property whose value lives in Java. Every get copies it out and every set
		/// copies it in.
		/// </summary>
		public virtual unsafe string CurrentWorkFlowId {
			[Register ("getCurrentWorkFlowId", "()Ljava/lang/String;", "GetGetCurrentWorkFlowIdHandler")]
			get {
				const string __id = "getCurrentWorkFlowId.()Ljava/lang/String;";
				// The returned local reference is consumed by GetString, so no reference is left
				// open after the get.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[Register ("setCurrentWorkFlowId", "(Ljava/lang/String;)V", "GetSetCurrentWorkFlowId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCurrentWorkFlowId.(Ljava/lang/String;)V";
				// A null assignment becomes IntPtr.Zero, so Java receives null.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Always runs, so a failing setCurrentWorkFlowId does not leak the argument's
					// local reference.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the Description getter.
		/// </summary>
		static Delegate cb_getDescription;
#pragma warning disable 0169
		static Delegate GetGetDescriptionHandler ()
		{
			if (cb_getDescription == null)
				cb_getDescription = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDescription);
			return cb_getDescription;
		}

		static IntPtr n_GetDescription (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the override's result into a new Java String handle for the caller.
			return JNIEnv.NewString (__this.Description);
		}
#pragma warning restore 0169

		static Delegate cb_setDescription_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetDescription_Ljava_lang_String_Handler ()
		{
			if (cb_setDescription_Ljava_lang_String_ == null)
				cb_setDescription_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDescription_Ljava_lang_String_);
			return cb_setDescription_Ljava_lang_String_;
		}

		static void n_SetDescription_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_description)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? description = JNIEnv.GetString (native_description, JniHandleOwnership.DoNotTransfer);
			// Runs the virtual setter, so a subclass override sees every description Java assigns
			// through setDescription.
			__this.Description = description!;
		}
#pragma warning restore 0169

		/// <summary>
		/// The constructors hand a description to the Java constructor. This property reads
		/// whatever the Java object returns now, through getDescription.
		/// </summary>
		public virtual unsafe string Description {
			[Register ("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler")]
			get {
				const string __id = "getDescription.()Ljava/lang/String;";
				// The getter descriptor "()Ljava/lang/String;" names a String result; L...; is the
				// JNI form of an object type.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[Register ("setDescription", "(Ljava/lang/String;)V", "GetSetDescription_Ljava_lang_String_Handler")]
			set {
				const string __id = "setDescription.(Ljava/lang/String;)V";
				// A local reference for the argument, created before the try so that the finally
				// block only deletes what exists.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases the argument reference in every outcome of the call.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the DocumentCount getter.
		/// </summary>
		static Delegate cb_getDocumentCount;
#pragma warning disable 0169
		static Delegate GetGetDocumentCountHandler ()
		{
			if (cb_getDocumentCount == null)
				cb_getDocumentCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDocumentCount);
			return cb_getDocumentCount;
		}

		static int n_GetDocumentCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the override's value, which the wrapper hands to Java as a jint.
			return __this.DocumentCount;
		}
#pragma warning restore 0169

		static Delegate cb_setDocumentCount_I;
#pragma warning disable 0169
		static Delegate GetSetDocumentCount_IHandler ()
		{
			if (cb_setDocumentCount_I == null)
				cb_setDocumentCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetDocumentCount_I);
			return cb_setDocumentCount_I;
		}

		static void n_SetDocumentCount_I (IntPtr jnienv, IntPtr native__this, int documentCount)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DocumentCount = documentCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Another int counter that reads and writes straight through to the Java object.
		/// </summary>
		public virtual unsafe int DocumentCount {
			[Register ("getDocumentCount", "()I", "GetGetDocumentCountHandler")]
			get {
				const string __id = "getDocumentCount.()I";
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setDocumentCount", "(I)V", "GetSetDocumentCount_IHandler")]
			set {
				const string __id = "setDocumentCount.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// For example, DocumentCount = 2 puts 2 in slot 0 and calls setDocumentCount(2).
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for the ElementId getter, the first long-valued callback.
		/// </summary>
		static Delegate cb_getElementId;
#pragma warning disable 0169
		static Delegate GetGetElementIdHandler ()
		{
			// The result slot here is a JNI long (J) rather than an int.
			if (cb_getElementId == null)
				cb_getElementId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetElementId);
			return cb_getElementId;
		}

		/// <summary>
		/// Returns a 64-bit long, so values above int.MaxValue pass unchanged between Java and C#.
		/// </summary>
		static long n_GetElementId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ElementId;
		}
#pragma warning restore 0169

		static Delegate cb_setElementId_J;
#pragma warning disable 0169
		static Delegate GetSetElementId_JHandler ()
		{
			if (cb_setElementId_J == null)
				cb_setElementId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetElementId_J);
			return cb_setElementId_J;
		}

		/// <summary>
		/// elementId arrives as a JNI long and is assigned without narrowing.
		/// </summary>
		static void n_SetElementId_J (IntPtr jnienv, IntPtr native__this, long elementId)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ElementId = elementId;
		}
#pragma warning restore 0169

		/// <summary>
		/// A long property: the same type the two- and three-argument constructors take for
		/// elementId.
		/// </summary>
		public virtual unsafe long ElementId {
			[Register ("getElementId", "()J", "GetGetElementIdHandler")]
			get {
				const string __id = "getElementId.()J";
				// InvokeVirtualInt64Method is the long variant of the dispatch call, chosen
				// because the descriptor ends in J.
				long __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
			[Register ("setElementId", "(J)V", "GetSetElementId_JHandler")]
			set {
				const string __id = "setElementId.(J)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// For example, ElementId = 5000000000 exceeds int range but fits in this long slot
				// and in Java's long.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for the ElementTypeId getter.
		/// </summary>
		static Delegate cb_getElementTypeId;
#pragma warning disable 0169
		static Delegate GetGetElementTypeIdHandler ()
		{
			if (cb_getElementTypeId == null)
				cb_getElementTypeId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetElementTypeId);
			return cb_getElementTypeId;
		}

		static int n_GetElementTypeId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the override's int without conversion.
			return __this.ElementTypeId;
		}
#pragma warning restore 0169

		static Delegate cb_setElementTypeId_I;
#pragma warning disable 0169
		static Delegate GetSetElementTypeId_IHandler ()
		{
			if (cb_setElementTypeId_I == null)
				cb_setElementTypeId_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetElementTypeId_I);
			return cb_setElementTypeId_I;
		}

		static void n_SetElementTypeId_I (IntPtr jnienv, IntPtr native__this, int elementTypeId)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ElementTypeId = elementTypeId;
		}
#pragma warning restore 0169

		/// <summary>
		/// ElementTypeId is an int, while ElementId and ParentId are long, so values assigned here
		/// travel as 32-bit ints.
		/// </summary>
		public virtual unsafe int ElementTypeId {
			[Register ("getElementTypeId", "()I", "GetGetElementTypeIdHandler")]
			get {
				const string __id = "getElementTypeId.()I";
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setElementTypeId", "(I)V", "GetSetElementTypeId_IHandler")]
			set {
				const string __id = "setElementTypeId.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The int value is placed in the single argument slot, and setElementTypeId
				// receives it unchanged.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for the FormCount getter.
		/// </summary>
		static Delegate cb_getFormCount;
#pragma warning disable 0169
		static Delegate GetGetFormCountHandler ()
		{
			if (cb_getFormCount == null)
				cb_getFormCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetFormCount);
			return cb_getFormCount;
		}

		static int n_GetFormCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The callback reads the virtual property and returns its int to Java.
			return __this.FormCount;
		}
#pragma warning restore 0169

		static Delegate cb_setFormCount_I;
#pragma warning disable 0169
		static Delegate GetSetFormCount_IHandler ()
		{
			if (cb_setFormCount_I == null)
				cb_setFormCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetFormCount_I);
			return cb_setFormCount_I;
		}

		static void n_SetFormCount_I (IntPtr jnienv, IntPtr native__this, int formCount)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.FormCount = formCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Int counter held in Java, with the same get and set pattern as the other counts.
		/// </summary>
		public virtual unsafe int FormCount {
			[Register ("getFormCount", "()I", "GetGetFormCountHandler")]
			get {
				const string __id = "getFormCount.()I";
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setFormCount", "(I)V", "GetSetFormCount_IHandler")]
			set {
				const string __id = "setFormCount.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for the HasPlan getter.
		/// </summary>
		static Delegate cb_getHasPlan;
#pragma warning disable 0169
		static Delegate GetGetHasPlanHandler ()
		{
			if (cb_getHasPlan == null)
				cb_getHasPlan = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHasPlan);
			return cb_getHasPlan;
		}

		static int n_GetHasPlan (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns an int, not a bool, matching the "()I" descriptor.
			return __this.HasPlan;
		}
#pragma warning restore 0169

		static Delegate cb_setHasPlan_I;
#pragma warning disable 0169
		static Delegate GetSetHasPlan_IHandler ()
		{
			if (cb_setHasPlan_I == null)
				cb_setHasPlan_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetHasPlan_I);
			return cb_setHasPlan_I;
		}

		static void n_SetHasPlan_I (IntPtr jnienv, IntPtr native__this, int hasPlan)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.HasPlan = hasPlan;
		}
#pragma warning restore 0169

		/// <summary>
		/// HasPlan is an int, not a bool, so any int value passes through unchanged and callers
		/// compare numbers.
		/// </summary>
		public virtual unsafe int HasPlan {
			[Register ("getHasPlan", "()I", "GetGetHasPlanHandler")]
			get {
				const string __id = "getHasPlan.()I";
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setHasPlan", "(I)V", "GetSetHasPlan_IHandler")]
			set {
				const string __id = "setHasPlan.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Whatever int is assigned is sent as is; this code limits it to no range.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// The only callback for HasTasks. It has a getter and no setter delegate.
		/// </summary>
		static Delegate cb_hasTasks;
#pragma warning disable 0169
		/// <summary>
		/// The handler name has no Get prefix because the Java method is hasTasks, not getHasTasks.
		/// </summary>
		static Delegate GetHasTasksHandler ()
		{
			// The result slot here is a JNI boolean (Z).
			if (cb_hasTasks == null)
				cb_hasTasks = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasTasks);
			return cb_hasTasks;
		}

		/// <summary>
		/// Returns a managed bool, which the wrapper converts to a jboolean for Java.
		/// </summary>
		static bool n_HasTasks (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasTasks;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only in C#: no setter is bound, so assigning HasTasks does not compile.
		/// </summary>
		public virtual unsafe bool HasTasks {
			[Register ("hasTasks", "()Z", "GetHasTasksHandler")]
			get {
				const string __id = "hasTasks.()Z";
				// InvokeVirtualBooleanMethod matches the "()Z" descriptor; Java decides the value.
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Delegate cache for the Left getter.
		/// </summary>
		static Delegate cb_getLeft;
#pragma warning disable 0169
		static Delegate GetGetLeftHandler ()
		{
			if (cb_getLeft == null)
				cb_getLeft = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetLeft);
			return cb_getLeft;
		}

		static int n_GetLeft (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the overridden Left and returns it to Java as an int.
			return __this.Left;
		}
#pragma warning restore 0169

		static Delegate cb_setLeft_I;
#pragma warning disable 0169
		static Delegate GetSetLeft_IHandler ()
		{
			if (cb_setLeft_I == null)
				cb_setLeft_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetLeft_I);
			return cb_setLeft_I;
		}

		static void n_SetLeft_I (IntPtr jnienv, IntPtr native__this, int left)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Left = left;
		}
#pragma warning restore 0169

		/// <summary>
		/// One of the four edge ints. It is separate from PositionWithinImage, which is a Rect
		/// object.
		/// </summary>
		public virtual unsafe int Left {
			[Register ("getLeft", "()I", "GetGetLeftHandler")]
			get {
				const string __id = "getLeft.()I";
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setLeft", "(I)V", "GetSetLeft_IHandler")]
			set {
				const string __id = "setLeft.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// For example, Left = -4 passes -4, because the int keeps its sign across JNI.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for the ParentId getter.
		/// </summary>
		static Delegate cb_getParentId;
#pragma warning disable 0169
		static Delegate GetGetParentIdHandler ()
		{
			if (cb_getParentId == null)
				cb_getParentId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetParentId);
			return cb_getParentId;
		}

		static long n_GetParentId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a long, like ElementId, so the full 64-bit id reaches Java.
			return __this.ParentId;
		}
#pragma warning restore 0169

		static Delegate cb_setParentId_J;
#pragma warning disable 0169
		static Delegate GetSetParentId_JHandler ()
		{
			if (cb_setParentId_J == null)
				cb_setParentId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetParentId_J);
			return cb_setParentId_J;
		}

		static void n_SetParentId_J (IntPtr jnienv, IntPtr native__this, long parentId)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ParentId = parentId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Long property, the same type as the parentId taken by the three-argument constructor.
		/// </summary>
		public virtual unsafe long ParentId {
			[Register ("getParentId", "()J", "GetGetParentIdHandler")]
			get {
				const string __id = "getParentId.()J";
				long __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
			[Register ("setParentId", "(J)V", "GetSetParentId_JHandler")]
			set {
				const string __id = "setParentId.(J)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The long value fills the one slot and setParentId receives it as a Java long.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for the Poi getter, the first list-valued callback.
		/// </summary>
		static Delegate cb_getPoi;
#pragma warning disable 0169
		static Delegate GetGetPoiHandler ()
		{
			if (cb_getPoi == null)
				cb_getPoi = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPoi);
			return cb_getPoi;
		}

		static IntPtr n_GetPoi (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle produces a local reference to a java.util.List for the managed
			// list. A null list gives IntPtr.Zero.
			return JavaList<global::Java.Lang.Integer> .ToLocalJniHandle (__this.Poi);
		}
#pragma warning restore 0169

		static Delegate cb_setPoi_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetPoi_Ljava_util_List_Handler ()
		{
			if (cb_setPoi_Ljava_util_List_ == null)
				cb_setPoi_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPoi_Ljava_util_List_);
			return cb_setPoi_Ljava_util_List_;
		}

		static void n_SetPoi_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_poi)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// FromJniHandle with DoNotTransfer wraps the caller's List reference as an IList of
			// Java Integers without taking ownership of it.
			global::System.Collections.Generic.IList<global::Java.Lang.Integer>? poi = JavaList<global::Java.Lang.Integer>.FromJniHandle (native_poi, JniHandleOwnership.DoNotTransfer)!;
			__this.Poi = poi!;
		}
#pragma warning restore 0169

		/// <summary>
		/// The elements are Java.Lang.Integer objects, not C# ints, so reading a number means
		/// calling IntValue() or converting each element.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Java.Lang.Integer> Poi {
			[Register ("getPoi", "()Ljava/util/List;", "GetGetPoiHandler")]
			get {
				const string __id = "getPoi.()Ljava/util/List;";
				// TransferLocalRef hands the returned reference to the list wrapper, and a Java
				// null becomes null.
				return JavaList<global::Java.Lang.Integer>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[Register ("setPoi", "(Ljava/util/List;)V", "GetSetPoi_Ljava_util_List_Handler")]
			set {
				const string __id = "setPoi.(Ljava/util/List;)V";
				// Converts value into a local java.util.List reference for this one call.
				IntPtr native_value = JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees that local reference after the call, whether or not setPoi throws.
					JNIEnv.DeleteLocalRef (native_value);
					// Keeps value reachable until the JNI call is over, so it cannot be finalized
					// while Java still uses the reference made from it.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the PositionWithinImage getter, whose value is an Android Rect.
		/// </summary>
		static Delegate cb_getPositionWithinImage;
#pragma warning disable 0169
		static Delegate GetGetPositionWithinImageHandler ()
		{
			if (cb_getPositionWithinImage == null)
				cb_getPositionWithinImage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPositionWithinImage);
			return cb_getPositionWithinImage;
		}

		static IntPtr n_GetPositionWithinImage (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// JNIEnv.ToLocalJniHandle returns a new local reference to the Rect's Java object for
			// Java to receive, or IntPtr.Zero for null.
			return JNIEnv.ToLocalJniHandle (__this.PositionWithinImage);
		}
#pragma warning restore 0169

		static Delegate cb_setPositionWithinImage_Landroid_graphics_Rect_;
#pragma warning disable 0169
		static Delegate GetSetPositionWithinImage_Landroid_graphics_Rect_Handler ()
		{
			if (cb_setPositionWithinImage_Landroid_graphics_Rect_ == null)
				cb_setPositionWithinImage_Landroid_graphics_Rect_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPositionWithinImage_Landroid_graphics_Rect_);
			return cb_setPositionWithinImage_Landroid_graphics_Rect_;
		}

		static void n_SetPositionWithinImage_Landroid_graphics_Rect_ (IntPtr jnienv, IntPtr native__this, IntPtr native_positionWithinImage)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the caller's Rect reference without taking ownership. A Java null becomes
			// null, and it is assigned as it is.
			global::Android.Graphics.Rect? positionWithinImage = global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (native_positionWithinImage, JniHandleOwnership.DoNotTransfer);
			__this.PositionWithinImage = positionWithinImage!;
		}
#pragma warning restore 0169

		/// <summary>
		/// Rect is itself a Java peer, so the getter returns a wrapper of the Rect object Java
		/// returned, and changes made through it act on that same Java object.
		/// </summary>
		public virtual unsafe global::Android.Graphics.Rect PositionWithinImage {
			[Register ("getPositionWithinImage", "()Landroid/graphics/Rect;", "GetGetPositionWithinImageHandler")]
			get {
				const string __id = "getPositionWithinImage.()Landroid/graphics/Rect;";
				// GetObject reuses the registered peer for that Java Rect if there is one;
				// otherwise it creates a wrapper that owns the returned reference.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[Register ("setPositionWithinImage", "(Landroid/graphics/Rect;)V", "GetSetPositionWithinImage_Landroid_graphics_Rect_Handler")]
			set {
				const string __id = "setPositionWithinImage.(Landroid/graphics/Rect;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// No new reference is made: value's own handle is passed, so nothing is
					// deleted afterwards, and null is passed as Java null.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Only the raw handle was passed, so value is kept alive until the call
					// returns; collecting it earlier could free the handle mid-call.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the ProcessCount getter.
		/// </summary>
		static Delegate cb_getProcessCount;
#pragma warning disable 0169
		static Delegate GetGetProcessCountHandler ()
		{
			if (cb_getProcessCount == null)
				cb_getProcessCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetProcessCount);
			return cb_getProcessCount;
		}

		static int n_GetProcessCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands the overridden ProcessCount back to Java as an int.
			return __this.ProcessCount;
		}
#pragma warning restore 0169

		static Delegate cb_setProcessCount_I;
#pragma warning disable 0169
		static Delegate GetSetProcessCount_IHandler ()
		{
			if (cb_setProcessCount_I == null)
				cb_setProcessCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetProcessCount_I);
			return cb_setProcessCount_I;
		}

		static void n_SetProcessCount_I (IntPtr jnienv, IntPtr native__this, int processCount)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ProcessCount = processCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Int counter stored on the Java object, passed through unchanged in both directions.
		/// </summary>
		public virtual unsafe int ProcessCount {
			[Register ("getProcessCount", "()I", "GetGetProcessCountHandler")]
			get {
				const string __id = "getProcessCount.()I";
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setProcessCount", "(I)V", "GetSetProcessCount_IHandler")]
			set {
				const string __id = "setProcessCount.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for the Right getter.
		/// </summary>
		static Delegate cb_getRight;
#pragma warning disable 0169
		static Delegate GetGetRightHandler ()
		{
			if (cb_getRight == null)
				cb_getRight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRight);
			return cb_getRight;
		}

		static int n_GetRight (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the override's Right value to Java.
			return __this.Right;
		}
#pragma warning restore 0169

		static Delegate cb_setRight_I;
#pragma warning disable 0169
		static Delegate GetSetRight_IHandler ()
		{
			if (cb_setRight_I == null)
				cb_setRight_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetRight_I);
			return cb_setRight_I;
		}

		static void n_SetRight_I (IntPtr jnienv, IntPtr native__this, int right)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Right = right;
		}
#pragma warning restore 0169

		/// <summary>
		/// The right-edge int. Like the other edges, it is read and written on its own.
		/// </summary>
		public virtual unsafe int Right {
			[Register ("getRight", "()I", "GetGetRightHandler")]
			get {
				const string __id = "getRight.()I";
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setRight", "(I)V", "GetSetRight_IHandler")]
			set {
				const string __id = "setRight.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Static, with an empty handler name in Register, so it has no n_ callback and a subclass
		/// cannot override it.
		/// </summary>
		public static unsafe global::Com.Obratra.Fieldview.Model.Location Root {
			[Register ("getRoot", "()Lcom/obratra/fieldview/model/Location;", "")]
			get {
				// The descriptor's return type is this same Location class, written as
				// Lcom/obratra/fieldview/model/Location;.
				const string __id = "getRoot.()Lcom/obratra/fieldview/model/Location;";
				// StaticMethods calls getRoot on the class with no instance. GetObject returns the
				// registered peer for the result or activates a wrapper through the protected
				// constructor, and a Java null gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Delegate cache for the TaskCount getter.
		/// </summary>
		static Delegate cb_getTaskCount;
#pragma warning disable 0169
		static Delegate GetGetTaskCountHandler ()
		{
			if (cb_getTaskCount == null)
				cb_getTaskCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTaskCount);
			return cb_getTaskCount;
		}

		static int n_GetTaskCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the override's TaskCount to Java as an int.
			return __this.TaskCount;
		}
#pragma warning restore 0169

		static Delegate cb_setTaskCount_I;
#pragma warning disable 0169
		static Delegate GetSetTaskCount_IHandler ()
		{
			if (cb_setTaskCount_I == null)
				cb_setTaskCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetTaskCount_I);
			return cb_setTaskCount_I;
		}

		static void n_SetTaskCount_I (IntPtr jnienv, IntPtr native__this, int taskCount)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.TaskCount = taskCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// An int counter, separate from the Tasks list and from HasTasks. Setting it calls only
		/// setTaskCount.
		/// </summary>
		public virtual unsafe int TaskCount {
			[Register ("getTaskCount", "()I", "GetGetTaskCountHandler")]
			get {
				const string __id = "getTaskCount.()I";
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setTaskCount", "(I)V", "GetSetTaskCount_IHandler")]
			set {
				const string __id = "setTaskCount.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for the Tasks getter.
		/// </summary>
		static Delegate cb_getTasks;
#pragma warning disable 0169
		static Delegate GetGetTasksHandler ()
		{
			if (cb_getTasks == null)
				cb_getTasks = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTasks);
			return cb_getTasks;
		}

		static IntPtr n_GetTasks (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The list elements must be Com.Obratra.Fieldview.Model.Task peers. As with Poi, the
			// List descriptor does not check the element type.
			return JavaList<global::Com.Obratra.Fieldview.Model.Task> .ToLocalJniHandle (__this.Tasks);
		}
#pragma warning restore 0169

		static Delegate cb_setTasks_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetSetTasks_Ljava_util_List_Handler ()
		{
			if (cb_setTasks_Ljava_util_List_ == null)
				cb_setTasks_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTasks_Ljava_util_List_);
			return cb_setTasks_Ljava_util_List_;
		}

		static void n_SetTasks_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tasks)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the caller's java.util.List as an IList of Task peers, leaving the reference
			// owned by the caller.
			global::System.Collections.Generic.IList<global::Com.Obratra.Fieldview.Model.Task>? tasks = JavaList<global::Com.Obratra.Fieldview.Model.Task>.FromJniHandle (native_tasks, JniHandleOwnership.DoNotTransfer)!;
			__this.Tasks = tasks!;
		}
#pragma warning restore 0169

		/// <summary>
		/// A list of Com.Obratra.Fieldview.Model.Task peers, marshalled the same way as Poi.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Obratra.Fieldview.Model.Task> Tasks {
			[Register ("getTasks", "()Ljava/util/List;", "GetGetTasksHandler")]
			get {
				const string __id = "getTasks.()Ljava/util/List;";
				// The returned List reference goes to the wrapper through TransferLocalRef, and a
				// Java null gives null.
				return JavaList<global::Com.Obratra.Fieldview.Model.Task>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[Register ("setTasks", "(Ljava/util/List;)V", "GetSetTasks_Ljava_util_List_Handler")]
			set {
				const string __id = "setTasks.(Ljava/util/List;)V";
				// A local List reference made from value; a null list becomes IntPtr.Zero.
				IntPtr native_value = JavaList<global::Com.Obratra.Fieldview.Model.Task>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deletes the argument reference in every case, then keeps value alive until
					// the call is over.
					JNIEnv.DeleteLocalRef (native_value);
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the Top getter.
		/// </summary>
		static Delegate cb_getTop;
#pragma warning disable 0169
		static Delegate GetGetTopHandler ()
		{
			if (cb_getTop == null)
				cb_getTop = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTop);
			return cb_getTop;
		}

		static int n_GetTop (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the overridden Top to Java.
			return __this.Top;
		}
#pragma warning restore 0169

		static Delegate cb_setTop_I;
#pragma warning disable 0169
		static Delegate GetSetTop_IHandler ()
		{
			if (cb_setTop_I == null)
				cb_setTop_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetTop_I);
			return cb_setTop_I;
		}

		static void n_SetTop_I (IntPtr jnienv, IntPtr native__this, int top)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Top = top;
		}
#pragma warning restore 0169

		/// <summary>
		/// The top-edge int, stored and read on the Java side.
		/// </summary>
		public virtual unsafe int Top {
			[Register ("getTop", "()I", "GetGetTopHandler")]
			get {
				const string __id = "getTop.()I";
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setTop", "(I)V", "GetSetTop_IHandler")]
			set {
				const string __id = "setTop.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// For example, Top = 16 fills slot 0 with 16 and calls setTop(16).
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for the WorkFlowTemplateDetailId getter, a long-valued callback.
		/// </summary>
		static Delegate cb_getWorkFlowTemplateDetailId;
#pragma warning disable 0169
		static Delegate GetGetWorkFlowTemplateDetailIdHandler ()
		{
			if (cb_getWorkFlowTemplateDetailId == null)
				cb_getWorkFlowTemplateDetailId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetWorkFlowTemplateDetailId);
			return cb_getWorkFlowTemplateDetailId;
		}

		static long n_GetWorkFlowTemplateDetailId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a 64-bit value, kept whole across JNI.
			return __this.WorkFlowTemplateDetailId;
		}
#pragma warning restore 0169

		static Delegate cb_setWorkFlowTemplateDetailId_J;
#pragma warning disable 0169
		static Delegate GetSetWorkFlowTemplateDetailId_JHandler ()
		{
			if (cb_setWorkFlowTemplateDetailId_J == null)
				cb_setWorkFlowTemplateDetailId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetWorkFlowTemplateDetailId_J);
			return cb_setWorkFlowTemplateDetailId_J;
		}

		static void n_SetWorkFlowTemplateDetailId_J (IntPtr jnienv, IntPtr native__this, long workFlowTemplateDetailId)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.WorkFlowTemplateDetailId = workFlowTemplateDetailId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Long id property whose value is held by the Java object.
		/// </summary>
		public virtual unsafe long WorkFlowTemplateDetailId {
			[Register ("getWorkFlowTemplateDetailId", "()J", "GetGetWorkFlowTemplateDetailIdHandler")]
			get {
				const string __id = "getWorkFlowTemplateDetailId.()J";
				long __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
			[Register ("setWorkFlowTemplateDetailId", "(J)V", "GetSetWorkFlowTemplateDetailId_JHandler")]
			set {
				const string __id = "setWorkFlowTemplateDetailId.(J)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The long goes into the single slot and Java receives it unchanged.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for the WorkFlowTemplateId getter.
		/// </summary>
		static Delegate cb_getWorkFlowTemplateId;
#pragma warning disable 0169
		static Delegate GetGetWorkFlowTemplateIdHandler ()
		{
			if (cb_getWorkFlowTemplateId == null)
				cb_getWorkFlowTemplateId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetWorkFlowTemplateId);
			return cb_getWorkFlowTemplateId;
		}

		static long n_GetWorkFlowTemplateId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the override's long to Java.
			return __this.WorkFlowTemplateId;
		}
#pragma warning restore 0169

		static Delegate cb_setWorkFlowTemplateId_J;
#pragma warning disable 0169
		static Delegate GetSetWorkFlowTemplateId_JHandler ()
		{
			if (cb_setWorkFlowTemplateId_J == null)
				cb_setWorkFlowTemplateId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetWorkFlowTemplateId_J);
			return cb_setWorkFlowTemplateId_J;
		}

		static void n_SetWorkFlowTemplateId_J (IntPtr jnienv, IntPtr native__this, long workFlowTemplateId)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.WorkFlowTemplateId = workFlowTemplateId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Long id, read with InvokeVirtualInt64Method and written through the "(J)V" setter.
		/// </summary>
		public virtual unsafe long WorkFlowTemplateId {
			[Register ("getWorkFlowTemplateId", "()J", "GetGetWorkFlowTemplateIdHandler")]
			get {
				const string __id = "getWorkFlowTemplateId.()J";
				long __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
			[Register ("setWorkFlowTemplateId", "(J)V", "GetSetWorkFlowTemplateId_JHandler")]
			set {
				const string __id = "setWorkFlowTemplateId.(J)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for the setRectF callback. setRectF has no getter binding, so it is a
		/// method rather than a property.
		/// </summary>
		static Delegate cb_setRectF_Landroid_graphics_RectF_;
#pragma warning disable 0169
		static Delegate GetSetRectF_Landroid_graphics_RectF_Handler ()
		{
			if (cb_setRectF_Landroid_graphics_RectF_ == null)
				cb_setRectF_Landroid_graphics_RectF_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetRectF_Landroid_graphics_RectF_);
			return cb_setRectF_Landroid_graphics_RectF_;
		}

		/// <summary>
		/// Called when Java invokes setRectF on an object whose managed subclass overrides
		/// SetRectF.
		/// </summary>
		static void n_SetRectF_Landroid_graphics_RectF_ (IntPtr jnienv, IntPtr native__this, IntPtr native_rect)
		{
			global::Com.Obratra.Fieldview.Model.Location __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Location> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A Java null gives a null RectF, which is then passed on as it is.
			global::Android.Graphics.RectF? rect = global::Java.Lang.Object.GetObject<global::Android.Graphics.RectF> (native_rect, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, so the subclass override receives the RectF.
			__this.SetRectF (rect);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Location']/method[@name='setRectF' and count(parameter)=1 and parameter[1][@type='android.graphics.RectF']]"
		[Register ("setRectF", "(Landroid/graphics/RectF;)V", "GetSetRectF_Landroid_graphics_RectF_Handler")]
		public virtual unsafe void SetRectF (global::Android.Graphics.RectF? rect)
		{
			// "(Landroid/graphics/RectF;)V" takes one RectF and returns nothing.
			const string __id = "setRectF.(Landroid/graphics/RectF;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The parameter is nullable, so null is accepted and passed to Java as
				// IntPtr.Zero; otherwise rect's own handle is passed.
				__args [0] = new JniArgumentValue (rect == null ? IntPtr.Zero : ((global::Java.Lang.Object) rect).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps rect reachable until Java has finished with its handle.
				GC.KeepAlive (rect);
			}
		}

		/// <summary>
		/// Created once, when the class is first initialized, from the Java class name and
		/// typeof(Location). Every constructor, property, method and class_ref of Location goes
		/// through it, so the name must match the class's Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/Location", typeof (Location));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Location.ElementType']"
		[global::Android.Runtime.Register ("com/obratra/fieldview/model/Location$ElementType", DoNotGenerateAcw=true)]
		public class ElementType : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Location.ElementType']/field[@name='ASSET']"
			[Register ("ASSET")]
			public const int Asset = (int) 2;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Location.ElementType']/field[@name='LOCATION']"
			[Register ("LOCATION")]
			public const int Location = (int) 1;

			/// <summary>
			/// The nested Java class's name uses $, which is how JNI names a nested class. Inside
			/// ElementType the bare name Location refers to the int constant, so code here must
			/// name the outer type in full.
			/// </summary>
			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Gives the base class ElementType's own member table, not the outer Location's.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// The class handle used for dispatch decisions on ElementType instances.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// The managed type paired with ElementType's Java class.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Activation constructor that wraps an existing Java ElementType object.
			/// </summary>
			protected ElementType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Location.ElementType']/constructor[@name='Location.ElementType' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe ElementType () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when a derived constructor or activation has already bound a Java
				// object.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				// Creates the Java ElementType through its no-argument constructor. The class
				// shows no properties, so instances carry no state visible here.
				var __id = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (__id.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// ElementType's own peer table, keyed by the $ name, separate from the outer class's
			/// _members.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/Location$ElementType", typeof (ElementType));
		}
	}
}
