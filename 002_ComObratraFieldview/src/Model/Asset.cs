/*
 * Wraps a Java object of the bound class as a managed peer derived from Location, so C# code reads
 * and writes its fields through ordinary properties. Each property accessor forwards to the Java
 * getter or setter of the same name through the shared static _members table. Ints and longs are
 * marshaled directly, while Java strings are converted to and from managed strings and the
 * temporary JNI references are released. In the other direction, the static n_ callbacks and their
 * lazily cached delegates let Java calls reach managed overrides of these properties when a C#
 * subclass exists. An instance must hold a Java handle before any property is used: the public
 * constructor creates one, and the protected constructor adopts one Java already has.
 */
using System;
using System.Text;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.Interop;
using Java.Lang;

namespace Com.Obratra.Fieldview.Model
{
	/// <summary>
	/// DoNotGenerateAcw=true tells the build not to emit a Java callable wrapper for this type. The
	/// Java class "com/obratra/fieldview/model/Asset" must already exist in the bound jar, and
	/// every JNI name below is resolved against it at run time.
	/// </summary>
	[global::Android.Runtime.Register ("com/obratra/fieldview/model/Asset", DoNotGenerateAcw=true)]
	public class Asset : global::Com.Obratra.Fieldview.Model.Location {

		/// <summary>
		/// Single table shared by all instances and all members of this class. It pairs the JNI
		/// class name with typeof(Asset) and resolves methods by keys of the form name.signature,
		/// for example "getLevel.()I" for getLevel taking no arguments and returning a Java int.
		/// Because names are matched against the loaded Java class at run time, a mistyped class
		/// name or key here or below fails only when it is used, not at build time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/Asset", typeof (Asset));

		/// <summary>
		/// The new modifier hides an inherited class_ref, so code that goes through Asset gets the
		/// JNI class handle of this class rather than of its base. The handle comes from _members
		/// and is borrowed: callers must not delete it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				// Reads the same peer reference that ThresholdClass returns, so both describe one
				// Java class.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// These two attributes keep the plumbing members out of the debugger's variable windows
		/// and editor completion lists; they change nothing at run time.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Overriding this makes the inherited Java.Lang.Object machinery use Asset's method
			// table for this instance instead of the one belonging to Location, so the keys below
			// are looked up on the right Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, this marks where the bound Java class sits in the
			// hierarchy. A call on an object whose managed type is exactly Asset uses normal
			// virtual dispatch. A call on a managed subclass reaches the Java method
			// non-virtually, so an override that calls base does not bounce back into itself
			// through the n_ callbacks.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type recorded in _members, which is typeof(Asset); it is the managed
			// half of the pair whose Java half is ThresholdClass.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime when a Java object of this class reaches managed code without a
		/// peer, for example through GetObject&lt;Asset&gt; in the callbacks below. The transfer
		/// argument says whether the new wrapper takes over the JNI reference or merely borrows it.
		/// No Java object is created here; the base class records the handle it is given.
		/// </summary>
		protected Asset (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Asset']/constructor[@name='Asset' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Asset () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already non-zero when the Java object came first and the runtime is
			// building its managed peer through this constructor. Returning early prevents a
			// second Java object from being created for the same peer.
			if (Handle != IntPtr.Zero)
				return;

			// Allocates the Java object for the runtime type using the no-argument signature ()V.
			// For a managed subclass, GetType() selects that subclass's Java class rather than
			// Asset's.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is attached before the Java constructor runs, so any overridable method
			// the Java constructor calls can already find this managed peer. TransferLocalRef
			// hands the local reference to the wrapper, which keeps its own reference from then
			// on.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java ()V constructor on the object allocated above. Start, SetHandle and
			// Finish must stay in this order, or the Java object is either unconstructed or has no
			// peer during construction.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegate for the getActionCount callback. Keeping it in a static field holds it
		/// for the life of the process, so the garbage collector cannot reclaim a delegate whose
		/// function pointer JNI may still call. The other cb_ fields follow the same rule.
		/// </summary>
		static Delegate cb_getActionCount;
#pragma warning disable 0169
		/// <summary>
		/// Found by name, not by a direct call: GetGetActionCountHandler is the third argument of
		/// the Register attribute on the getter below. The runtime asks for it when it registers
		/// native methods for a managed subclass.
		/// </summary>
		static Delegate GetGetActionCountHandler ()
		{
			// Built on the first request only; later requests return the same delegate.
			// _JniMarshal_PP_I describes the native shape: JNIEnv pointer, object pointer, Java
			// int result.
			if (cb_getActionCount == null)
				cb_getActionCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetActionCount);
			return cb_getActionCount;
		}

		/// <summary>
		/// Entry point taken when Java code calls getActionCount on an object whose managed type
		/// overrides ActionCount. jnienv is the calling thread's JNI environment and native__this
		/// the Java receiver.
		/// </summary>
		static int n_GetActionCount (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because native__this belongs to the JNI call frame, so the wrapper
			// found or created here must not delete it. GetObject returns the existing managed
			// peer when one is registered, otherwise it builds one through the protected
			// constructor.
			Asset __this = global::Java.Lang.Object.GetObject<Asset> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads through the virtual property, so a managed override is what answers Java. An
			// override that calls base.ActionCount goes back to the Java implementation rather
			// than into this callback again.
			return __this.ActionCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for setActionCount(int). It is kept alive the same way as
		/// cb_getActionCount, for the same reason.
		/// </summary>
		static Delegate cb_setActionCount_I;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the ActionCount setter; the runtime looks it up only
		/// for managed subclasses that override the property.
		/// </summary>
		static Delegate GetSetActionCount_IHandler ()
		{
			// _JniMarshal_PPI_V: environment, receiver, one Java int argument, void result.
			if (cb_setActionCount_I == null)
				cb_setActionCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetActionCount_I);
			return cb_setActionCount_I;
		}

		/// <summary>
		/// Receives Java's setActionCount argument and stores it through the possibly overridden
		/// managed setter.
		/// </summary>
		static void n_SetActionCount_I (IntPtr jnienv, IntPtr native__this, int actionCount)
		{
			// The receiver lookup matches the getter callback: the reference is borrowed from the
			// JNI frame and not released here.
			Asset __this = global::Java.Lang.Object.GetObject<Asset> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java int and C# int are both 32-bit signed, so any value, from -2147483648 to
			// 2147483647, passes through unchanged.
			__this.ActionCount = actionCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Being virtual lets a managed subclass override both accessors; the Register attributes
		/// on get and set map those overrides to Java getActionCount and setActionCount.
		/// </summary>
		public virtual unsafe int ActionCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Asset']/method[@name='getActionCount' and count(parameter)=0]"
			[Register ("getActionCount", "()I", "GetGetActionCountHandler")]
			get {
				int __ret;
				__ret = _members.InstanceMethods.InvokeVirtualInt32Method ("getActionCount.()I", this, null);
				return __ret;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Asset']/method[@name='setActionCount' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setActionCount", "(I)V", "GetSetActionCount_IHandler")]
			set {
				// One argument slot on the stack. stackalloc needs the unsafe modifier on the
				// property and allocates nothing on the heap. The slot count must match the
				// parameter count in the signature (I)V.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// With value = 3, Java receives setActionCount(3); (I)V means one int parameter
				// and no result.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setActionCount.(I)V", this, __args);
			}
		}

		/// <summary>
		/// Callback delegate for getActive, cached like the others.
		/// </summary>
		static Delegate cb_getActive;
#pragma warning disable 0169
		static Delegate GetGetActiveHandler ()
		{
			if (cb_getActive == null)
				cb_getActive = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetActive);
			return cb_getActive;
		}

		/// <summary>
		/// Java calling getActive on a managed subclass lands here and is answered by the managed
		/// Active property.
		/// </summary>
		static int n_GetActive (IntPtr jnienv, IntPtr native__this)
		{
			Asset __this = global::Java.Lang.Object.GetObject<Asset> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed value as a Java int with no conversion.
			return __this.Active;
		}
#pragma warning restore 0169

		static Delegate cb_setActive_I;
#pragma warning disable 0169
		static Delegate GetSetActive_IHandler ()
		{
			if (cb_setActive_I == null)
				cb_setActive_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetActive_I);
			return cb_setActive_I;
		}

		/// <summary>
		/// Java's int argument for setActive is handed straight to the managed setter.
		/// </summary>
		static void n_SetActive_I (IntPtr jnienv, IntPtr native__this, int active)
		{
			Asset __this = global::Java.Lang.Object.GetObject<Asset> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Active = active;
		}
#pragma warning restore 0169

		/// <summary>
		/// Declared as int to match Java's getActive and setActive signatures (I). No mapping to
		/// bool is done here, so any 32-bit value round-trips unchanged, including values other
		/// than 0 and 1.
		/// </summary>
		public virtual unsafe int Active {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Asset']/method[@name='getActive' and count(parameter)=0]"
			[Register ("getActive", "()I", "GetGetActiveHandler")]
			get {
				int __ret;
				// Same pattern as ActionCount: direct int result, nothing to release.
				__ret = _members.InstanceMethods.InvokeVirtualInt32Method ("getActive.()I", this, null);
				return __ret;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Asset']/method[@name='setActive' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setActive", "(I)V", "GetSetActive_IHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setActive.(I)V", this, __args);
			}
		}

		/// <summary>
		/// Cached delegate for getBarcode. Unlike the int callbacks, it returns an object
		/// reference, hence the _JniMarshal_PP_L shape.
		/// </summary>
		static Delegate cb_getBarcode;
#pragma warning disable 0169
		static Delegate GetGetBarcodeHandler ()
		{
			if (cb_getBarcode == null)
				cb_getBarcode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBarcode);
			return cb_getBarcode;
		}

		/// <summary>
		/// Bridges Java's getBarcode to the managed Barcode property when a C# subclass overrides
		/// it.
		/// </summary>
		static IntPtr n_GetBarcode (IntPtr jnienv, IntPtr native__this)
		{
			Asset __this = global::Java.Lang.Object.GetObject<Asset> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.NewString copies the managed string into a new Java string whose local
			// reference is returned to Java as the method result. A null Barcode becomes a null
			// Java reference, not an empty string.
			return JNIEnv.NewString (__this.Barcode);
		}
#pragma warning restore 0169

		static Delegate cb_setBarcode_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetBarcode_Ljava_lang_String_Handler ()
		{
			if (cb_setBarcode_Ljava_lang_String_ == null)
				cb_setBarcode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBarcode_Ljava_lang_String_);
			return cb_setBarcode_Ljava_lang_String_;
		}

		/// <summary>
		/// native_barcode is the Java string argument of setBarcode, passed as a raw JNI reference.
		/// </summary>
		static void n_SetBarcode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_barcode)
		{
			Asset __this = global::Java.Lang.Object.GetObject<Asset> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves native_barcode to the JNI frame. The text is copied into a
			// managed string, and a null Java argument arrives here as null.
			string barcode = JNIEnv.GetString (native_barcode, JniHandleOwnership.DoNotTransfer);
			__this.Barcode = barcode;
		}
#pragma warning restore 0169

		/// <summary>
		/// String property marshaled in both directions; Java strings are converted, not shared, so
		/// changing the Java object later does not alter a string already read here.
		/// </summary>
		public virtual unsafe string Barcode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Asset']/method[@name='getBarcode' and count(parameter)=0]"
			[Register ("getBarcode", "()Ljava/lang/String;", "GetGetBarcodeHandler")]
			get {
				// InvokeVirtualObjectMethod yields a local reference to the returned Java string.
				// GetString with TransferLocalRef copies it into a managed string and deletes that
				// local reference, so repeated reads do not accumulate references. A Java null
				// comes back as null.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getBarcode.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Asset']/method[@name='setBarcode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setBarcode", "(Ljava/lang/String;)V", "GetSetBarcode_Ljava_lang_String_Handler")]
			set {
				// Creates a Java copy of value as a local reference owned by this setter; a null
				// value is passed to Java as null.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The argument slot holds the JNI reference itself, matching the single
					// java.lang.String parameter in (Ljava/lang/String;)V.
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setBarcode.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Runs even when the Java setter throws, so the local reference made above is
					// released on every path. JNI local reference tables have a fixed capacity,
					// and many setter calls on one thread without this release could overflow it.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback delegate for getCommentCount, an int getter like ActionCount.
		/// </summary>
		static Delegate cb_getCommentCount;
#pragma warning disable 0169
		static Delegate GetGetCommentCountHandler ()
		{
			if (cb_getCommentCount == null)
				cb_getCommentCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCommentCount);
			return cb_getCommentCount;
		}

		static int n_GetCommentCount (IntPtr jnienv, IntPtr native__this)
		{
			Asset __this = global::Java.Lang.Object.GetObject<Asset> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Answers Java's getCommentCount with the managed, possibly overridden, value.
			return __this.CommentCount;
		}
#pragma warning restore 0169

		static Delegate cb_setCommentCount_I;
#pragma warning disable 0169
		static Delegate GetSetCommentCount_IHandler ()
		{
			if (cb_setCommentCount_I == null)
				cb_setCommentCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetCommentCount_I);
			return cb_setCommentCount_I;
		}

		static void n_SetCommentCount_I (IntPtr jnienv, IntPtr native__this, int commentCount)
		{
			Asset __this = global::Java.Lang.Object.GetObject<Asset> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Stores Java's int argument through the managed CommentCount setter.
			__this.CommentCount = commentCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// Plain int pass-through in both directions; nothing here bounds the count, so negative
		/// values reach Java as they are.
		/// </summary>
		public virtual unsafe int CommentCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Asset']/method[@name='getCommentCount' and count(parameter)=0]"
			[Register ("getCommentCount", "()I", "GetGetCommentCountHandler")]
			get {
				int __ret;
				__ret = _members.InstanceMethods.InvokeVirtualInt32Method ("getCommentCount.()I", this, null);
				return __ret;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Asset']/method[@name='setCommentCount' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setCommentCount", "(I)V", "GetSetCommentCount_IHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Example: CommentCount = 0 becomes setCommentCount(0) on the Java object.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setCommentCount.(I)V", this, __args);
			}
		}

		/// <summary>
		/// Only a getter callback exists for CurrentWorkflowId, because the property has no setter.
		/// </summary>
		static Delegate cb_getCurrentWorkflowId;
#pragma warning disable 0169
		static Delegate GetGetCurrentWorkflowIdHandler ()
		{
			if (cb_getCurrentWorkflowId == null)
				cb_getCurrentWorkflowId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCurrentWorkflowId);
			return cb_getCurrentWorkflowId;
		}

		static IntPtr n_GetCurrentWorkflowId (IntPtr jnienv, IntPtr native__this)
		{
			Asset __this = global::Java.Lang.Object.GetObject<Asset> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Same string conversion as n_GetBarcode: a new Java string, or a null reference for
			// null.
			return JNIEnv.NewString (__this.CurrentWorkflowId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only: Java exposes only getCurrentWorkflowId, so there is no setter, no set handler
		/// and nothing for a subclass to override on the write side.
		/// </summary>
		public virtual unsafe string CurrentWorkflowId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Asset']/method[@name='getCurrentWorkflowId' and count(parameter)=0]"
			[Register ("getCurrentWorkflowId", "()Ljava/lang/String;", "GetGetCurrentWorkflowIdHandler")]
			get {
				// The local reference to the result is released inside GetString by
				// TransferLocalRef.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCurrentWorkflowId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for getDeviceRecordPoolDeviceId; _JniMarshal_PP_J means a Java long
		/// result.
		/// </summary>
		static Delegate cb_getDeviceRecordPoolDeviceId;
#pragma warning disable 0169
		static Delegate GetGetDeviceRecordPoolDeviceIdHandler ()
		{
			if (cb_getDeviceRecordPoolDeviceId == null)
				cb_getDeviceRecordPoolDeviceId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetDeviceRecordPoolDeviceId);
			return cb_getDeviceRecordPoolDeviceId;
		}

		static long n_GetDeviceRecordPoolDeviceId (IntPtr jnienv, IntPtr native__this)
		{
			Asset __this = global::Java.Lang.Object.GetObject<Asset> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The 64-bit managed value is returned to Java as a long without narrowing.
			return __this.DeviceRecordPoolDeviceId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Set callback for the long setter, with shape _JniMarshal_PPJ_V: one Java long argument,
		/// void result.
		/// </summary>
		static Delegate cb_setDeviceRecordPoolDeviceId_J;
#pragma warning disable 0169
		static Delegate GetSetDeviceRecordPoolDeviceId_JHandler ()
		{
			if (cb_setDeviceRecordPoolDeviceId_J == null)
				cb_setDeviceRecordPoolDeviceId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetDeviceRecordPoolDeviceId_J);
			return cb_setDeviceRecordPoolDeviceId_J;
		}

		static void n_SetDeviceRecordPoolDeviceId_J (IntPtr jnienv, IntPtr native__this, long deviceRecordPoolDeviceId)
		{
			Asset __this = global::Java.Lang.Object.GetObject<Asset> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java's long argument is stored through the managed setter unchanged.
			__this.DeviceRecordPoolDeviceId = deviceRecordPoolDeviceId;
		}
#pragma warning restore 0169

		/// <summary>
		/// long matches Java's 64-bit long (signature J). A value such as 4294967296, beyond the
		/// range of int, passes through intact in both directions.
		/// </summary>
		public virtual unsafe long DeviceRecordPoolDeviceId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Asset']/method[@name='getDeviceRecordPoolDeviceId' and count(parameter)=0]"
			[Register ("getDeviceRecordPoolDeviceId", "()J", "GetGetDeviceRecordPoolDeviceIdHandler")]
			get {
				long __ret;
				// InvokeVirtualInt64Method is the long counterpart of the Int32 call used for the
				// int properties; the key must end in ()J to match.
				__ret = _members.InstanceMethods.InvokeVirtualInt64Method ("getDeviceRecordPoolDeviceId.()J", this, null);
				return __ret;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Asset']/method[@name='setDeviceRecordPoolDeviceId' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setDeviceRecordPoolDeviceId", "(J)V", "GetSetDeviceRecordPoolDeviceId_JHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// (J)V: one long parameter, stored in the single argument slot above, and no
				// result.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setDeviceRecordPoolDeviceId.(J)V", this, __args);
			}
		}

		/// <summary>
		/// Callback delegate for getDrawingNo, an object-returning getter.
		/// </summary>
		static Delegate cb_getDrawingNo;
#pragma warning disable 0169
		static Delegate GetGetDrawingNoHandler ()
		{
			if (cb_getDrawingNo == null)
				cb_getDrawingNo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDrawingNo);
			return cb_getDrawingNo;
		}

		static IntPtr n_GetDrawingNo (IntPtr jnienv, IntPtr native__this)
		{
			Asset __this = global::Java.Lang.Object.GetObject<Asset> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converts the managed DrawingNo into a new Java string for the caller; null stays
			// null.
			return JNIEnv.NewString (__this.DrawingNo);
		}
#pragma warning restore 0169

		static Delegate cb_setDrawingNo_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetDrawingNo_Ljava_lang_String_Handler ()
		{
			if (cb_setDrawingNo_Ljava_lang_String_ == null)
				cb_setDrawingNo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDrawingNo_Ljava_lang_String_);
			return cb_setDrawingNo_Ljava_lang_String_;
		}

		static void n_SetDrawingNo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_drawingNo)
		{
			Asset __this = global::Java.Lang.Object.GetObject<Asset> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the borrowed Java string argument into managed text before calling the
			// setter.
			string drawingNo = JNIEnv.GetString (native_drawingNo, JniHandleOwnership.DoNotTransfer);
			__this.DrawingNo = drawingNo;
		}
#pragma warning restore 0169

		/// <summary>
		/// String property handled exactly like Barcode: converted on read and write, with
		/// temporary references released.
		/// </summary>
		public virtual unsafe string DrawingNo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Asset']/method[@name='getDrawingNo' and count(parameter)=0]"
			[Register ("getDrawingNo", "()Ljava/lang/String;", "GetGetDrawingNoHandler")]
			get {
				// TransferLocalRef lets GetString delete the returned reference after copying the
				// text.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getDrawingNo.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Asset']/method[@name='setDrawingNo' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setDrawingNo", "(Ljava/lang/String;)V", "GetSetDrawingNo_Ljava_lang_String_Handler")]
			set {
				// The Java string made here is freed in the finally block below, whatever the
				// setter does.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setDrawingNo.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Releases this setter's local reference even if the Java call throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached delegate for getElementClassificationId, a long getter.
		/// </summary>
		static Delegate cb_getElementClassificationId;
#pragma warning disable 0169
		static Delegate GetGetElementClassificationIdHandler ()
		{
			if (cb_getElementClassificationId == null)
				cb_getElementClassificationId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetElementClassificationId);
			return cb_getElementClassificationId;
		}

		static long n_GetElementClassificationId (IntPtr jnienv, IntPtr native__this)
		{
			Asset __this = global::Java.Lang.Object.GetObject<Asset> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed long is returned to Java without conversion.
			return __this.ElementClassificationId;
		}
#pragma warning restore 0169

		static Delegate cb_setElementClassificationId_J;
#pragma warning disable 0169
		static Delegate GetSetElementClassificationId_JHandler ()
		{
			if (cb_setElementClassificationId_J == null)
				cb_setElementClassificationId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetElementClassificationId_J);
			return cb_setElementClassificationId_J;
		}

		static void n_SetElementClassificationId_J (IntPtr jnienv, IntPtr native__this, long elementClassificationId)
		{
			Asset __this = global::Java.Lang.Object.GetObject<Asset> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Stores Java's long argument through the managed property.
			__this.ElementClassificationId = elementClassificationId;
		}
#pragma warning restore 0169

		/// <summary>
		/// long pass-through (signature J), following the same pattern as DeviceRecordPoolDeviceId.
		/// </summary>
		public virtual unsafe long ElementClassificationId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Asset']/method[@name='getElementClassificationId' and count(parameter)=0]"
			[Register ("getElementClassificationId", "()J", "GetGetElementClassificationIdHandler")]
			get {
				long __ret;
				__ret = _members.InstanceMethods.InvokeVirtualInt64Method ("getElementClassificationId.()J", this, null);
				return __ret;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Asset']/method[@name='setElementClassificationId' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setElementClassificationId", "(J)V", "GetSetElementClassificationId_JHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Example: ElementClassificationId = 12 becomes setElementClassificationId(12L) in
				// Java.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setElementClassificationId.(J)V", this, __args);
			}
		}

		/// <summary>
		/// Callback delegate for getElementCode.
		/// </summary>
		static Delegate cb_getElementCode;
#pragma warning disable 0169
		static Delegate GetGetElementCodeHandler ()
		{
			if (cb_getElementCode == null)
				cb_getElementCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetElementCode);
			return cb_getElementCode;
		}

		static IntPtr n_GetElementCode (IntPtr jnienv, IntPtr native__this)
		{
			Asset __this = global::Java.Lang.Object.GetObject<Asset> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null ElementCode is returned to Java as a null reference.
			return JNIEnv.NewString (__this.ElementCode);
		}
#pragma warning restore 0169

		static Delegate cb_setElementCode_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetElementCode_Ljava_lang_String_Handler ()
		{
			if (cb_setElementCode_Ljava_lang_String_ == null)
				cb_setElementCode_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetElementCode_Ljava_lang_String_);
			return cb_setElementCode_Ljava_lang_String_;
		}

		static void n_SetElementCode_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_elementCode)
		{
			Asset __this = global::Java.Lang.Object.GetObject<Asset> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java argument stays owned by the JNI frame; only its text is copied.
			string elementCode = JNIEnv.GetString (native_elementCode, JniHandleOwnership.DoNotTransfer);
			__this.ElementCode = elementCode;
		}
#pragma warning restore 0169

		/// <summary>
		/// String property with Barcode's marshaling: copy on read, temporary Java copy on write.
		/// </summary>
		public virtual unsafe string ElementCode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Asset']/method[@name='getElementCode' and count(parameter)=0]"
			[Register ("getElementCode", "()Ljava/lang/String;", "GetGetElementCodeHandler")]
			get {
				// The result's local reference is consumed by GetString through TransferLocalRef.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getElementCode.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Asset']/method[@name='setElementCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setElementCode", "(Ljava/lang/String;)V", "GetSetElementCode_Ljava_lang_String_Handler")]
			set {
				// Local reference created for the argument; the finally block releases it.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setElementCode.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Released even when setElementCode throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback delegate for getElementModelNo.
		/// </summary>
		static Delegate cb_getElementModelNo;
#pragma warning disable 0169
		static Delegate GetGetElementModelNoHandler ()
		{
			if (cb_getElementModelNo == null)
				cb_getElementModelNo = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetElementModelNo);
			return cb_getElementModelNo;
		}

		static IntPtr n_GetElementModelNo (IntPtr jnienv, IntPtr native__this)
		{
			Asset __this = global::Java.Lang.Object.GetObject<Asset> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Managed string converted to a fresh Java string for the caller.
			return JNIEnv.NewString (__this.ElementModelNo);
		}
#pragma warning restore 0169

		static Delegate cb_setElementModelNo_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetElementModelNo_Ljava_lang_String_Handler ()
		{
			if (cb_setElementModelNo_Ljava_lang_String_ == null)
				cb_setElementModelNo_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetElementModelNo_Ljava_lang_String_);
			return cb_setElementModelNo_Ljava_lang_String_;
		}

		static void n_SetElementModelNo_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_elementModelNo)
		{
			Asset __this = global::Java.Lang.Object.GetObject<Asset> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed Java argument copied into a managed string, with null kept as null.
			string elementModelNo = JNIEnv.GetString (native_elementModelNo, JniHandleOwnership.DoNotTransfer);
			__this.ElementModelNo = elementModelNo;
		}
#pragma warning restore 0169

		/// <summary>
		/// Text field marshaled like Barcode.
		/// </summary>
		public virtual unsafe string ElementModelNo {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Asset']/method[@name='getElementModelNo' and count(parameter)=0]"
			[Register ("getElementModelNo", "()Ljava/lang/String;", "GetGetElementModelNoHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getElementModelNo.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Asset']/method[@name='setElementModelNo' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setElementModelNo", "(Ljava/lang/String;)V", "GetSetElementModelNo_Ljava_lang_String_Handler")]
			set {
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					// The key's signature (Ljava/lang/String;)V must match the Java setter
					// exactly, or the lookup fails when this line runs.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setElementModelNo.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Frees the temporary Java string whether or not the call succeeded.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback delegate for getExpiryDate.
		/// </summary>
		static Delegate cb_getExpiryDate;
#pragma warning disable 0169
		static Delegate GetGetExpiryDateHandler ()
		{
			if (cb_getExpiryDate == null)
				cb_getExpiryDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetExpiryDate);
			return cb_getExpiryDate;
		}

		static IntPtr n_GetExpiryDate (IntPtr jnienv, IntPtr native__this)
		{
			Asset __this = global::Java.Lang.Object.GetObject<Asset> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed text as a new Java string; no date conversion happens.
			return JNIEnv.NewString (__this.ExpiryDate);
		}
#pragma warning restore 0169

		static Delegate cb_setExpiryDate_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetExpiryDate_Ljava_lang_String_Handler ()
		{
			if (cb_setExpiryDate_Ljava_lang_String_ == null)
				cb_setExpiryDate_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetExpiryDate_Ljava_lang_String_);
			return cb_setExpiryDate_Ljava_lang_String_;
		}

		static void n_SetExpiryDate_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_expiryDate)
		{
			Asset __this = global::Java.Lang.Object.GetObject<Asset> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java text is copied as is, without parsing.
			string expiryDate = JNIEnv.GetString (native_expiryDate, JniHandleOwnership.DoNotTransfer);
			__this.ExpiryDate = expiryDate;
		}
#pragma warning restore 0169

		/// <summary>
		/// Carried as a string in both directions. No date parsing or format check happens here, so
		/// whatever Java holds, including null, is what callers receive.
		/// </summary>
		public virtual unsafe string ExpiryDate {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Asset']/method[@name='getExpiryDate' and count(parameter)=0]"
			[Register ("getExpiryDate", "()Ljava/lang/String;", "GetGetExpiryDateHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getExpiryDate.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Asset']/method[@name='setExpiryDate' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setExpiryDate", "(Ljava/lang/String;)V", "GetSetExpiryDate_Ljava_lang_String_Handler")]
			set {
				// A null ExpiryDate is sent to Java as a null reference.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setExpiryDate.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Releases the Java copy of value on every path out of the setter.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback delegate for getLevel, an int getter.
		/// </summary>
		static Delegate cb_getLevel;
#pragma warning disable 0169
		static Delegate GetGetLevelHandler ()
		{
			if (cb_getLevel == null)
				cb_getLevel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetLevel);
			return cb_getLevel;
		}

		static int n_GetLevel (IntPtr jnienv, IntPtr native__this)
		{
			Asset __this = global::Java.Lang.Object.GetObject<Asset> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java's getLevel is answered by the managed Level property, overridden or not.
			return __this.Level;
		}
#pragma warning restore 0169

		static Delegate cb_setLevel_I;
#pragma warning disable 0169
		static Delegate GetSetLevel_IHandler ()
		{
			if (cb_setLevel_I == null)
				cb_setLevel_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetLevel_I);
			return cb_setLevel_I;
		}

		static void n_SetLevel_I (IntPtr jnienv, IntPtr native__this, int level)
		{
			Asset __this = global::Java.Lang.Object.GetObject<Asset> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Stores Java's int through the managed setter.
			__this.Level = level;
		}
#pragma warning restore 0169

		/// <summary>
		/// int pass-through (signature I) with no range check here.
		/// </summary>
		public virtual unsafe int Level {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Asset']/method[@name='getLevel' and count(parameter)=0]"
			[Register ("getLevel", "()I", "GetGetLevelHandler")]
			get {
				int __ret;
				__ret = _members.InstanceMethods.InvokeVirtualInt32Method ("getLevel.()I", this, null);
				return __ret;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Asset']/method[@name='setLevel' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setLevel", "(I)V", "GetSetLevel_IHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Example: Level = 2 becomes setLevel(2) on the Java object.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setLevel.(I)V", this, __args);
			}
		}

		/// <summary>
		/// Callback delegate for getNotes.
		/// </summary>
		static Delegate cb_getNotes;
#pragma warning disable 0169
		static Delegate GetGetNotesHandler ()
		{
			if (cb_getNotes == null)
				cb_getNotes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetNotes);
			return cb_getNotes;
		}

		static IntPtr n_GetNotes (IntPtr jnienv, IntPtr native__this)
		{
			Asset __this = global::Java.Lang.Object.GetObject<Asset> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Notes text is copied into a new Java string for the caller.
			return JNIEnv.NewString (__this.Notes);
		}
#pragma warning restore 0169

		static Delegate cb_setNotes_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetNotes_Ljava_lang_String_Handler ()
		{
			if (cb_setNotes_Ljava_lang_String_ == null)
				cb_setNotes_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetNotes_Ljava_lang_String_);
			return cb_setNotes_Ljava_lang_String_;
		}

		static void n_SetNotes_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_notes)
		{
			Asset __this = global::Java.Lang.Object.GetObject<Asset> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java argument is borrowed; its contents are copied before the managed setter
			// runs.
			string notes = JNIEnv.GetString (native_notes, JniHandleOwnership.DoNotTransfer);
			__this.Notes = notes;
		}
#pragma warning restore 0169

		/// <summary>
		/// Free-text string property with Barcode's marshaling; long text is copied in full on each
		/// read and write.
		/// </summary>
		public virtual unsafe string Notes {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Asset']/method[@name='getNotes' and count(parameter)=0]"
			[Register ("getNotes", "()Ljava/lang/String;", "GetGetNotesHandler")]
			get {
				// Each read copies the current Java string into a new managed string.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getNotes.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Asset']/method[@name='setNotes' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setNotes", "(Ljava/lang/String;)V", "GetSetNotes_Ljava_lang_String_Handler")]
			set {
				// The Java copy made for the argument is freed in finally.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setNotes.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Released even if setNotes throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback delegate for getOrganisationId, a long getter.
		/// </summary>
		static Delegate cb_getOrganisationId;
#pragma warning disable 0169
		static Delegate GetGetOrganisationIdHandler ()
		{
			if (cb_getOrganisationId == null)
				cb_getOrganisationId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetOrganisationId);
			return cb_getOrganisationId;
		}

		static long n_GetOrganisationId (IntPtr jnienv, IntPtr native__this)
		{
			Asset __this = global::Java.Lang.Object.GetObject<Asset> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed long to Java unchanged.
			return __this.OrganisationId;
		}
#pragma warning restore 0169

		static Delegate cb_setOrganisationId_J;
#pragma warning disable 0169
		static Delegate GetSetOrganisationId_JHandler ()
		{
			if (cb_setOrganisationId_J == null)
				cb_setOrganisationId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetOrganisationId_J);
			return cb_setOrganisationId_J;
		}

		static void n_SetOrganisationId_J (IntPtr jnienv, IntPtr native__this, long organisationId)
		{
			Asset __this = global::Java.Lang.Object.GetObject<Asset> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java's long argument goes to the managed setter unchanged.
			__this.OrganisationId = organisationId;
		}
#pragma warning restore 0169

		/// <summary>
		/// long pass-through (signature J).
		/// </summary>
		public virtual unsafe long OrganisationId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Asset']/method[@name='getOrganisationId' and count(parameter)=0]"
			[Register ("getOrganisationId", "()J", "GetGetOrganisationIdHandler")]
			get {
				long __ret;
				__ret = _members.InstanceMethods.InvokeVirtualInt64Method ("getOrganisationId.()J", this, null);
				return __ret;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Asset']/method[@name='setOrganisationId' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setOrganisationId", "(J)V", "GetSetOrganisationId_JHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Example: OrganisationId = 7 becomes setOrganisationId(7L) in Java.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setOrganisationId.(J)V", this, __args);
			}
		}

		/// <summary>
		/// Callback delegate for getPath.
		/// </summary>
		static Delegate cb_getPath;
#pragma warning disable 0169
		static Delegate GetGetPathHandler ()
		{
			if (cb_getPath == null)
				cb_getPath = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPath);
			return cb_getPath;
		}

		static IntPtr n_GetPath (IntPtr jnienv, IntPtr native__this)
		{
			Asset __this = global::Java.Lang.Object.GetObject<Asset> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converted to a new Java string; null stays null.
			return JNIEnv.NewString (__this.Path);
		}
#pragma warning restore 0169

		static Delegate cb_setPath_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetPath_Ljava_lang_String_Handler ()
		{
			if (cb_setPath_Ljava_lang_String_ == null)
				cb_setPath_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPath_Ljava_lang_String_);
			return cb_setPath_Ljava_lang_String_;
		}

		static void n_SetPath_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path)
		{
			Asset __this = global::Java.Lang.Object.GetObject<Asset> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the borrowed Java string before storing it.
			string path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
			__this.Path = path;
		}
#pragma warning restore 0169

		/// <summary>
		/// String property; no path splitting or validation happens here, only text transfer.
		/// </summary>
		public virtual unsafe string Path {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Asset']/method[@name='getPath' and count(parameter)=0]"
			[Register ("getPath", "()Ljava/lang/String;", "GetGetPathHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getPath.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Asset']/method[@name='setPath' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setPath", "(Ljava/lang/String;)V", "GetSetPath_Ljava_lang_String_Handler")]
			set {
				// The temporary Java string is released in finally.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setPath.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Frees the local reference on both success and failure.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback delegate for getPhotoCount, an int getter.
		/// </summary>
		static Delegate cb_getPhotoCount;
#pragma warning disable 0169
		static Delegate GetGetPhotoCountHandler ()
		{
			if (cb_getPhotoCount == null)
				cb_getPhotoCount = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPhotoCount);
			return cb_getPhotoCount;
		}

		static int n_GetPhotoCount (IntPtr jnienv, IntPtr native__this)
		{
			Asset __this = global::Java.Lang.Object.GetObject<Asset> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Managed PhotoCount returned to Java as an int.
			return __this.PhotoCount;
		}
#pragma warning restore 0169

		static Delegate cb_setPhotoCount_I;
#pragma warning disable 0169
		static Delegate GetSetPhotoCount_IHandler ()
		{
			if (cb_setPhotoCount_I == null)
				cb_setPhotoCount_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetPhotoCount_I);
			return cb_setPhotoCount_I;
		}

		static void n_SetPhotoCount_I (IntPtr jnienv, IntPtr native__this, int photoCount)
		{
			Asset __this = global::Java.Lang.Object.GetObject<Asset> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Stores Java's int through the managed setter.
			__this.PhotoCount = photoCount;
		}
#pragma warning restore 0169

		/// <summary>
		/// int pass-through (signature I); nothing here ties it to any stored photos.
		/// </summary>
		public virtual unsafe int PhotoCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Asset']/method[@name='getPhotoCount' and count(parameter)=0]"
			[Register ("getPhotoCount", "()I", "GetGetPhotoCountHandler")]
			get {
				int __ret;
				__ret = _members.InstanceMethods.InvokeVirtualInt32Method ("getPhotoCount.()I", this, null);
				return __ret;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Asset']/method[@name='setPhotoCount' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setPhotoCount", "(I)V", "GetSetPhotoCount_IHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Example: PhotoCount = 4 becomes setPhotoCount(4).
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setPhotoCount.(I)V", this, __args);
			}
		}

		/// <summary>
		/// Callback delegate for getProjectId, a long getter.
		/// </summary>
		static Delegate cb_getProjectId;
#pragma warning disable 0169
		static Delegate GetGetProjectIdHandler ()
		{
			if (cb_getProjectId == null)
				cb_getProjectId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetProjectId);
			return cb_getProjectId;
		}

		static long n_GetProjectId (IntPtr jnienv, IntPtr native__this)
		{
			Asset __this = global::Java.Lang.Object.GetObject<Asset> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Managed long returned to Java as is.
			return __this.ProjectId;
		}
#pragma warning restore 0169

		static Delegate cb_setProjectId_J;
#pragma warning disable 0169
		static Delegate GetSetProjectId_JHandler ()
		{
			if (cb_setProjectId_J == null)
				cb_setProjectId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetProjectId_J);
			return cb_setProjectId_J;
		}

		static void n_SetProjectId_J (IntPtr jnienv, IntPtr native__this, long projectId)
		{
			Asset __this = global::Java.Lang.Object.GetObject<Asset> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java's long argument stored through the managed property.
			__this.ProjectId = projectId;
		}
#pragma warning restore 0169

		/// <summary>
		/// long pass-through (signature J).
		/// </summary>
		public virtual unsafe long ProjectId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Asset']/method[@name='getProjectId' and count(parameter)=0]"
			[Register ("getProjectId", "()J", "GetGetProjectIdHandler")]
			get {
				long __ret;
				__ret = _members.InstanceMethods.InvokeVirtualInt64Method ("getProjectId.()J", this, null);
				return __ret;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Asset']/method[@name='setProjectId' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setProjectId", "(J)V", "GetSetProjectId_JHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// (J)V: one long parameter, no result.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setProjectId.(J)V", this, __args);
			}
		}

		/// <summary>
		/// Callback delegate for getQuantity, an int getter.
		/// </summary>
		static Delegate cb_getQuantity;
#pragma warning disable 0169
		static Delegate GetGetQuantityHandler ()
		{
			if (cb_getQuantity == null)
				cb_getQuantity = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetQuantity);
			return cb_getQuantity;
		}

		static int n_GetQuantity (IntPtr jnienv, IntPtr native__this)
		{
			Asset __this = global::Java.Lang.Object.GetObject<Asset> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java's getQuantity is answered by the managed Quantity property.
			return __this.Quantity;
		}
#pragma warning restore 0169

		static Delegate cb_setQuantity_I;
#pragma warning disable 0169
		static Delegate GetSetQuantity_IHandler ()
		{
			if (cb_setQuantity_I == null)
				cb_setQuantity_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetQuantity_I);
			return cb_setQuantity_I;
		}

		static void n_SetQuantity_I (IntPtr jnienv, IntPtr native__this, int quantity)
		{
			Asset __this = global::Java.Lang.Object.GetObject<Asset> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Stores Java's int argument unchanged.
			__this.Quantity = quantity;
		}
#pragma warning restore 0169

		/// <summary>
		/// int pass-through (signature I). A negative value reaches Java unchecked, because no
		/// check is made here.
		/// </summary>
		public virtual unsafe int Quantity {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Asset']/method[@name='getQuantity' and count(parameter)=0]"
			[Register ("getQuantity", "()I", "GetGetQuantityHandler")]
			get {
				int __ret;
				__ret = _members.InstanceMethods.InvokeVirtualInt32Method ("getQuantity.()I", this, null);
				return __ret;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Asset']/method[@name='setQuantity' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setQuantity", "(I)V", "GetSetQuantity_IHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Example: Quantity = 10 becomes setQuantity(10) on the Java object.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setQuantity.(I)V", this, __args);
			}
		}

		/// <summary>
		/// Callback delegate for getResponsibleOrganisationId, a long getter.
		/// </summary>
		static Delegate cb_getResponsibleOrganisationId;
#pragma warning disable 0169
		static Delegate GetGetResponsibleOrganisationIdHandler ()
		{
			if (cb_getResponsibleOrganisationId == null)
				cb_getResponsibleOrganisationId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetResponsibleOrganisationId);
			return cb_getResponsibleOrganisationId;
		}

		static long n_GetResponsibleOrganisationId (IntPtr jnienv, IntPtr native__this)
		{
			Asset __this = global::Java.Lang.Object.GetObject<Asset> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Managed long returned to Java unchanged.
			return __this.ResponsibleOrganisationId;
		}
#pragma warning restore 0169

		static Delegate cb_setResponsibleOrganisationId_J;
#pragma warning disable 0169
		static Delegate GetSetResponsibleOrganisationId_JHandler ()
		{
			if (cb_setResponsibleOrganisationId_J == null)
				cb_setResponsibleOrganisationId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetResponsibleOrganisationId_J);
			return cb_setResponsibleOrganisationId_J;
		}

		static void n_SetResponsibleOrganisationId_J (IntPtr jnienv, IntPtr native__this, long responsibleOrganisationId)
		{
			Asset __this = global::Java.Lang.Object.GetObject<Asset> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java's long argument stored through the managed setter.
			__this.ResponsibleOrganisationId = responsibleOrganisationId;
		}
#pragma warning restore 0169

		/// <summary>
		/// long pass-through (signature J), like OrganisationId.
		/// </summary>
		public virtual unsafe long ResponsibleOrganisationId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Asset']/method[@name='getResponsibleOrganisationId' and count(parameter)=0]"
			[Register ("getResponsibleOrganisationId", "()J", "GetGetResponsibleOrganisationIdHandler")]
			get {
				long __ret;
				__ret = _members.InstanceMethods.InvokeVirtualInt64Method ("getResponsibleOrganisationId.()J", this, null);
				return __ret;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Asset']/method[@name='setResponsibleOrganisationId' and count(parameter)=1 and parameter[1][@type='long']]"
			[Register ("setResponsibleOrganisationId", "(J)V", "GetSetResponsibleOrganisationId_JHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// One long argument, as declared by (J)V.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setResponsibleOrganisationId.(J)V", this, __args);
			}
		}

		/// <summary>
		/// Callback delegate for getResponsiblePersonId; it returns an object reference, not a
		/// long.
		/// </summary>
		static Delegate cb_getResponsiblePersonId;
#pragma warning disable 0169
		static Delegate GetGetResponsiblePersonIdHandler ()
		{
			if (cb_getResponsiblePersonId == null)
				cb_getResponsiblePersonId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetResponsiblePersonId);
			return cb_getResponsiblePersonId;
		}

		static IntPtr n_GetResponsiblePersonId (IntPtr jnienv, IntPtr native__this)
		{
			Asset __this = global::Java.Lang.Object.GetObject<Asset> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Converted to a new Java string like the other text getters; null stays null.
			return JNIEnv.NewString (__this.ResponsiblePersonId);
		}
#pragma warning restore 0169

		static Delegate cb_setResponsiblePersonId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetResponsiblePersonId_Ljava_lang_String_Handler ()
		{
			if (cb_setResponsiblePersonId_Ljava_lang_String_ == null)
				cb_setResponsiblePersonId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetResponsiblePersonId_Ljava_lang_String_);
			return cb_setResponsiblePersonId_Ljava_lang_String_;
		}

		static void n_SetResponsiblePersonId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_responsiblePersonId)
		{
			Asset __this = global::Java.Lang.Object.GetObject<Asset> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the borrowed Java string argument into managed text.
			string responsiblePersonId = JNIEnv.GetString (native_responsiblePersonId, JniHandleOwnership.DoNotTransfer);
			__this.ResponsiblePersonId = responsiblePersonId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Unlike the long ...Id properties in this class, this one is a Java String, so it is
		/// marshaled like Barcode rather than passed by value.
		/// </summary>
		public virtual unsafe string ResponsiblePersonId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Asset']/method[@name='getResponsiblePersonId' and count(parameter)=0]"
			[Register ("getResponsiblePersonId", "()Ljava/lang/String;", "GetGetResponsiblePersonIdHandler")]
			get {
				// Local result reference is deleted by GetString after copying.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getResponsiblePersonId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Asset']/method[@name='setResponsiblePersonId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setResponsiblePersonId", "(Ljava/lang/String;)V", "GetSetResponsiblePersonId_Ljava_lang_String_Handler")]
			set {
				// Temporary Java string for the argument, released in finally.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setResponsiblePersonId.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Freed even when the Java setter throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback delegate for getReversePath.
		/// </summary>
		static Delegate cb_getReversePath;
#pragma warning disable 0169
		static Delegate GetGetReversePathHandler ()
		{
			if (cb_getReversePath == null)
				cb_getReversePath = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetReversePath);
			return cb_getReversePath;
		}

		static IntPtr n_GetReversePath (IntPtr jnienv, IntPtr native__this)
		{
			Asset __this = global::Java.Lang.Object.GetObject<Asset> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Managed text copied into a new Java string for the caller.
			return JNIEnv.NewString (__this.ReversePath);
		}
#pragma warning restore 0169

		static Delegate cb_setReversePath_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetReversePath_Ljava_lang_String_Handler ()
		{
			if (cb_setReversePath_Ljava_lang_String_ == null)
				cb_setReversePath_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetReversePath_Ljava_lang_String_);
			return cb_setReversePath_Ljava_lang_String_;
		}

		static void n_SetReversePath_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_reversePath)
		{
			Asset __this = global::Java.Lang.Object.GetObject<Asset> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The borrowed Java argument is copied before the managed setter runs.
			string reversePath = JNIEnv.GetString (native_reversePath, JniHandleOwnership.DoNotTransfer);
			__this.ReversePath = reversePath;
		}
#pragma warning restore 0169

		/// <summary>
		/// String property with the same marshaling as Path; nothing here computes it from Path or
		/// keeps the two consistent.
		/// </summary>
		public virtual unsafe string ReversePath {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Asset']/method[@name='getReversePath' and count(parameter)=0]"
			[Register ("getReversePath", "()Ljava/lang/String;", "GetGetReversePathHandler")]
			get {
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getReversePath.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Asset']/method[@name='setReversePath' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setReversePath", "(Ljava/lang/String;)V", "GetSetReversePath_Ljava_lang_String_Handler")]
			set {
				// The local reference made here is released in finally.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setReversePath.(Ljava/lang/String;)V", this, __args);
				} finally {
					// Released on every path out of the setter.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Callback delegate for getSortOrder, an int getter.
		/// </summary>
		static Delegate cb_getSortOrder;
#pragma warning disable 0169
		static Delegate GetGetSortOrderHandler ()
		{
			if (cb_getSortOrder == null)
				cb_getSortOrder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSortOrder);
			return cb_getSortOrder;
		}

		static int n_GetSortOrder (IntPtr jnienv, IntPtr native__this)
		{
			Asset __this = global::Java.Lang.Object.GetObject<Asset> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java's getSortOrder is answered by the managed property.
			return __this.SortOrder;
		}
#pragma warning restore 0169

		static Delegate cb_setSortOrder_I;
#pragma warning disable 0169
		static Delegate GetSetSortOrder_IHandler ()
		{
			if (cb_setSortOrder_I == null)
				cb_setSortOrder_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetSortOrder_I);
			return cb_setSortOrder_I;
		}

		static void n_SetSortOrder_I (IntPtr jnienv, IntPtr native__this, int sortOrder)
		{
			Asset __this = global::Java.Lang.Object.GetObject<Asset> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Stores Java's int argument through the managed setter.
			__this.SortOrder = sortOrder;
		}
#pragma warning restore 0169

		/// <summary>
		/// int pass-through (signature I); equal values for different objects are not prevented
		/// here.
		/// </summary>
		public virtual unsafe int SortOrder {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Asset']/method[@name='getSortOrder' and count(parameter)=0]"
			[Register ("getSortOrder", "()I", "GetGetSortOrderHandler")]
			get {
				int __ret;
				__ret = _members.InstanceMethods.InvokeVirtualInt32Method ("getSortOrder.()I", this, null);
				return __ret;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Asset']/method[@name='setSortOrder' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setSortOrder", "(I)V", "GetSetSortOrder_IHandler")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Example: SortOrder = 1 becomes setSortOrder(1).
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setSortOrder.(I)V", this, __args);
			}
		}

		/// <summary>
		/// Only a getter callback exists, because WorkflowTemplateDetailId has no setter.
		/// </summary>
		static Delegate cb_getWorkflowTemplateDetailId;
#pragma warning disable 0169
		static Delegate GetGetWorkflowTemplateDetailIdHandler ()
		{
			if (cb_getWorkflowTemplateDetailId == null)
				cb_getWorkflowTemplateDetailId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetWorkflowTemplateDetailId);
			return cb_getWorkflowTemplateDetailId;
		}

		static long n_GetWorkflowTemplateDetailId (IntPtr jnienv, IntPtr native__this)
		{
			Asset __this = global::Java.Lang.Object.GetObject<Asset> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the managed long to Java unchanged.
			return __this.WorkflowTemplateDetailId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only long: Java exposes only getWorkflowTemplateDetailId, so there is no set
		/// handler or setter key.
		/// </summary>
		public virtual unsafe long WorkflowTemplateDetailId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Asset']/method[@name='getWorkflowTemplateDetailId' and count(parameter)=0]"
			[Register ("getWorkflowTemplateDetailId", "()J", "GetGetWorkflowTemplateDetailIdHandler")]
			get {
				long __ret;
				// ()J key with InvokeVirtualInt64Method; the value is returned directly with no
				// reference to release.
				__ret = _members.InstanceMethods.InvokeVirtualInt64Method ("getWorkflowTemplateDetailId.()J", this, null);
				return __ret;
			}
		}

		/// <summary>
		/// Getter-only callback delegate for WorkflowTemplateId.
		/// </summary>
		static Delegate cb_getWorkflowTemplateId;
#pragma warning disable 0169
		static Delegate GetGetWorkflowTemplateIdHandler ()
		{
			if (cb_getWorkflowTemplateId == null)
				cb_getWorkflowTemplateId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetWorkflowTemplateId);
			return cb_getWorkflowTemplateId;
		}

		static long n_GetWorkflowTemplateId (IntPtr jnienv, IntPtr native__this)
		{
			Asset __this = global::Java.Lang.Object.GetObject<Asset> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed long goes back to Java as is.
			return __this.WorkflowTemplateId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only long, like WorkflowTemplateDetailId; writing it from C# is impossible through
		/// this class.
		/// </summary>
		public virtual unsafe long WorkflowTemplateId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Asset']/method[@name='getWorkflowTemplateId' and count(parameter)=0]"
			[Register ("getWorkflowTemplateId", "()J", "GetGetWorkflowTemplateIdHandler")]
			get {
				long __ret;
				// Same ()J lookup and direct long result as the other long getters.
				__ret = _members.InstanceMethods.InvokeVirtualInt64Method ("getWorkflowTemplateId.()J", this, null);
				return __ret;
			}
		}

	}
}
