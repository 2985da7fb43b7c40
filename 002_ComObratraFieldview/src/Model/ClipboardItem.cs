/*
 * Exposes a Java class to C# as a managed peer, so C# code can read and write its colour, copy and
 * cut counts, description, ids and task fields through JNI. Each property accessor calls the
 * matching Java getter or setter through the shared _members table and the handle this object
 * holds. Strings are turned into Java strings on the way in and back into managed strings on the
 * way out, and each temporary reference is released. Each Java method also has a static n_
 * callback and a lazily cached delegate, named in its Register attribute, which let Java calls
 * reach a managed override. The constructor must attach a Java instance before any property is
 * used, because every accessor works on that handle.
 */
using System;

namespace Com.Obratra.Fieldview.Model
{
	/// <summary>
	/// DoNotGenerateAcw=true binds this type to the existing Java class of the given name, instead
	/// of producing a new Java callable wrapper for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/obratra/fieldview/model/ClipboardItem", DoNotGenerateAcw=true)]
	public class ClipboardItem : global::Java.Lang.Object
	{
		/// <summary>
		/// Resolves the Java class once and caches method IDs by the "name.signature" keys used
		/// below; the constructor and every accessor depend on it, so the class name here must
		/// match the Java side exactly.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/obratra/fieldview/model/ClipboardItem", typeof (ClipboardItem));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the same cached peer type the accessors
		/// use.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class handle and managed type this
		/// binding stands for; the base Java.Lang.Object uses them when it invokes methods.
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
		/// Used by the runtime to wrap a Java object that already exists; transfer tells the base
		/// class whether this wrapper takes over the JNI reference or only borrows it.
		/// </summary>
		protected ClipboardItem (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ClipboardItem () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// The key names the Java no-argument constructor by its JNI signature.
			const string __id = "()V";
			// A handle can already be set when the runtime is wrapping a Java-created instance;
			// returning here keeps a second Java object from being created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// The runtime type is passed instead of typeof(ClipboardItem), so a managed subclass
			// is constructed as its own Java class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The new local reference is handed over as this object's handle; it has to be set
			// before FinishCreateInstance, which acts on this.
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached callback delegate for getColour; it stays null until first requested and is then
		/// reused.
		/// </summary>
		static System.Delegate cb_getColour;
#pragma warning disable 0169
		/// <summary>
		/// Named in the getColour Register attribute; the runtime asks for it when a managed
		/// subclass overrides Colour, so Java calls reach the override.
		/// </summary>
		static System.Delegate GetGetColourHandler ()
		{
			if (cb_getColour == null)
				cb_getColour = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetColour);
			return cb_getColour;
		}

		/// <summary>
		/// Called from Java: looks up the managed peer for native__this without taking ownership of
		/// that reference, reads Colour (which may be overridden), and returns it as a new Java
		/// string reference.
		/// </summary>
		static IntPtr n_GetColour (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.ClipboardItem __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ClipboardItem> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.Colour);
		}
#pragma warning restore 0169

		static System.Delegate cb_setColour_Ljava_lang_String_;
#pragma warning disable 0169
		static System.Delegate GetSetColour_Ljava_lang_String_Handler ()
		{
			if (cb_setColour_Ljava_lang_String_ == null)
				cb_setColour_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetColour_Ljava_lang_String_);
			return cb_setColour_Ljava_lang_String_;
		}

		static void n_SetColour_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_colour)
		{
			global::Com.Obratra.Fieldview.Model.ClipboardItem __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ClipboardItem> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			// DoNotTransfer reads the Java string without releasing it, because the argument
			// reference still belongs to the Java caller.
			string? colour = global::Android.Runtime.JNIEnv.GetString (native_colour, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Colour = colour;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each accessor goes through the Java method, so the value lives on the Java object and
		/// not in a managed field.
		/// </summary>
		public virtual unsafe string? Colour {
			[global::Android.Runtime.Register ("getColour", "()Ljava/lang/String;", "GetGetColourHandler")]
			get {
				const string __id = "getColour.()Ljava/lang/String;";
				// Virtual invocation reaches any Java-side override of getColour.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString free the returned local reference after copying
				// it into a managed string.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setColour", "(Ljava/lang/String;)V", "GetSetColour_Ljava_lang_String_Handler")]
			set {
				// A managed string has to become a Java string local reference before it can be
				// passed as a JNI argument.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				// A one-slot argument array on the stack, matching the single parameter in the
				// signature.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
				const string __id = "setColour.(Ljava/lang/String;)V";
				// The finally block deletes the local reference even when the Java setter throws,
				// so repeated sets do not accumulate references.
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for getCopy, created on first request like the others.
		/// </summary>
		static System.Delegate cb_getCopy;
#pragma warning disable 0169
		static System.Delegate GetGetCopyHandler ()
		{
			if (cb_getCopy == null)
				cb_getCopy = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCopy);
			return cb_getCopy;
		}

		/// <summary>
		/// Returns the managed Copy value straight to Java; an int needs no conversion or reference
		/// cleanup.
		/// </summary>
		static int n_GetCopy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.ClipboardItem __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ClipboardItem> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.Copy;
		}
#pragma warning restore 0169

		static System.Delegate cb_setCopy_I;
#pragma warning disable 0169
		static System.Delegate GetSetCopy_IHandler ()
		{
			if (cb_setCopy_I == null)
				cb_setCopy_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetCopy_I);
			return cb_setCopy_I;
		}

		/// <summary>
		/// Assigns the int Java passed in through the managed setter, so a managed override of Copy
		/// runs.
		/// </summary>
		static void n_SetCopy_I (IntPtr jnienv, IntPtr native__this, int copy)
		{
			global::Com.Obratra.Fieldview.Model.ClipboardItem __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ClipboardItem> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.Copy = copy;
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps to Java getCopy/setCopy with signatures "()I" and "(I)V"; int is a 32-bit Java int,
		/// so no narrowing happens.
		/// </summary>
		public virtual unsafe int Copy {
			[global::Android.Runtime.Register ("getCopy", "()I", "GetGetCopyHandler")]
			get {
				const string __id = "getCopy.()I";
				// InvokeVirtualInt32Method returns the primitive directly; there is no handle to
				// release.
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setCopy", "(I)V", "GetSetCopy_IHandler")]
			set {
				// Unlike the string setters, this needs no try/finally because a primitive
				// argument holds no JNI reference.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				const string __id = "setCopy.(I)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached callback delegate for getCut.
		/// </summary>
		static System.Delegate cb_getCut;
#pragma warning disable 0169
		static System.Delegate GetGetCutHandler ()
		{
			if (cb_getCut == null)
				cb_getCut = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetCut);
			return cb_getCut;
		}

		/// <summary>
		/// Returns the managed Cut value to Java unchanged.
		/// </summary>
		static int n_GetCut (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.ClipboardItem __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ClipboardItem> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.Cut;
		}
#pragma warning restore 0169

		static System.Delegate cb_setCut_I;
#pragma warning disable 0169
		static System.Delegate GetSetCut_IHandler ()
		{
			if (cb_setCut_I == null)
				cb_setCut_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetCut_I);
			return cb_setCut_I;
		}

		/// <summary>
		/// Routes a Java setCut call through the managed Cut setter.
		/// </summary>
		static void n_SetCut_I (IntPtr jnienv, IntPtr native__this, int cut)
		{
			global::Com.Obratra.Fieldview.Model.ClipboardItem __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ClipboardItem> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.Cut = cut;
		}
#pragma warning restore 0169

		/// <summary>
		/// Follows the same int pattern as Copy, bound to Java getCut/setCut.
		/// </summary>
		public virtual unsafe int Cut {
			[global::Android.Runtime.Register ("getCut", "()I", "GetGetCutHandler")]
			get {
				const string __id = "getCut.()I";
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setCut", "(I)V", "GetSetCut_IHandler")]
			set {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				const string __id = "setCut.(I)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached callback delegate for getDescription.
		/// </summary>
		static System.Delegate cb_getDescription;
#pragma warning disable 0169
		static System.Delegate GetGetDescriptionHandler ()
		{
			if (cb_getDescription == null)
				cb_getDescription = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDescription);
			return cb_getDescription;
		}

		/// <summary>
		/// Returns Description as a new Java string; the reference is passed to Java as the return
		/// value, so it is not deleted here.
		/// </summary>
		static IntPtr n_GetDescription (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.ClipboardItem __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ClipboardItem> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.Description);
		}
#pragma warning restore 0169

		static System.Delegate cb_setDescription_Ljava_lang_String_;
#pragma warning disable 0169
		static System.Delegate GetSetDescription_Ljava_lang_String_Handler ()
		{
			if (cb_setDescription_Ljava_lang_String_ == null)
				cb_setDescription_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDescription_Ljava_lang_String_);
			return cb_setDescription_Ljava_lang_String_;
		}

		/// <summary>
		/// Reads the borrowed Java string argument and assigns it through the managed Description
		/// setter.
		/// </summary>
		static void n_SetDescription_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_description)
		{
			global::Com.Obratra.Fieldview.Model.ClipboardItem __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ClipboardItem> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? description = global::Android.Runtime.JNIEnv.GetString (native_description, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Description = description;
		}
#pragma warning restore 0169

		/// <summary>
		/// String property with the same conversion and cleanup rules as Colour.
		/// </summary>
		public virtual unsafe string? Description {
			[global::Android.Runtime.Register ("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler")]
			get {
				const string __id = "getDescription.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned local reference is consumed by GetString.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setDescription", "(Ljava/lang/String;)V", "GetSetDescription_Ljava_lang_String_Handler")]
			set {
				// The temporary Java string is deleted in the finally block below.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
				const string __id = "setDescription.(Ljava/lang/String;)V";
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for getId.
		/// </summary>
		static System.Delegate cb_getId;
#pragma warning disable 0169
		static System.Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetId);
			return cb_getId;
		}

		/// <summary>
		/// Returns Id as a Java long ("J"), a 64-bit value on both sides.
		/// </summary>
		static long n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.ClipboardItem __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ClipboardItem> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.Id;
		}
#pragma warning restore 0169

		static System.Delegate cb_setId_J;
#pragma warning disable 0169
		static System.Delegate GetSetId_JHandler ()
		{
			if (cb_setId_J == null)
				cb_setId_J = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetId_J);
			return cb_setId_J;
		}

		/// <summary>
		/// Assigns a Java long to Id through the managed setter.
		/// </summary>
		static void n_SetId_J (IntPtr jnienv, IntPtr native__this, long id)
		{
			global::Com.Obratra.Fieldview.Model.ClipboardItem __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ClipboardItem> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.Id = id;
		}
#pragma warning restore 0169

		/// <summary>
		/// Maps to Java getId/setId; no conversion is needed between C# long and Java long.
		/// </summary>
		public virtual unsafe long Id {
			[global::Android.Runtime.Register ("getId", "()J", "GetGetIdHandler")]
			get {
				const string __id = "getId.()J";
				// InvokeVirtualInt64Method matches the "J" return type in the key.
				long __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setId", "(J)V", "GetSetId_JHandler")]
			set {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				const string __id = "setId.(J)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached callback delegate for isCopy.
		/// </summary>
		static System.Delegate cb_isCopy;
#pragma warning disable 0169
		static System.Delegate GetIsCopyHandler ()
		{
			if (cb_isCopy == null)
				cb_isCopy = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsCopy);
			return cb_isCopy;
		}

		/// <summary>
		/// Returns IsCopy to Java as a boolean ("Z").
		/// </summary>
		static bool n_IsCopy (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.ClipboardItem __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ClipboardItem> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.IsCopy;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only: only isCopy is bound, with no setter. It is a separate Java method from
		/// getCopy, and nothing here links the two values.
		/// </summary>
		public virtual unsafe bool IsCopy {
			[global::Android.Runtime.Register ("isCopy", "()Z", "GetIsCopyHandler")]
			get {
				const string __id = "isCopy.()Z";
				// InvokeVirtualBooleanMethod matches the "()Z" signature.
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cached callback delegate for isCut.
		/// </summary>
		static System.Delegate cb_isCut;
#pragma warning disable 0169
		static System.Delegate GetIsCutHandler ()
		{
			if (cb_isCut == null)
				cb_isCut = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsCut);
			return cb_isCut;
		}

		/// <summary>
		/// Returns IsCut to Java, and can reach a managed override.
		/// </summary>
		static bool n_IsCut (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.ClipboardItem __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ClipboardItem> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.IsCut;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only boolean bound to Java isCut; nothing here ties it to the Cut count.
		/// </summary>
		public virtual unsafe bool IsCut {
			[global::Android.Runtime.Register ("isCut", "()Z", "GetIsCutHandler")]
			get {
				const string __id = "isCut.()Z";
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cached callback delegate for getTaskId.
		/// </summary>
		static System.Delegate cb_getTaskId;
#pragma warning disable 0169
		static System.Delegate GetGetTaskIdHandler ()
		{
			if (cb_getTaskId == null)
				cb_getTaskId = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTaskId);
			return cb_getTaskId;
		}

		/// <summary>
		/// TaskId is a string on the Java side, so it is returned as a new Java string reference,
		/// not a number.
		/// </summary>
		static IntPtr n_GetTaskId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.ClipboardItem __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ClipboardItem> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.TaskId);
		}
#pragma warning restore 0169

		static System.Delegate cb_setTaskId_Ljava_lang_String_;
#pragma warning disable 0169
		static System.Delegate GetSetTaskId_Ljava_lang_String_Handler ()
		{
			if (cb_setTaskId_Ljava_lang_String_ == null)
				cb_setTaskId_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTaskId_Ljava_lang_String_);
			return cb_setTaskId_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the borrowed Java string argument and assigns it to TaskId.
		/// </summary>
		static void n_SetTaskId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_taskId)
		{
			global::Com.Obratra.Fieldview.Model.ClipboardItem __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ClipboardItem> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? taskId = global::Android.Runtime.JNIEnv.GetString (native_taskId, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.TaskId = taskId;
		}
#pragma warning restore 0169

		/// <summary>
		/// String property with the same conversion and cleanup rules as Colour and Description.
		/// </summary>
		public virtual unsafe string? TaskId {
			[global::Android.Runtime.Register ("getTaskId", "()Ljava/lang/String;", "GetGetTaskIdHandler")]
			get {
				const string __id = "getTaskId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setTaskId", "(Ljava/lang/String;)V", "GetSetTaskId_Ljava_lang_String_Handler")]
			set {
				// The temporary Java string created here is deleted in the finally block.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
				const string __id = "setTaskId.(Ljava/lang/String;)V";
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for getTaskType.
		/// </summary>
		static System.Delegate cb_getTaskType;
#pragma warning disable 0169
		static System.Delegate GetGetTaskTypeHandler ()
		{
			if (cb_getTaskType == null)
				cb_getTaskType = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTaskType);
			return cb_getTaskType;
		}

		/// <summary>
		/// Returns TaskType as a new Java string reference for the Java caller.
		/// </summary>
		static IntPtr n_GetTaskType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.ClipboardItem __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ClipboardItem> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.TaskType);
		}
#pragma warning restore 0169

		static System.Delegate cb_setTaskType_Ljava_lang_String_;
#pragma warning disable 0169
		static System.Delegate GetSetTaskType_Ljava_lang_String_Handler ()
		{
			if (cb_setTaskType_Ljava_lang_String_ == null)
				cb_setTaskType_Ljava_lang_String_ = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTaskType_Ljava_lang_String_);
			return cb_setTaskType_Ljava_lang_String_;
		}

		/// <summary>
		/// Assigns the converted Java string argument to TaskType through the managed setter.
		/// </summary>
		static void n_SetTaskType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_taskType)
		{
			global::Com.Obratra.Fieldview.Model.ClipboardItem __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ClipboardItem> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			string? taskType = global::Android.Runtime.JNIEnv.GetString (native_taskType, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.TaskType = taskType;
		}
#pragma warning restore 0169

		/// <summary>
		/// Bound to Java getTaskType/setTaskType using the string pattern.
		/// </summary>
		public virtual unsafe string? TaskType {
			[global::Android.Runtime.Register ("getTaskType", "()Ljava/lang/String;", "GetGetTaskTypeHandler")]
			get {
				const string __id = "getTaskType.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setTaskType", "(Ljava/lang/String;)V", "GetSetTaskType_Ljava_lang_String_Handler")]
			set {
				// The local reference is released in finally whether or not the Java call
				// succeeds.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
				const string __id = "setTaskType.(Ljava/lang/String;)V";
				try {
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Cached callback delegate for getWorkflowTemplateId.
		/// </summary>
		static System.Delegate cb_getWorkflowTemplateId;
#pragma warning disable 0169
		static System.Delegate GetGetWorkflowTemplateIdHandler ()
		{
			if (cb_getWorkflowTemplateId == null)
				cb_getWorkflowTemplateId = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetWorkflowTemplateId);
			return cb_getWorkflowTemplateId;
		}

		/// <summary>
		/// Returns WorkflowTemplateId to Java as a long.
		/// </summary>
		static long n_GetWorkflowTemplateId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.ClipboardItem __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ClipboardItem> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			return __this.WorkflowTemplateId;
		}
#pragma warning restore 0169

		static System.Delegate cb_setWorkflowTemplateId_J;
#pragma warning disable 0169
		static System.Delegate GetSetWorkflowTemplateId_JHandler ()
		{
			if (cb_setWorkflowTemplateId_J == null)
				cb_setWorkflowTemplateId_J = global::Android.Runtime.JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetWorkflowTemplateId_J);
			return cb_setWorkflowTemplateId_J;
		}

		/// <summary>
		/// Assigns a Java long to WorkflowTemplateId through the managed setter.
		/// </summary>
		static void n_SetWorkflowTemplateId_J (IntPtr jnienv, IntPtr native__this, long workflowTemplateId)
		{
			global::Com.Obratra.Fieldview.Model.ClipboardItem __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ClipboardItem> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.WorkflowTemplateId = workflowTemplateId;
		}
#pragma warning restore 0169

		/// <summary>
		/// A long property bound to Java getWorkflowTemplateId/setWorkflowTemplateId, following the
		/// same primitive pattern as Id.
		/// </summary>
		public virtual unsafe long WorkflowTemplateId {
			[global::Android.Runtime.Register ("getWorkflowTemplateId", "()J", "GetGetWorkflowTemplateIdHandler")]
			get {
				const string __id = "getWorkflowTemplateId.()J";
				long __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setWorkflowTemplateId", "(J)V", "GetSetWorkflowTemplateId_JHandler")]
			set {
				// A primitive argument needs no JNI reference, so the setter has no cleanup step.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				const string __id = "setWorkflowTemplateId.(J)V";
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

	}
}
