/*
 * Exposes a Java model class and its nested types to C# through JNI. Filter is a managed peer.
 * Every property getter and setter forwards to the Java get, is or set method of the same name,
 * found by name and JNI signature in the shared static _members table. The private n_ methods let
 * Java call back into a managed subclass that overrides a property. Values cross the boundary as
 * Java ints, booleans, strings or object handles. The nested IssuedDate wraps a date criterion
 * built from a Type constant, a relative amount and unit, or two Calendar bounds, and its members
 * only read that criterion.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Filter']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/model/Filter", DoNotGenerateAcw=true)]
	public class Filter : global::Java.Lang.Object {

		// MonoDroid generated
		internal static IntPtr class_ref {
			// Returns the JNI class reference that _members holds for the Java Filter class. It is
			// the same handle that ThresholdClass returns, and it stays valid for as long as the
			// static table lives.
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object the per-class member table that all Filter instances
		/// share. The base class uses it for calls and lookups on this peer.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and the managed type where these
		/// bindings are declared. The runtime compares an instance's actual type with ThresholdType
		/// to decide whether a call goes through normal virtual dispatch or goes straight to
		/// Filter's own Java method.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// ManagedPeerType is the typeof(Filter) passed to XAPeerMembers at the bottom of the
			// class. A managed subclass therefore differs from it, and that difference is what
			// sends subclass calls down the direct path.
			get { return _members.ManagedPeerType; }
		}

		// MonoDroid generated
		protected Filter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Parameterless constructor bound to the Java "()V" constructor. The base receives
		/// IntPtr.Zero, so no Java object exists until the steps below create one.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe Filter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the peer was linked before this body ran, as happens when
			// the Java side created the object first and the runtime is building its managed half.
			// Returning early prevents a second Java object being made for the same peer.
			if (Handle != IntPtr.Zero)
				return;

			// Passing the runtime type lets a managed subclass receive an instance of its own Java
			// counterpart class rather than a plain Filter. The null argument pointer stands for
			// the empty "()V" argument list.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef hands the fresh local reference to this peer, which takes charge of
			// it, so nothing here deletes it afterwards.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs only after SetHandle. If the Java constructor calls methods that a managed
			// subclass overrides, the runtime can already map the Java object back to this
			// instance.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Filter']/method[@name='AssignedToCurrentUser' and count(parameter)=0]"
		[Register ("AssignedToCurrentUser", "()Lcom/obratra/fieldview/model/Filter;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Model.Filter AssignedToCurrentUser ()
		{
			// The id has the form "name.signature". The signature here means no arguments and a
			// Filter result. The member table resolves the Java method ID from this text and
			// caches it, so the text must match the Java declaration character for character.
			const string __id = "AssignedToCurrentUser.()Lcom/obratra/fieldview/model/Filter;";
			try {
				// Static call with no arguments. A null argument pointer is how the member table
				// takes an empty list.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetObject returns the managed peer already registered for that Java object if
				// there is one. Otherwise it wraps the object through the protected (IntPtr,
				// JniHandleOwnership) constructor. TransferLocalRef makes the wrapper own the
				// returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Caches the delegate for the Java-to-managed getter callback. It starts null and is
		/// filled on first request, so the wrapper is normally built once and reused.
		/// </summary>
		static Delegate? cb_getAssetClassificationId;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the getter's Register attribute. The runtime asks for it
		/// when it registers native methods for a managed subclass that overrides
		/// AssetClassificationId, so that Java calls to getAssetClassificationId reach the
		/// override.
		/// </summary>
		static Delegate GetGetAssetClassificationIdHandler ()
		{
			if (cb_getAssetClassificationId == null)
				cb_getAssetClassificationId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAssetClassificationId);
			return cb_getAssetClassificationId;
		}

		static int n_GetAssetClassificationId (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the object reference belongs to the Java caller for the length
			// of the callback. The lookup finds the managed peer that Java is calling through.
			global::Com.Obratra.Fieldview.Model.Filter __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads through the virtual property, so a subclass override supplies the value Java
			// receives. For a plain Filter this calls back into Java.
			return __this.AssetClassificationId;
		}
#pragma warning restore 0169

		static Delegate? cb_setAssetClassificationId_I;
#pragma warning disable 0169
		static Delegate GetSetAssetClassificationId_IHandler ()
		{
			// Setter counterpart of the cache above. The _JniMarshal_PPI_V shape adds one Java int
			// argument and returns nothing.
			if (cb_setAssetClassificationId_I == null)
				cb_setAssetClassificationId_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetAssetClassificationId_I);
			return cb_setAssetClassificationId_I;
		}

		static void n_SetAssetClassificationId_I (IntPtr jnienv, IntPtr native__this, int assetClassificationId)
		{
			global::Com.Obratra.Fieldview.Model.Filter __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The int arrives already converted from the Java int. It is assigned through the
			// virtual setter, so an override runs.
			__this.AssetClassificationId = assetClassificationId;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Filter']/method[@name='getAssetClassificationId' and count(parameter)=0]"
		public virtual unsafe int AssetClassificationId {
			// Getter bound to Java getAssetClassificationId with signature "()I": no arguments,
			// int result. No managed field backs the property, so every read asks the Java object.
			[Register ("getAssetClassificationId", "()I", "GetGetAssetClassificationIdHandler")]
			get {
				const string __id = "getAssetClassificationId.()I";
				try {
					// For an instance that is exactly a Filter, the Java method is dispatched
					// virtually. For a managed subclass, Filter's Java method is called directly,
					// so an override that calls base does not loop back into itself.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Setter bound to "(I)V": one int argument, void result.
			[Register ("setAssetClassificationId", "(I)V", "GetSetAssetClassificationId_IHandler")]
			set {
				const string __id = "setAssetClassificationId.(I)V";
				try {
					// Reserves a one-slot argument array on the stack. It lives only until the
					// setter returns, which is long enough because the Java call completes before
					// that.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Java int and C# int are both signed 32-bit, so any value passes unchanged.
					// For example, -1, 0 and 2147483647 all arrive as written.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate? cb_getAssetIssuedByOrganisationId;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the native callback for getAssetIssuedByOrganisationId. The delegate is
		/// kept in the static field so the runtime can reuse it for every registration.
		/// </summary>
		static Delegate GetGetAssetIssuedByOrganisationIdHandler ()
		{
			if (cb_getAssetIssuedByOrganisationId == null)
				cb_getAssetIssuedByOrganisationId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAssetIssuedByOrganisationId);
			return cb_getAssetIssuedByOrganisationId;
		}

		static int n_GetAssetIssuedByOrganisationId (IntPtr jnienv, IntPtr native__this)
		{
			// Java owns the object reference during the callback, so it is looked up with
			// DoNotTransfer and neither deleted nor kept.
			global::Com.Obratra.Fieldview.Model.Filter __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returning through the virtual property lets an overriding subclass answer the Java
			// caller.
			return __this.AssetIssuedByOrganisationId;
		}
#pragma warning restore 0169

		static Delegate? cb_setAssetIssuedByOrganisationId_I;
#pragma warning disable 0169
		static Delegate GetSetAssetIssuedByOrganisationId_IHandler ()
		{
			if (cb_setAssetIssuedByOrganisationId_I == null)
				cb_setAssetIssuedByOrganisationId_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetAssetIssuedByOrganisationId_I);
			return cb_setAssetIssuedByOrganisationId_I;
		}

		static void n_SetAssetIssuedByOrganisationId_I (IntPtr jnienv, IntPtr native__this, int assetIssuedByOrganisationId)
		{
			global::Com.Obratra.Fieldview.Model.Filter __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards a Java-initiated set to the managed property, where a subclass override may
			// intercept it.
			__this.AssetIssuedByOrganisationId = assetIssuedByOrganisationId;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Filter']/method[@name='getAssetIssuedByOrganisationId' and count(parameter)=0]"
		public virtual unsafe int AssetIssuedByOrganisationId {
			// Bound to getAssetIssuedByOrganisationId "()I". The value comes from Java on each
			// read; the C# object stores no copy.
			[Register ("getAssetIssuedByOrganisationId", "()I", "GetGetAssetIssuedByOrganisationIdHandler")]
			get {
				const string __id = "getAssetIssuedByOrganisationId.()I";
				try {
					// The null argument pointer means no Java arguments. The int result is
					// returned as-is.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Bound to setAssetIssuedByOrganisationId "(I)V".
			[Register ("setAssetIssuedByOrganisationId", "(I)V", "GetSetAssetIssuedByOrganisationId_IHandler")]
			set {
				const string __id = "setAssetIssuedByOrganisationId.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// For example, setting 42 stores 42 in the single slot, and Java receives
					// setAssetIssuedByOrganisationId(42).
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate? cb_getAssetIssuedToOrganisationId;
#pragma warning disable 0169
		static Delegate GetGetAssetIssuedToOrganisationIdHandler ()
		{
			// Getter callback cache for AssetIssuedToOrganisationId. It is created on first use
			// and only ever assigned a non-null delegate.
			if (cb_getAssetIssuedToOrganisationId == null)
				cb_getAssetIssuedToOrganisationId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAssetIssuedToOrganisationId);
			return cb_getAssetIssuedToOrganisationId;
		}

		static int n_GetAssetIssuedToOrganisationId (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed peer behind the Java this pointer without taking over its
			// reference.
			global::Com.Obratra.Fieldview.Model.Filter __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Value comes from the virtual property, so an override can replace what Java sees.
			return __this.AssetIssuedToOrganisationId;
		}
#pragma warning restore 0169

		static Delegate? cb_setAssetIssuedToOrganisationId_I;
#pragma warning disable 0169
		static Delegate GetSetAssetIssuedToOrganisationId_IHandler ()
		{
			if (cb_setAssetIssuedToOrganisationId_I == null)
				cb_setAssetIssuedToOrganisationId_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetAssetIssuedToOrganisationId_I);
			return cb_setAssetIssuedToOrganisationId_I;
		}

		static void n_SetAssetIssuedToOrganisationId_I (IntPtr jnienv, IntPtr native__this, int assetIssuedToOrganisationId)
		{
			// Callback path for a Java-side set on a managed subclass instance.
			global::Com.Obratra.Fieldview.Model.Filter __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Assigning through the property, not a field, keeps the override chain intact.
			__this.AssetIssuedToOrganisationId = assetIssuedToOrganisationId;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Filter']/method[@name='getAssetIssuedToOrganisationId' and count(parameter)=0]"
		public virtual unsafe int AssetIssuedToOrganisationId {
			// Bound to getAssetIssuedToOrganisationId with signature "()I".
			[Register ("getAssetIssuedToOrganisationId", "()I", "GetGetAssetIssuedToOrganisationIdHandler")]
			get {
				const string __id = "getAssetIssuedToOrganisationId.()I";
				try {
					// Int32 invoke on the cached method ID. Virtual or direct dispatch is chosen
					// from this instance's runtime type.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Bound to setAssetIssuedToOrganisationId "(I)V".
			[Register ("setAssetIssuedToOrganisationId", "(I)V", "GetSetAssetIssuedToOrganisationId_IHandler")]
			set {
				const string __id = "setAssetIssuedToOrganisationId.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The value is copied into the argument slot, so later changes to the caller's
					// variable do not affect the call.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate? cb_isAssetOverdue;
#pragma warning disable 0169
		/// <summary>
		/// Native getter callback for isAssetOverdue. A boolean getter follows the Java "is" prefix
		/// rather than "get", and the names here must mirror that exactly.
		/// </summary>
		static Delegate GetIsAssetOverdueHandler ()
		{
			if (cb_isAssetOverdue == null)
				cb_isAssetOverdue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAssetOverdue);
			return cb_isAssetOverdue;
		}

		static bool n_IsAssetOverdue (IntPtr jnienv, IntPtr native__this)
		{
			// The Java caller keeps ownership of its reference, so the peer lookup uses
			// DoNotTransfer.
			global::Com.Obratra.Fieldview.Model.Filter __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The virtual AssetOverdue getter supplies the boolean, so a subclass override decides
			// the answer Java gets.
			return __this.AssetOverdue;
		}
#pragma warning restore 0169

		static Delegate? cb_setAssetOverdue_Z;
#pragma warning disable 0169
		static Delegate GetSetAssetOverdue_ZHandler ()
		{
			if (cb_setAssetOverdue_Z == null)
				cb_setAssetOverdue_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetAssetOverdue_Z);
			return cb_setAssetOverdue_Z;
		}

		static void n_SetAssetOverdue_Z (IntPtr jnienv, IntPtr native__this, bool assetOverdue)
		{
			global::Com.Obratra.Fieldview.Model.Filter __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Passes the Java boolean, already converted to a C# bool, into the virtual setter.
			__this.AssetOverdue = assetOverdue;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Filter']/method[@name='isAssetOverdue' and count(parameter)=0]"
		public virtual unsafe bool AssetOverdue {
			// Getter bound to isAssetOverdue with signature "()Z": no arguments, Java boolean
			// result.
			[Register ("isAssetOverdue", "()Z", "GetIsAssetOverdueHandler")]
			get {
				const string __id = "isAssetOverdue.()Z";
				try {
					// The boolean invoke converts the Java result to a C# bool.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Setter bound to setAssetOverdue "(Z)V"; the setter keeps the "set" prefix even
			// though the getter uses "is".
			[Register ("setAssetOverdue", "(Z)V", "GetSetAssetOverdue_ZHandler")]
			set {
				const string __id = "setAssetOverdue.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The bool goes into the single argument slot as a Java boolean, so true and
					// false reach Java unchanged.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate? cb_getAssetWorkflowDescription;
#pragma warning disable 0169
		static Delegate GetGetAssetWorkflowDescriptionHandler ()
		{
			// Getter callback cache for a string property. _JniMarshal_PP_L returns an object
			// reference, here a Java string.
			if (cb_getAssetWorkflowDescription == null)
				cb_getAssetWorkflowDescription = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAssetWorkflowDescription);
			return cb_getAssetWorkflowDescription;
		}

		static IntPtr n_GetAssetWorkflowDescription (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Filter __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// NewString copies the managed string into a new Java string and returns its local
			// reference. Java takes it as the method result, and JNI frees the reference when the
			// native method returns.
			return JNIEnv.NewString (__this.AssetWorkflowDescription);
		}
#pragma warning restore 0169

		static Delegate? cb_setAssetWorkflowDescription_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetAssetWorkflowDescription_Ljava_lang_String_Handler ()
		{
			// _JniMarshal_PPL_V takes one object reference, the incoming Java string, and returns
			// void.
			if (cb_setAssetWorkflowDescription_Ljava_lang_String_ == null)
				cb_setAssetWorkflowDescription_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAssetWorkflowDescription_Ljava_lang_String_);
			return cb_setAssetWorkflowDescription_Ljava_lang_String_;
		}

		static void n_SetAssetWorkflowDescription_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_assetWorkflowDescription)
		{
			global::Com.Obratra.Fieldview.Model.Filter __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetString copies the Java text into a .NET string. DoNotTransfer leaves the argument
			// reference to Java, which owns it.
			string? assetWorkflowDescription = JNIEnv.GetString (native_assetWorkflowDescription, JniHandleOwnership.DoNotTransfer)!;
			// Routes the copied text into the virtual setter, so a managed override sees a plain
			// .NET string.
			__this.AssetWorkflowDescription = assetWorkflowDescription;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Filter']/method[@name='getAssetWorkflowDescription' and count(parameter)=0]"
		public virtual unsafe string? AssetWorkflowDescription {
			// Bound to getAssetWorkflowDescription with signature "()Ljava/lang/String;", which
			// returns a Java String object.
			[Register ("getAssetWorkflowDescription", "()Ljava/lang/String;", "GetGetAssetWorkflowDescriptionHandler")]
			get {
				const string __id = "getAssetWorkflowDescription.()Ljava/lang/String;";
				try {
					// Object invoke returns a local reference to the Java string. It has to be
					// handed on or freed, which the next line does.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets GetString copy the text and then release the local
					// reference. The nullable string? result type allows for a null Java string.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Bound to setAssetWorkflowDescription "(Ljava/lang/String;)V".
			[Register ("setAssetWorkflowDescription", "(Ljava/lang/String;)V", "GetSetAssetWorkflowDescription_Ljava_lang_String_Handler")]
			set {
				const string __id = "setAssetWorkflowDescription.(Ljava/lang/String;)V";
				// Creates the Java string before the try block, so the finally block only deletes
				// a reference that was actually made.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The Java string's reference handle is what goes into the argument slot.
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deletes the temporary local reference even when the Java method throws.
					// Without this, repeated sets would fill the thread's local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate? cb_getAssetWorkflowGroupId;
#pragma warning disable 0169
		static Delegate GetGetAssetWorkflowGroupIdHandler ()
		{
			// Getter callback cache for AssetWorkflowGroupId. It uses the int-returning native
			// shape, like the other ids.
			if (cb_getAssetWorkflowGroupId == null)
				cb_getAssetWorkflowGroupId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetAssetWorkflowGroupId);
			return cb_getAssetWorkflowGroupId;
		}

		static int n_GetAssetWorkflowGroupId (IntPtr jnienv, IntPtr native__this)
		{
			// The peer lookup borrows the Java caller's reference for the length of the call.
			global::Com.Obratra.Fieldview.Model.Filter __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The value comes from the virtual property, so subclass overrides are honoured.
			return __this.AssetWorkflowGroupId;
		}
#pragma warning restore 0169

		static Delegate? cb_setAssetWorkflowGroupId_I;
#pragma warning disable 0169
		static Delegate GetSetAssetWorkflowGroupId_IHandler ()
		{
			if (cb_setAssetWorkflowGroupId_I == null)
				cb_setAssetWorkflowGroupId_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetAssetWorkflowGroupId_I);
			return cb_setAssetWorkflowGroupId_I;
		}

		static void n_SetAssetWorkflowGroupId_I (IntPtr jnienv, IntPtr native__this, int assetWorkflowGroupId)
		{
			global::Com.Obratra.Fieldview.Model.Filter __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A Java-side set reaches the managed setter here and can be intercepted by an
			// override.
			__this.AssetWorkflowGroupId = assetWorkflowGroupId;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Filter']/method[@name='getAssetWorkflowGroupId' and count(parameter)=0]"
		public virtual unsafe int AssetWorkflowGroupId {
			// Bound to getAssetWorkflowGroupId "()I". There is no local cache, so two reads make
			// two JNI calls.
			[Register ("getAssetWorkflowGroupId", "()I", "GetGetAssetWorkflowGroupIdHandler")]
			get {
				const string __id = "getAssetWorkflowGroupId.()I";
				try {
					// Direct or virtual Java dispatch is chosen from this object's runtime type
					// against ThresholdType.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Bound to setAssetWorkflowGroupId "(I)V".
			[Register ("setAssetWorkflowGroupId", "(I)V", "GetSetAssetWorkflowGroupId_IHandler")]
			set {
				const string __id = "setAssetWorkflowGroupId.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// For example, assigning 7 sends setAssetWorkflowGroupId(7). What a later read
					// returns depends only on the Java getter.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate? cb_isAssetsEnabled;
#pragma warning disable 0169
		static Delegate GetIsAssetsEnabledHandler ()
		{
			// Native getter callback for isAssetsEnabled, created once and then reused from the
			// static field.
			if (cb_isAssetsEnabled == null)
				cb_isAssetsEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsAssetsEnabled);
			return cb_isAssetsEnabled;
		}

		static bool n_IsAssetsEnabled (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the managed peer behind the Java this reference without owning that
			// reference.
			global::Com.Obratra.Fieldview.Model.Filter __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Uses the virtual AssetsEnabled getter, so a subclass can compute the flag.
			return __this.AssetsEnabled;
		}
#pragma warning restore 0169

		static Delegate? cb_setAssetsEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetAssetsEnabled_ZHandler ()
		{
			if (cb_setAssetsEnabled_Z == null)
				cb_setAssetsEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetAssetsEnabled_Z);
			return cb_setAssetsEnabled_Z;
		}

		static void n_SetAssetsEnabled_Z (IntPtr jnienv, IntPtr native__this, bool assetsEnabled)
		{
			global::Com.Obratra.Fieldview.Model.Filter __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards a Java-side flag change through the managed setter.
			__this.AssetsEnabled = assetsEnabled;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Filter']/method[@name='isAssetsEnabled' and count(parameter)=0]"
		public virtual unsafe bool AssetsEnabled {
			// Bound to isAssetsEnabled "()Z".
			[Register ("isAssetsEnabled", "()Z", "GetIsAssetsEnabledHandler")]
			get {
				const string __id = "isAssetsEnabled.()Z";
				try {
					// The boolean result is converted from Java's one-byte boolean to a C# bool.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Bound to setAssetsEnabled "(Z)V".
			[Register ("setAssetsEnabled", "(Z)V", "GetSetAssetsEnabled_ZHandler")]
			set {
				const string __id = "setAssetsEnabled.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A single boolean argument fills the one-slot array.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate? cb_isCountsEnabled;
#pragma warning disable 0169
		static Delegate GetIsCountsEnabledHandler ()
		{
			// Native getter callback for isCountsEnabled. Its shape matches the other boolean
			// flags: environment and object in, boolean out.
			if (cb_isCountsEnabled == null)
				cb_isCountsEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsCountsEnabled);
			return cb_isCountsEnabled;
		}

		static bool n_IsCountsEnabled (IntPtr jnienv, IntPtr native__this)
		{
			// The Java caller keeps its reference, hence DoNotTransfer.
			global::Com.Obratra.Fieldview.Model.Filter __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the flag through the virtual property, so an override decides what Java sees.
			return __this.CountsEnabled;
		}
#pragma warning restore 0169

		static Delegate? cb_setCountsEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetCountsEnabled_ZHandler ()
		{
			if (cb_setCountsEnabled_Z == null)
				cb_setCountsEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetCountsEnabled_Z);
			return cb_setCountsEnabled_Z;
		}

		static void n_SetCountsEnabled_Z (IntPtr jnienv, IntPtr native__this, bool countsEnabled)
		{
			global::Com.Obratra.Fieldview.Model.Filter __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Sends a Java-side assignment to the managed setter, where an override may act on it.
			__this.CountsEnabled = countsEnabled;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Filter']/method[@name='isCountsEnabled' and count(parameter)=0]"
		public virtual unsafe bool CountsEnabled {
			// Bound to isCountsEnabled "()Z".
			[Register ("isCountsEnabled", "()Z", "GetIsCountsEnabledHandler")]
			get {
				const string __id = "isCountsEnabled.()Z";
				try {
					// Boolean invoke on the cached method ID; the dispatch mode depends on the
					// runtime type.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Bound to setCountsEnabled "(Z)V".
			[Register ("setCountsEnabled", "(Z)V", "GetSetCountsEnabled_ZHandler")]
			set {
				const string __id = "setCountsEnabled.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The stack slot holds the bool only for the length of this call.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate? cb_isFilterApplied;
#pragma warning disable 0169
		static Delegate GetIsFilterAppliedHandler ()
		{
			// Native getter callback for isFilterApplied.
			if (cb_isFilterApplied == null)
				cb_isFilterApplied = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsFilterApplied);
			return cb_isFilterApplied;
		}

		static bool n_IsFilterApplied (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the peer for the Java object making the call.
			global::Com.Obratra.Fieldview.Model.Filter __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Virtual read, so a managed subclass can report its own state.
			return __this.FilterApplied;
		}
#pragma warning restore 0169

		static Delegate? cb_setFilterApplied_Z;
#pragma warning disable 0169
		static Delegate GetSetFilterApplied_ZHandler ()
		{
			if (cb_setFilterApplied_Z == null)
				cb_setFilterApplied_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetFilterApplied_Z);
			return cb_setFilterApplied_Z;
		}

		static void n_SetFilterApplied_Z (IntPtr jnienv, IntPtr native__this, bool filterApplied)
		{
			global::Com.Obratra.Fieldview.Model.Filter __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Routes the Java-side change through the virtual setter.
			__this.FilterApplied = filterApplied;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Filter']/method[@name='isFilterApplied' and count(parameter)=0]"
		public virtual unsafe bool FilterApplied {
			// Bound to isFilterApplied "()Z". The flag lives on the Java object; this property
			// keeps no copy.
			[Register ("isFilterApplied", "()Z", "GetIsFilterAppliedHandler")]
			get {
				const string __id = "isFilterApplied.()Z";
				try {
					// A false result arrives as false and true as true; no other values are
					// possible for a C# bool.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Bound to setFilterApplied "(Z)V".
			[Register ("setFilterApplied", "(Z)V", "GetSetFilterApplied_ZHandler")]
			set {
				const string __id = "setFilterApplied.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the flag to Java as a boolean argument.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate? cb_isFormExpired;
#pragma warning disable 0169
		static Delegate GetIsFormExpiredHandler ()
		{
			// Native getter callback for isFormExpired, built on first request.
			if (cb_isFormExpired == null)
				cb_isFormExpired = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsFormExpired);
			return cb_isFormExpired;
		}

		static bool n_IsFormExpired (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the peer behind the Java reference that the callback received.
			global::Com.Obratra.Fieldview.Model.Filter __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The virtual FormExpired getter answers the Java call.
			return __this.FormExpired;
		}
#pragma warning restore 0169

		static Delegate? cb_setFormExpired_Z;
#pragma warning disable 0169
		static Delegate GetSetFormExpired_ZHandler ()
		{
			if (cb_setFormExpired_Z == null)
				cb_setFormExpired_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetFormExpired_Z);
			return cb_setFormExpired_Z;
		}

		static void n_SetFormExpired_Z (IntPtr jnienv, IntPtr native__this, bool formExpired)
		{
			global::Com.Obratra.Fieldview.Model.Filter __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards Java's new value to the managed setter.
			__this.FormExpired = formExpired;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Filter']/method[@name='isFormExpired' and count(parameter)=0]"
		public virtual unsafe bool FormExpired {
			// Bound to isFormExpired "()Z".
			[Register ("isFormExpired", "()Z", "GetIsFormExpiredHandler")]
			get {
				const string __id = "isFormExpired.()Z";
				try {
					// Reads the boolean straight from the Java method on each access.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Bound to setFormExpired "(Z)V".
			[Register ("setFormExpired", "(Z)V", "GetSetFormExpired_ZHandler")]
			set {
				const string __id = "setFormExpired.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The bool fills the single argument slot before the void Java call.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate? cb_getFormIssuedByOrganisationId;
#pragma warning disable 0169
		static Delegate GetGetFormIssuedByOrganisationIdHandler ()
		{
			// Int-returning getter callback for getFormIssuedByOrganisationId.
			if (cb_getFormIssuedByOrganisationId == null)
				cb_getFormIssuedByOrganisationId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetFormIssuedByOrganisationId);
			return cb_getFormIssuedByOrganisationId;
		}

		static int n_GetFormIssuedByOrganisationId (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer keeps ownership of the object reference with Java.
			global::Com.Obratra.Fieldview.Model.Filter __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// An override of FormIssuedByOrganisationId supplies this value to Java.
			return __this.FormIssuedByOrganisationId;
		}
#pragma warning restore 0169

		static Delegate? cb_setFormIssuedByOrganisationId_I;
#pragma warning disable 0169
		static Delegate GetSetFormIssuedByOrganisationId_IHandler ()
		{
			if (cb_setFormIssuedByOrganisationId_I == null)
				cb_setFormIssuedByOrganisationId_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetFormIssuedByOrganisationId_I);
			return cb_setFormIssuedByOrganisationId_I;
		}

		static void n_SetFormIssuedByOrganisationId_I (IntPtr jnienv, IntPtr native__this, int formIssuedByOrganisationId)
		{
			global::Com.Obratra.Fieldview.Model.Filter __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Passes the int from Java into the virtual setter.
			__this.FormIssuedByOrganisationId = formIssuedByOrganisationId;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Filter']/method[@name='getFormIssuedByOrganisationId' and count(parameter)=0]"
		public virtual unsafe int FormIssuedByOrganisationId {
			// Bound to getFormIssuedByOrganisationId "()I".
			[Register ("getFormIssuedByOrganisationId", "()I", "GetGetFormIssuedByOrganisationIdHandler")]
			get {
				const string __id = "getFormIssuedByOrganisationId.()I";
				try {
					// The int comes back unchanged from the Java method.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Bound to setFormIssuedByOrganisationId "(I)V".
			[Register ("setFormIssuedByOrganisationId", "(I)V", "GetSetFormIssuedByOrganisationId_IHandler")]
			set {
				const string __id = "setFormIssuedByOrganisationId.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The 32-bit value is copied into the argument slot as is.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate? cb_getFormIssuedByUserId;
#pragma warning disable 0169
		static Delegate GetGetFormIssuedByUserIdHandler ()
		{
			// Int-returning getter callback for getFormIssuedByUserId.
			if (cb_getFormIssuedByUserId == null)
				cb_getFormIssuedByUserId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetFormIssuedByUserId);
			return cb_getFormIssuedByUserId;
		}

		static int n_GetFormIssuedByUserId (IntPtr jnienv, IntPtr native__this)
		{
			// Borrows the Java caller's reference to find the managed peer.
			global::Com.Obratra.Fieldview.Model.Filter __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the value from the virtual property, so a subclass can override it.
			return __this.FormIssuedByUserId;
		}
#pragma warning restore 0169

		static Delegate? cb_setFormIssuedByUserId_I;
#pragma warning disable 0169
		static Delegate GetSetFormIssuedByUserId_IHandler ()
		{
			if (cb_setFormIssuedByUserId_I == null)
				cb_setFormIssuedByUserId_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetFormIssuedByUserId_I);
			return cb_setFormIssuedByUserId_I;
		}

		static void n_SetFormIssuedByUserId_I (IntPtr jnienv, IntPtr native__this, int formIssuedByUserId)
		{
			global::Com.Obratra.Fieldview.Model.Filter __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Lets a Java-initiated set run any managed override.
			__this.FormIssuedByUserId = formIssuedByUserId;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Filter']/method[@name='getFormIssuedByUserId' and count(parameter)=0]"
		public virtual unsafe int FormIssuedByUserId {
			// Bound to getFormIssuedByUserId "()I".
			[Register ("getFormIssuedByUserId", "()I", "GetGetFormIssuedByUserIdHandler")]
			get {
				const string __id = "getFormIssuedByUserId.()I";
				try {
					// Each read is a fresh JNI call; nothing is cached on the managed side.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Bound to setFormIssuedByUserId "(I)V".
			[Register ("setFormIssuedByUserId", "(I)V", "GetSetFormIssuedByUserId_IHandler")]
			set {
				const string __id = "setFormIssuedByUserId.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A negative id such as -5 passes as -5, since no range check happens before
					// the Java call.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate? cb_getFormIssuedDate;
#pragma warning disable 0169
		static Delegate GetGetFormIssuedDateHandler ()
		{
			// Getter callback cache for a property whose value is an IssuedDate object rather than
			// a primitive.
			if (cb_getFormIssuedDate == null)
				cb_getFormIssuedDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFormIssuedDate);
			return cb_getFormIssuedDate;
		}

		static IntPtr n_GetFormIssuedDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Filter __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a new local reference to the IssuedDate's Java object,
			// or a null reference when the property is null. JNI releases it when the native call
			// returns.
			return JNIEnv.ToLocalJniHandle (__this.FormIssuedDate);
		}
#pragma warning restore 0169

		static Delegate? cb_setFormIssuedDate_Lcom_obratra_fieldview_model_Filter_IssuedDate_;
#pragma warning disable 0169
		static Delegate GetSetFormIssuedDate_Lcom_obratra_fieldview_model_Filter_IssuedDate_Handler ()
		{
			if (cb_setFormIssuedDate_Lcom_obratra_fieldview_model_Filter_IssuedDate_ == null)
				cb_setFormIssuedDate_Lcom_obratra_fieldview_model_Filter_IssuedDate_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFormIssuedDate_Lcom_obratra_fieldview_model_Filter_IssuedDate_);
			// Setter callback cache. The _JniMarshal_PPL_V shape carries the incoming IssuedDate
			// as one object reference.
			return cb_setFormIssuedDate_Lcom_obratra_fieldview_model_Filter_IssuedDate_;
		}

		static void n_SetFormIssuedDate_Lcom_obratra_fieldview_model_Filter_IssuedDate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_formIssuedDate)
		{
			global::Com.Obratra.Fieldview.Model.Filter __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// GetObject finds or creates the managed IssuedDate wrapper for the Java argument
			// without taking its reference, which Java still owns.
			global::Com.Obratra.Fieldview.Model.Filter.IssuedDate? formIssuedDate = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter.IssuedDate> (native_formIssuedDate, JniHandleOwnership.DoNotTransfer)!;
			// Assigns the wrapper through the virtual setter, so an override sees a managed
			// IssuedDate.
			__this.FormIssuedDate = formIssuedDate;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Filter']/method[@name='getFormIssuedDate' and count(parameter)=0]"
		public virtual unsafe global::Com.Obratra.Fieldview.Model.Filter.IssuedDate? FormIssuedDate {
			// Bound to getFormIssuedDate, whose result type is the nested Filter$IssuedDate class.
			[Register ("getFormIssuedDate", "()Lcom/obratra/fieldview/model/Filter$IssuedDate;", "GetGetFormIssuedDateHandler")]
			get {
				const string __id = "getFormIssuedDate.()Lcom/obratra/fieldview/model/Filter$IssuedDate;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetObject reuses an existing wrapper for the same Java object when one is
					// registered, and takes ownership of the returned local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter.IssuedDate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Bound to setFormIssuedDate, which takes one IssuedDate argument.
			[Register ("setFormIssuedDate", "(Lcom/obratra/fieldview/model/Filter$IssuedDate;)V", "GetSetFormIssuedDate_Lcom_obratra_fieldview_model_Filter_IssuedDate_Handler")]
			set {
				const string __id = "setFormIssuedDate.(Lcom/obratra/fieldview/model/Filter$IssuedDate;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value becomes a zero handle, so Java receives null; otherwise the
					// wrapper's existing handle is passed without creating a new reference.
					__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) value) == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed wrapper reachable until the Java call has finished, so its
					// handle cannot be released by collection while Java is still using it.
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_getFormIssuedToOrganisationId;
#pragma warning disable 0169
		static Delegate GetGetFormIssuedToOrganisationIdHandler ()
		{
			// Int-returning getter callback for getFormIssuedToOrganisationId.
			if (cb_getFormIssuedToOrganisationId == null)
				cb_getFormIssuedToOrganisationId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetFormIssuedToOrganisationId);
			return cb_getFormIssuedToOrganisationId;
		}

		static int n_GetFormIssuedToOrganisationId (IntPtr jnienv, IntPtr native__this)
		{
			// The Java caller's reference is used only to find the peer; it is not kept.
			global::Com.Obratra.Fieldview.Model.Filter __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Virtual read, so overriding subclasses answer Java.
			return __this.FormIssuedToOrganisationId;
		}
#pragma warning restore 0169

		static Delegate? cb_setFormIssuedToOrganisationId_I;
#pragma warning disable 0169
		static Delegate GetSetFormIssuedToOrganisationId_IHandler ()
		{
			if (cb_setFormIssuedToOrganisationId_I == null)
				cb_setFormIssuedToOrganisationId_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetFormIssuedToOrganisationId_I);
			return cb_setFormIssuedToOrganisationId_I;
		}

		static void n_SetFormIssuedToOrganisationId_I (IntPtr jnienv, IntPtr native__this, int formIssuedToOrganisationId)
		{
			global::Com.Obratra.Fieldview.Model.Filter __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java-side set reaches managed code through the virtual setter.
			__this.FormIssuedToOrganisationId = formIssuedToOrganisationId;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Filter']/method[@name='getFormIssuedToOrganisationId' and count(parameter)=0]"
		public virtual unsafe int FormIssuedToOrganisationId {
			// Bound to getFormIssuedToOrganisationId "()I".
			[Register ("getFormIssuedToOrganisationId", "()I", "GetGetFormIssuedToOrganisationIdHandler")]
			get {
				const string __id = "getFormIssuedToOrganisationId.()I";
				try {
					// The int invoke returns the Java value directly.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Bound to setFormIssuedToOrganisationId "(I)V".
			[Register ("setFormIssuedToOrganisationId", "(I)V", "GetSetFormIssuedToOrganisationId_IHandler")]
			set {
				const string __id = "setFormIssuedToOrganisationId.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The value is placed in the single argument slot for the Java call.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate? cb_getFormTemplateId;
#pragma warning disable 0169
		static Delegate GetGetFormTemplateIdHandler ()
		{
			// Int-returning getter callback for getFormTemplateId.
			if (cb_getFormTemplateId == null)
				cb_getFormTemplateId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetFormTemplateId);
			return cb_getFormTemplateId;
		}

		static int n_GetFormTemplateId (IntPtr jnienv, IntPtr native__this)
		{
			// The peer lookup borrows the Java reference for this call only.
			global::Com.Obratra.Fieldview.Model.Filter __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads FormTemplateId virtually, so a subclass may supply it.
			return __this.FormTemplateId;
		}
#pragma warning restore 0169

		static Delegate? cb_setFormTemplateId_I;
#pragma warning disable 0169
		static Delegate GetSetFormTemplateId_IHandler ()
		{
			if (cb_setFormTemplateId_I == null)
				cb_setFormTemplateId_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetFormTemplateId_I);
			return cb_setFormTemplateId_I;
		}

		static void n_SetFormTemplateId_I (IntPtr jnienv, IntPtr native__this, int formTemplateId)
		{
			global::Com.Obratra.Fieldview.Model.Filter __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java's int goes into the managed setter, where an override may handle it.
			__this.FormTemplateId = formTemplateId;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Filter']/method[@name='getFormTemplateId' and count(parameter)=0]"
		public virtual unsafe int FormTemplateId {
			// Bound to getFormTemplateId "()I".
			[Register ("getFormTemplateId", "()I", "GetGetFormTemplateIdHandler")]
			get {
				const string __id = "getFormTemplateId.()I";
				try {
					// The Java method runs on every read; no result is held here.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Bound to setFormTemplateId "(I)V".
			[Register ("setFormTemplateId", "(I)V", "GetSetFormTemplateId_IHandler")]
			set {
				const string __id = "setFormTemplateId.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Zero is passed as 0 like any other value. Whether it carries a special
					// meaning is up to the Java setter.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate? cb_getFormTypeId;
#pragma warning disable 0169
		static Delegate GetGetFormTypeIdHandler ()
		{
			// Int-returning getter callback for getFormTypeId.
			if (cb_getFormTypeId == null)
				cb_getFormTypeId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetFormTypeId);
			return cb_getFormTypeId;
		}

		static int n_GetFormTypeId (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer without owning the reference Java supplied.
			global::Com.Obratra.Fieldview.Model.Filter __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// An override of FormTypeId answers Java here.
			return __this.FormTypeId;
		}
#pragma warning restore 0169

		static Delegate? cb_setFormTypeId_I;
#pragma warning disable 0169
		static Delegate GetSetFormTypeId_IHandler ()
		{
			if (cb_setFormTypeId_I == null)
				cb_setFormTypeId_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetFormTypeId_I);
			return cb_setFormTypeId_I;
		}

		static void n_SetFormTypeId_I (IntPtr jnienv, IntPtr native__this, int formTypeId)
		{
			global::Com.Obratra.Fieldview.Model.Filter __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Sends the Java value through the virtual setter.
			__this.FormTypeId = formTypeId;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Filter']/method[@name='getFormTypeId' and count(parameter)=0]"
		public virtual unsafe int FormTypeId {
			// Bound to getFormTypeId "()I".
			[Register ("getFormTypeId", "()I", "GetGetFormTypeIdHandler")]
			get {
				const string __id = "getFormTypeId.()I";
				try {
					// Uses the cached method ID resolved from the id text above.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Bound to setFormTypeId "(I)V".
			[Register ("setFormTypeId", "(I)V", "GetSetFormTypeId_IHandler")]
			set {
				const string __id = "setFormTypeId.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// One int argument, copied into the stack slot.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate? cb_getFormWorkflowDescription;
#pragma warning disable 0169
		static Delegate GetGetFormWorkflowDescriptionHandler ()
		{
			// String-returning getter callback for getFormWorkflowDescription.
			if (cb_getFormWorkflowDescription == null)
				cb_getFormWorkflowDescription = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFormWorkflowDescription);
			return cb_getFormWorkflowDescription;
		}

		static IntPtr n_GetFormWorkflowDescription (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Filter __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed string to a new Java string whose local reference Java receives
			// as the result.
			return JNIEnv.NewString (__this.FormWorkflowDescription);
		}
#pragma warning restore 0169

		static Delegate? cb_setFormWorkflowDescription_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetFormWorkflowDescription_Ljava_lang_String_Handler ()
		{
			// Setter callback cache whose native shape carries one Java string reference.
			if (cb_setFormWorkflowDescription_Ljava_lang_String_ == null)
				cb_setFormWorkflowDescription_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetFormWorkflowDescription_Ljava_lang_String_);
			return cb_setFormWorkflowDescription_Ljava_lang_String_;
		}

		static void n_SetFormWorkflowDescription_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_formWorkflowDescription)
		{
			global::Com.Obratra.Fieldview.Model.Filter __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java argument's text into a .NET string and leaves the reference with
			// Java.
			string? formWorkflowDescription = JNIEnv.GetString (native_formWorkflowDescription, JniHandleOwnership.DoNotTransfer)!;
			// Assigns the copied text through the virtual setter.
			__this.FormWorkflowDescription = formWorkflowDescription;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Filter']/method[@name='getFormWorkflowDescription' and count(parameter)=0]"
		public virtual unsafe string? FormWorkflowDescription {
			// Bound to getFormWorkflowDescription "()Ljava/lang/String;".
			[Register ("getFormWorkflowDescription", "()Ljava/lang/String;", "GetGetFormWorkflowDescriptionHandler")]
			get {
				const string __id = "getFormWorkflowDescription.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString copies the text and releases the local reference it was given.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Bound to setFormWorkflowDescription "(Ljava/lang/String;)V".
			[Register ("setFormWorkflowDescription", "(Ljava/lang/String;)V", "GetSetFormWorkflowDescription_Ljava_lang_String_Handler")]
			set {
				const string __id = "setFormWorkflowDescription.(Ljava/lang/String;)V";
				// Creates the temporary Java string before the try block, so the finally block has
				// something to delete.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the temporary string reference whether the Java call returned or
					// threw.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate? cb_getFormWorkflowGroupId;
#pragma warning disable 0169
		static Delegate GetGetFormWorkflowGroupIdHandler ()
		{
			// Int-returning getter callback for getFormWorkflowGroupId.
			if (cb_getFormWorkflowGroupId == null)
				cb_getFormWorkflowGroupId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetFormWorkflowGroupId);
			return cb_getFormWorkflowGroupId;
		}

		static int n_GetFormWorkflowGroupId (IntPtr jnienv, IntPtr native__this)
		{
			// Java owns this reference, so the lookup does not take it over.
			global::Com.Obratra.Fieldview.Model.Filter __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads through the virtual property, so overrides are honoured.
			return __this.FormWorkflowGroupId;
		}
#pragma warning restore 0169

		static Delegate? cb_setFormWorkflowGroupId_I;
#pragma warning disable 0169
		static Delegate GetSetFormWorkflowGroupId_IHandler ()
		{
			if (cb_setFormWorkflowGroupId_I == null)
				cb_setFormWorkflowGroupId_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetFormWorkflowGroupId_I);
			return cb_setFormWorkflowGroupId_I;
		}

		static void n_SetFormWorkflowGroupId_I (IntPtr jnienv, IntPtr native__this, int formWorkflowGroupId)
		{
			global::Com.Obratra.Fieldview.Model.Filter __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Passes Java's int into the managed setter.
			__this.FormWorkflowGroupId = formWorkflowGroupId;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Filter']/method[@name='getFormWorkflowGroupId' and count(parameter)=0]"
		public virtual unsafe int FormWorkflowGroupId {
			// Bound to getFormWorkflowGroupId "()I".
			[Register ("getFormWorkflowGroupId", "()I", "GetGetFormWorkflowGroupIdHandler")]
			get {
				const string __id = "getFormWorkflowGroupId.()I";
				try {
					// The int is read from Java on every access.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Bound to setFormWorkflowGroupId "(I)V".
			[Register ("setFormWorkflowGroupId", "(I)V", "GetSetFormWorkflowGroupId_IHandler")]
			set {
				const string __id = "setFormWorkflowGroupId.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The value goes to Java unchanged in the single slot.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate? cb_isFormsEnabled;
#pragma warning disable 0169
		static Delegate GetIsFormsEnabledHandler ()
		{
			// Boolean getter callback for isFormsEnabled.
			if (cb_isFormsEnabled == null)
				cb_isFormsEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsFormsEnabled);
			return cb_isFormsEnabled;
		}

		static bool n_IsFormsEnabled (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the peer for the calling Java object.
			global::Com.Obratra.Fieldview.Model.Filter __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The virtual FormsEnabled getter supplies the flag.
			return __this.FormsEnabled;
		}
#pragma warning restore 0169

		static Delegate? cb_setFormsEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetFormsEnabled_ZHandler ()
		{
			if (cb_setFormsEnabled_Z == null)
				cb_setFormsEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetFormsEnabled_Z);
			return cb_setFormsEnabled_Z;
		}

		static void n_SetFormsEnabled_Z (IntPtr jnienv, IntPtr native__this, bool formsEnabled)
		{
			global::Com.Obratra.Fieldview.Model.Filter __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the Java-side flag change to the managed setter.
			__this.FormsEnabled = formsEnabled;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Filter']/method[@name='isFormsEnabled' and count(parameter)=0]"
		public virtual unsafe bool FormsEnabled {
			// Bound to isFormsEnabled "()Z".
			[Register ("isFormsEnabled", "()Z", "GetIsFormsEnabledHandler")]
			get {
				const string __id = "isFormsEnabled.()Z";
				try {
					// Boolean invoke, dispatched according to this instance's runtime type.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Bound to setFormsEnabled "(Z)V".
			[Register ("setFormsEnabled", "(Z)V", "GetSetFormsEnabled_ZHandler")]
			set {
				const string __id = "setFormsEnabled.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// One boolean argument in the stack slot.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate? cb_getProcessId;
#pragma warning disable 0169
		static Delegate GetGetProcessIdHandler ()
		{
			// Int-returning getter callback for getProcessId.
			if (cb_getProcessId == null)
				cb_getProcessId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetProcessId);
			return cb_getProcessId;
		}

		static int n_GetProcessId (IntPtr jnienv, IntPtr native__this)
		{
			// Borrows Java's reference to find the managed peer.
			global::Com.Obratra.Fieldview.Model.Filter __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns ProcessId through the virtual property.
			return __this.ProcessId;
		}
#pragma warning restore 0169

		static Delegate? cb_setProcessId_I;
#pragma warning disable 0169
		static Delegate GetSetProcessId_IHandler ()
		{
			if (cb_setProcessId_I == null)
				cb_setProcessId_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetProcessId_I);
			return cb_setProcessId_I;
		}

		static void n_SetProcessId_I (IntPtr jnienv, IntPtr native__this, int processId)
		{
			global::Com.Obratra.Fieldview.Model.Filter __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Sends the incoming int through the virtual setter.
			__this.ProcessId = processId;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Filter']/method[@name='getProcessId' and count(parameter)=0]"
		public virtual unsafe int ProcessId {
			// Bound to getProcessId "()I".
			[Register ("getProcessId", "()I", "GetGetProcessIdHandler")]
			get {
				const string __id = "getProcessId.()I";
				try {
					// The result comes straight from the Java method.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Bound to setProcessId "(I)V".
			[Register ("setProcessId", "(I)V", "GetSetProcessId_IHandler")]
			set {
				const string __id = "setProcessId.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Any value in C# int range, such as 2147483647, reaches Java without
					// truncation, since both sides are 32-bit signed.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate? cb_getProcessIssuedByOrganisationId;
#pragma warning disable 0169
		static Delegate GetGetProcessIssuedByOrganisationIdHandler ()
		{
			// Int-returning getter callback for getProcessIssuedByOrganisationId.
			if (cb_getProcessIssuedByOrganisationId == null)
				cb_getProcessIssuedByOrganisationId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetProcessIssuedByOrganisationId);
			return cb_getProcessIssuedByOrganisationId;
		}

		static int n_GetProcessIssuedByOrganisationId (IntPtr jnienv, IntPtr native__this)
		{
			// The peer lookup does not own the reference it receives.
			global::Com.Obratra.Fieldview.Model.Filter __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A subclass override can answer Java here.
			return __this.ProcessIssuedByOrganisationId;
		}
#pragma warning restore 0169

		static Delegate? cb_setProcessIssuedByOrganisationId_I;
#pragma warning disable 0169
		static Delegate GetSetProcessIssuedByOrganisationId_IHandler ()
		{
			if (cb_setProcessIssuedByOrganisationId_I == null)
				cb_setProcessIssuedByOrganisationId_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetProcessIssuedByOrganisationId_I);
			return cb_setProcessIssuedByOrganisationId_I;
		}

		static void n_SetProcessIssuedByOrganisationId_I (IntPtr jnienv, IntPtr native__this, int processIssuedByOrganisationId)
		{
			global::Com.Obratra.Fieldview.Model.Filter __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A Java-initiated set reaches managed code through this line.
			__this.ProcessIssuedByOrganisationId = processIssuedByOrganisationId;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Filter']/method[@name='getProcessIssuedByOrganisationId' and count(parameter)=0]"
		public virtual unsafe int ProcessIssuedByOrganisationId {
			// Bound to getProcessIssuedByOrganisationId "()I".
			[Register ("getProcessIssuedByOrganisationId", "()I", "GetGetProcessIssuedByOrganisationIdHandler")]
			get {
				const string __id = "getProcessIssuedByOrganisationId.()I";
				try {
					// The int is fetched from Java on each read.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Bound to setProcessIssuedByOrganisationId "(I)V".
			[Register ("setProcessIssuedByOrganisationId", "(I)V", "GetSetProcessIssuedByOrganisationId_IHandler")]
			set {
				const string __id = "setProcessIssuedByOrganisationId.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Copies the value into the single argument slot.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate? cb_getProcessIssuedToOrganisationId;
#pragma warning disable 0169
		static Delegate GetGetProcessIssuedToOrganisationIdHandler ()
		{
			// Int-returning getter callback for getProcessIssuedToOrganisationId.
			if (cb_getProcessIssuedToOrganisationId == null)
				cb_getProcessIssuedToOrganisationId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetProcessIssuedToOrganisationId);
			return cb_getProcessIssuedToOrganisationId;
		}

		static int n_GetProcessIssuedToOrganisationId (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the peer behind the Java this reference.
			global::Com.Obratra.Fieldview.Model.Filter __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Virtual read, so a managed override supplies the value.
			return __this.ProcessIssuedToOrganisationId;
		}
#pragma warning restore 0169

		static Delegate? cb_setProcessIssuedToOrganisationId_I;
#pragma warning disable 0169
		static Delegate GetSetProcessIssuedToOrganisationId_IHandler ()
		{
			if (cb_setProcessIssuedToOrganisationId_I == null)
				cb_setProcessIssuedToOrganisationId_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetProcessIssuedToOrganisationId_I);
			return cb_setProcessIssuedToOrganisationId_I;
		}

		static void n_SetProcessIssuedToOrganisationId_I (IntPtr jnienv, IntPtr native__this, int processIssuedToOrganisationId)
		{
			global::Com.Obratra.Fieldview.Model.Filter __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Passes the Java int through the virtual setter.
			__this.ProcessIssuedToOrganisationId = processIssuedToOrganisationId;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Filter']/method[@name='getProcessIssuedToOrganisationId' and count(parameter)=0]"
		public virtual unsafe int ProcessIssuedToOrganisationId {
			// Bound to getProcessIssuedToOrganisationId "()I".
			[Register ("getProcessIssuedToOrganisationId", "()I", "GetGetProcessIssuedToOrganisationIdHandler")]
			get {
				const string __id = "getProcessIssuedToOrganisationId.()I";
				try {
					// Int invoke using the method ID cached under the id text.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Bound to setProcessIssuedToOrganisationId "(I)V".
			[Register ("setProcessIssuedToOrganisationId", "(I)V", "GetSetProcessIssuedToOrganisationId_IHandler")]
			set {
				const string __id = "setProcessIssuedToOrganisationId.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The 32-bit value goes to Java as is.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate? cb_getProcessIssuedToUserPersonId;
#pragma warning disable 0169
		static Delegate GetGetProcessIssuedToUserPersonIdHandler ()
		{
			// Getter callback cache for ProcessIssuedToUserPersonId, which is a string although
			// its name ends in Id. The object-returning native shape reflects that.
			if (cb_getProcessIssuedToUserPersonId == null)
				cb_getProcessIssuedToUserPersonId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetProcessIssuedToUserPersonId);
			return cb_getProcessIssuedToUserPersonId;
		}

		static IntPtr n_GetProcessIssuedToUserPersonId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Filter __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Creates a Java string from the managed value and returns its local reference to
			// Java.
			return JNIEnv.NewString (__this.ProcessIssuedToUserPersonId);
		}
#pragma warning restore 0169

		static Delegate? cb_setProcessIssuedToUserPersonId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetProcessIssuedToUserPersonId_Ljava_lang_String_Handler ()
		{
			// Setter callback cache for the string-typed person id.
			if (cb_setProcessIssuedToUserPersonId_Ljava_lang_String_ == null)
				cb_setProcessIssuedToUserPersonId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetProcessIssuedToUserPersonId_Ljava_lang_String_);
			return cb_setProcessIssuedToUserPersonId_Ljava_lang_String_;
		}

		static void n_SetProcessIssuedToUserPersonId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_processIssuedToUserPersonId)
		{
			global::Com.Obratra.Fieldview.Model.Filter __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string argument into .NET without taking its reference.
			string? processIssuedToUserPersonId = JNIEnv.GetString (native_processIssuedToUserPersonId, JniHandleOwnership.DoNotTransfer)!;
			// Assigns through the virtual setter, so an override sees the copied string.
			__this.ProcessIssuedToUserPersonId = processIssuedToUserPersonId;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Filter']/method[@name='getProcessIssuedToUserPersonId' and count(parameter)=0]"
		public virtual unsafe string? ProcessIssuedToUserPersonId {
			// Bound to getProcessIssuedToUserPersonId "()Ljava/lang/String;". The id is text, not
			// an int like the organisation ids.
			[Register ("getProcessIssuedToUserPersonId", "()Ljava/lang/String;", "GetGetProcessIssuedToUserPersonIdHandler")]
			get {
				const string __id = "getProcessIssuedToUserPersonId.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Copies the returned text and releases the local reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Bound to setProcessIssuedToUserPersonId "(Ljava/lang/String;)V".
			[Register ("setProcessIssuedToUserPersonId", "(Ljava/lang/String;)V", "GetSetProcessIssuedToUserPersonId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setProcessIssuedToUserPersonId.(Ljava/lang/String;)V";
				// Temporary Java string for the call argument.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deletes that temporary reference in every outcome of the call.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate? cb_getProcessPackageDescription;
#pragma warning disable 0169
		static Delegate GetGetProcessPackageDescriptionHandler ()
		{
			// String-returning getter callback for getProcessPackageDescription.
			if (cb_getProcessPackageDescription == null)
				cb_getProcessPackageDescription = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetProcessPackageDescription);
			return cb_getProcessPackageDescription;
		}

		static IntPtr n_GetProcessPackageDescription (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Filter __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new Java string built from the managed property value.
			return JNIEnv.NewString (__this.ProcessPackageDescription);
		}
#pragma warning restore 0169

		static Delegate? cb_setProcessPackageDescription_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetProcessPackageDescription_Ljava_lang_String_Handler ()
		{
			// Setter callback cache carrying one Java string.
			if (cb_setProcessPackageDescription_Ljava_lang_String_ == null)
				cb_setProcessPackageDescription_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetProcessPackageDescription_Ljava_lang_String_);
			return cb_setProcessPackageDescription_Ljava_lang_String_;
		}

		static void n_SetProcessPackageDescription_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_processPackageDescription)
		{
			global::Com.Obratra.Fieldview.Model.Filter __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the text; the argument reference stays with Java.
			string? processPackageDescription = JNIEnv.GetString (native_processPackageDescription, JniHandleOwnership.DoNotTransfer)!;
			// Routes the text through the virtual setter.
			__this.ProcessPackageDescription = processPackageDescription;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Filter']/method[@name='getProcessPackageDescription' and count(parameter)=0]"
		public virtual unsafe string? ProcessPackageDescription {
			// Bound to getProcessPackageDescription "()Ljava/lang/String;".
			[Register ("getProcessPackageDescription", "()Ljava/lang/String;", "GetGetProcessPackageDescriptionHandler")]
			get {
				const string __id = "getProcessPackageDescription.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets GetString free the returned reference after copying
					// it.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Bound to setProcessPackageDescription "(Ljava/lang/String;)V".
			[Register ("setProcessPackageDescription", "(Ljava/lang/String;)V", "GetSetProcessPackageDescription_Ljava_lang_String_Handler")]
			set {
				const string __id = "setProcessPackageDescription.(Ljava/lang/String;)V";
				// Makes the Java string before the try block, so the finally block frees only a
				// reference that exists.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the temporary string reference after the call or after an exception.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate? cb_isProcessesEnabled;
#pragma warning disable 0169
		static Delegate GetIsProcessesEnabledHandler ()
		{
			// Boolean getter callback for isProcessesEnabled.
			if (cb_isProcessesEnabled == null)
				cb_isProcessesEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsProcessesEnabled);
			return cb_isProcessesEnabled;
		}

		static bool n_IsProcessesEnabled (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed peer without owning Java's reference.
			global::Com.Obratra.Fieldview.Model.Filter __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The virtual ProcessesEnabled getter answers Java.
			return __this.ProcessesEnabled;
		}
#pragma warning restore 0169

		static Delegate? cb_setProcessesEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetProcessesEnabled_ZHandler ()
		{
			if (cb_setProcessesEnabled_Z == null)
				cb_setProcessesEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetProcessesEnabled_Z);
			return cb_setProcessesEnabled_Z;
		}

		static void n_SetProcessesEnabled_Z (IntPtr jnienv, IntPtr native__this, bool processesEnabled)
		{
			global::Com.Obratra.Fieldview.Model.Filter __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Passes the Java flag into the managed setter.
			__this.ProcessesEnabled = processesEnabled;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Filter']/method[@name='isProcessesEnabled' and count(parameter)=0]"
		public virtual unsafe bool ProcessesEnabled {
			// Bound to isProcessesEnabled "()Z".
			[Register ("isProcessesEnabled", "()Z", "GetIsProcessesEnabledHandler")]
			get {
				const string __id = "isProcessesEnabled.()Z";
				try {
					// Reads the flag from Java on each access.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Bound to setProcessesEnabled "(Z)V".
			[Register ("setProcessesEnabled", "(Z)V", "GetSetProcessesEnabled_ZHandler")]
			set {
				const string __id = "setProcessesEnabled.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The bool fills the single argument slot.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate? cb_getTaskIssuedByOrganisationId;
#pragma warning disable 0169
		static Delegate GetGetTaskIssuedByOrganisationIdHandler ()
		{
			// Int-returning getter callback for getTaskIssuedByOrganisationId.
			if (cb_getTaskIssuedByOrganisationId == null)
				cb_getTaskIssuedByOrganisationId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTaskIssuedByOrganisationId);
			return cb_getTaskIssuedByOrganisationId;
		}

		static int n_GetTaskIssuedByOrganisationId (IntPtr jnienv, IntPtr native__this)
		{
			// Uses DoNotTransfer, since Java still owns the object reference.
			global::Com.Obratra.Fieldview.Model.Filter __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the value through the virtual property.
			return __this.TaskIssuedByOrganisationId;
		}
#pragma warning restore 0169

		static Delegate? cb_setTaskIssuedByOrganisationId_I;
#pragma warning disable 0169
		static Delegate GetSetTaskIssuedByOrganisationId_IHandler ()
		{
			if (cb_setTaskIssuedByOrganisationId_I == null)
				cb_setTaskIssuedByOrganisationId_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetTaskIssuedByOrganisationId_I);
			return cb_setTaskIssuedByOrganisationId_I;
		}

		static void n_SetTaskIssuedByOrganisationId_I (IntPtr jnienv, IntPtr native__this, int taskIssuedByOrganisationId)
		{
			global::Com.Obratra.Fieldview.Model.Filter __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Lets a managed override see a Java-side assignment.
			__this.TaskIssuedByOrganisationId = taskIssuedByOrganisationId;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Filter']/method[@name='getTaskIssuedByOrganisationId' and count(parameter)=0]"
		public virtual unsafe int TaskIssuedByOrganisationId {
			// Bound to getTaskIssuedByOrganisationId "()I".
			[Register ("getTaskIssuedByOrganisationId", "()I", "GetGetTaskIssuedByOrganisationIdHandler")]
			get {
				const string __id = "getTaskIssuedByOrganisationId.()I";
				try {
					// The int comes straight back from Java.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Bound to setTaskIssuedByOrganisationId "(I)V".
			[Register ("setTaskIssuedByOrganisationId", "(I)V", "GetSetTaskIssuedByOrganisationId_IHandler")]
			set {
				const string __id = "setTaskIssuedByOrganisationId.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The value is copied into the argument slot.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate? cb_getTaskIssuedByUserId;
#pragma warning disable 0169
		static Delegate GetGetTaskIssuedByUserIdHandler ()
		{
			// Int-returning getter callback for getTaskIssuedByUserId.
			if (cb_getTaskIssuedByUserId == null)
				cb_getTaskIssuedByUserId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTaskIssuedByUserId);
			return cb_getTaskIssuedByUserId;
		}

		static int n_GetTaskIssuedByUserId (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the peer for the calling Java object.
			global::Com.Obratra.Fieldview.Model.Filter __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Virtual read, so subclasses may override it.
			return __this.TaskIssuedByUserId;
		}
#pragma warning restore 0169

		static Delegate? cb_setTaskIssuedByUserId_I;
#pragma warning disable 0169
		static Delegate GetSetTaskIssuedByUserId_IHandler ()
		{
			if (cb_setTaskIssuedByUserId_I == null)
				cb_setTaskIssuedByUserId_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetTaskIssuedByUserId_I);
			return cb_setTaskIssuedByUserId_I;
		}

		static void n_SetTaskIssuedByUserId_I (IntPtr jnienv, IntPtr native__this, int taskIssuedByUserId)
		{
			global::Com.Obratra.Fieldview.Model.Filter __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards Java's value to the virtual setter.
			__this.TaskIssuedByUserId = taskIssuedByUserId;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Filter']/method[@name='getTaskIssuedByUserId' and count(parameter)=0]"
		public virtual unsafe int TaskIssuedByUserId {
			// Bound to getTaskIssuedByUserId "()I".
			[Register ("getTaskIssuedByUserId", "()I", "GetGetTaskIssuedByUserIdHandler")]
			get {
				const string __id = "getTaskIssuedByUserId.()I";
				try {
					// There is no managed cache; the Java getter is the only source of the value.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Bound to setTaskIssuedByUserId "(I)V".
			[Register ("setTaskIssuedByUserId", "(I)V", "GetSetTaskIssuedByUserId_IHandler")]
			set {
				const string __id = "setTaskIssuedByUserId.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// One int argument for the void Java call.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate? cb_getTaskIssuedDate;
#pragma warning disable 0169
		static Delegate GetGetTaskIssuedDateHandler ()
		{
			// Getter callback cache for the task's IssuedDate object. It mirrors the form date
			// property.
			if (cb_getTaskIssuedDate == null)
				cb_getTaskIssuedDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTaskIssuedDate);
			return cb_getTaskIssuedDate;
		}

		static IntPtr n_GetTaskIssuedDate (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Filter __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands Java a fresh local reference to the IssuedDate's Java object, or null when the
			// property returns null.
			return JNIEnv.ToLocalJniHandle (__this.TaskIssuedDate);
		}
#pragma warning restore 0169

		static Delegate? cb_setTaskIssuedDate_Lcom_obratra_fieldview_model_Filter_IssuedDate_;
#pragma warning disable 0169
		static Delegate GetSetTaskIssuedDate_Lcom_obratra_fieldview_model_Filter_IssuedDate_Handler ()
		{
			// Setter callback cache that receives one IssuedDate reference from Java.
			if (cb_setTaskIssuedDate_Lcom_obratra_fieldview_model_Filter_IssuedDate_ == null)
				cb_setTaskIssuedDate_Lcom_obratra_fieldview_model_Filter_IssuedDate_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTaskIssuedDate_Lcom_obratra_fieldview_model_Filter_IssuedDate_);
			return cb_setTaskIssuedDate_Lcom_obratra_fieldview_model_Filter_IssuedDate_;
		}

		static void n_SetTaskIssuedDate_Lcom_obratra_fieldview_model_Filter_IssuedDate_ (IntPtr jnienv, IntPtr native__this, IntPtr native_taskIssuedDate)
		{
			global::Com.Obratra.Fieldview.Model.Filter __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Finds or creates the managed wrapper for the incoming Java IssuedDate without taking
			// its reference.
			global::Com.Obratra.Fieldview.Model.Filter.IssuedDate? taskIssuedDate = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter.IssuedDate> (native_taskIssuedDate, JniHandleOwnership.DoNotTransfer)!;
			// Assigns the wrapper through the virtual setter.
			__this.TaskIssuedDate = taskIssuedDate;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Filter']/method[@name='getTaskIssuedDate' and count(parameter)=0]"
		public virtual unsafe global::Com.Obratra.Fieldview.Model.Filter.IssuedDate? TaskIssuedDate {
			// Bound to getTaskIssuedDate, which returns a Filter$IssuedDate.
			[Register ("getTaskIssuedDate", "()Lcom/obratra/fieldview/model/Filter$IssuedDate;", "GetGetTaskIssuedDateHandler")]
			get {
				const string __id = "getTaskIssuedDate.()Lcom/obratra/fieldview/model/Filter$IssuedDate;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned object, reusing a registered peer if there is one, and
					// owns the local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter.IssuedDate> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Bound to setTaskIssuedDate, which takes a Filter$IssuedDate.
			[Register ("setTaskIssuedDate", "(Lcom/obratra/fieldview/model/Filter$IssuedDate;)V", "GetSetTaskIssuedDate_Lcom_obratra_fieldview_model_Filter_IssuedDate_Handler")]
			set {
				const string __id = "setTaskIssuedDate.(Lcom/obratra/fieldview/model/Filter$IssuedDate;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null becomes a zero handle, which Java reads as null; otherwise the existing
					// peer handle is passed.
					__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) value) == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Stops the wrapper being collected before Java has finished with its handle.
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_getTaskIssuedToOrganisationId;
#pragma warning disable 0169
		static Delegate GetGetTaskIssuedToOrganisationIdHandler ()
		{
			// Int-returning getter callback for getTaskIssuedToOrganisationId.
			if (cb_getTaskIssuedToOrganisationId == null)
				cb_getTaskIssuedToOrganisationId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTaskIssuedToOrganisationId);
			return cb_getTaskIssuedToOrganisationId;
		}

		static int n_GetTaskIssuedToOrganisationId (IntPtr jnienv, IntPtr native__this)
		{
			// Borrows the Java reference to reach the managed peer.
			global::Com.Obratra.Fieldview.Model.Filter __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// An override of TaskIssuedToOrganisationId answers Java here.
			return __this.TaskIssuedToOrganisationId;
		}
#pragma warning restore 0169

		static Delegate? cb_setTaskIssuedToOrganisationId_I;
#pragma warning disable 0169
		static Delegate GetSetTaskIssuedToOrganisationId_IHandler ()
		{
			if (cb_setTaskIssuedToOrganisationId_I == null)
				cb_setTaskIssuedToOrganisationId_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetTaskIssuedToOrganisationId_I);
			return cb_setTaskIssuedToOrganisationId_I;
		}

		static void n_SetTaskIssuedToOrganisationId_I (IntPtr jnienv, IntPtr native__this, int taskIssuedToOrganisationId)
		{
			global::Com.Obratra.Fieldview.Model.Filter __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Sends a Java-side set through the virtual setter.
			__this.TaskIssuedToOrganisationId = taskIssuedToOrganisationId;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Filter']/method[@name='getTaskIssuedToOrganisationId' and count(parameter)=0]"
		public virtual unsafe int TaskIssuedToOrganisationId {
			// Bound to getTaskIssuedToOrganisationId "()I".
			[Register ("getTaskIssuedToOrganisationId", "()I", "GetGetTaskIssuedToOrganisationIdHandler")]
			get {
				const string __id = "getTaskIssuedToOrganisationId.()I";
				try {
					// Int invoke on the cached method ID.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Bound to setTaskIssuedToOrganisationId "(I)V".
			[Register ("setTaskIssuedToOrganisationId", "(I)V", "GetSetTaskIssuedToOrganisationId_IHandler")]
			set {
				const string __id = "setTaskIssuedToOrganisationId.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The value reaches Java unchanged.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate? cb_getTaskIssuedToUserPersonId;
#pragma warning disable 0169
		static Delegate GetGetTaskIssuedToUserPersonIdHandler ()
		{
			// String-returning getter callback for the task's person id.
			if (cb_getTaskIssuedToUserPersonId == null)
				cb_getTaskIssuedToUserPersonId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTaskIssuedToUserPersonId);
			return cb_getTaskIssuedToUserPersonId;
		}

		static IntPtr n_GetTaskIssuedToUserPersonId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Filter __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed string to a new Java string for the caller.
			return JNIEnv.NewString (__this.TaskIssuedToUserPersonId);
		}
#pragma warning restore 0169

		static Delegate? cb_setTaskIssuedToUserPersonId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTaskIssuedToUserPersonId_Ljava_lang_String_Handler ()
		{
			// Setter callback cache carrying one Java string.
			if (cb_setTaskIssuedToUserPersonId_Ljava_lang_String_ == null)
				cb_setTaskIssuedToUserPersonId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTaskIssuedToUserPersonId_Ljava_lang_String_);
			return cb_setTaskIssuedToUserPersonId_Ljava_lang_String_;
		}

		static void n_SetTaskIssuedToUserPersonId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_taskIssuedToUserPersonId)
		{
			global::Com.Obratra.Fieldview.Model.Filter __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string and leaves its reference to Java.
			string? taskIssuedToUserPersonId = JNIEnv.GetString (native_taskIssuedToUserPersonId, JniHandleOwnership.DoNotTransfer)!;
			// Assigns the text through the virtual setter.
			__this.TaskIssuedToUserPersonId = taskIssuedToUserPersonId;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Filter']/method[@name='getTaskIssuedToUserPersonId' and count(parameter)=0]"
		public virtual unsafe string? TaskIssuedToUserPersonId {
			// Bound to getTaskIssuedToUserPersonId "()Ljava/lang/String;"; this id is text.
			[Register ("getTaskIssuedToUserPersonId", "()Ljava/lang/String;", "GetGetTaskIssuedToUserPersonIdHandler")]
			get {
				const string __id = "getTaskIssuedToUserPersonId.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Copies the result and frees the local reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Bound to setTaskIssuedToUserPersonId "(Ljava/lang/String;)V".
			[Register ("setTaskIssuedToUserPersonId", "(Ljava/lang/String;)V", "GetSetTaskIssuedToUserPersonId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setTaskIssuedToUserPersonId.(Ljava/lang/String;)V";
				// Makes a temporary Java string for the argument.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Releases that temporary reference whatever the call's outcome.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate? cb_isTaskOverdue;
#pragma warning disable 0169
		static Delegate GetIsTaskOverdueHandler ()
		{
			// Boolean getter callback for isTaskOverdue.
			if (cb_isTaskOverdue == null)
				cb_isTaskOverdue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsTaskOverdue);
			return cb_isTaskOverdue;
		}

		static bool n_IsTaskOverdue (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the peer behind the Java this pointer.
			global::Com.Obratra.Fieldview.Model.Filter __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The virtual TaskOverdue getter supplies the flag.
			return __this.TaskOverdue;
		}
#pragma warning restore 0169

		static Delegate? cb_setTaskOverdue_Z;
#pragma warning disable 0169
		static Delegate GetSetTaskOverdue_ZHandler ()
		{
			if (cb_setTaskOverdue_Z == null)
				cb_setTaskOverdue_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetTaskOverdue_Z);
			return cb_setTaskOverdue_Z;
		}

		static void n_SetTaskOverdue_Z (IntPtr jnienv, IntPtr native__this, bool taskOverdue)
		{
			global::Com.Obratra.Fieldview.Model.Filter __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Passes the Java flag into the managed setter.
			__this.TaskOverdue = taskOverdue;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Filter']/method[@name='isTaskOverdue' and count(parameter)=0]"
		public virtual unsafe bool TaskOverdue {
			// Bound to isTaskOverdue "()Z".
			[Register ("isTaskOverdue", "()Z", "GetIsTaskOverdueHandler")]
			get {
				const string __id = "isTaskOverdue.()Z";
				try {
					// The Java boolean result is converted to a C# bool.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Bound to setTaskOverdue "(Z)V".
			[Register ("setTaskOverdue", "(Z)V", "GetSetTaskOverdue_ZHandler")]
			set {
				const string __id = "setTaskOverdue.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// One boolean argument in the stack slot.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate? cb_getTaskPackageDescription;
#pragma warning disable 0169
		static Delegate GetGetTaskPackageDescriptionHandler ()
		{
			// String-returning getter callback for getTaskPackageDescription.
			if (cb_getTaskPackageDescription == null)
				cb_getTaskPackageDescription = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTaskPackageDescription);
			return cb_getTaskPackageDescription;
		}

		static IntPtr n_GetTaskPackageDescription (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Filter __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Builds a Java string from the managed value and returns its reference.
			return JNIEnv.NewString (__this.TaskPackageDescription);
		}
#pragma warning restore 0169

		static Delegate? cb_setTaskPackageDescription_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTaskPackageDescription_Ljava_lang_String_Handler ()
		{
			// Setter callback cache carrying one Java string.
			if (cb_setTaskPackageDescription_Ljava_lang_String_ == null)
				cb_setTaskPackageDescription_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTaskPackageDescription_Ljava_lang_String_);
			return cb_setTaskPackageDescription_Ljava_lang_String_;
		}

		static void n_SetTaskPackageDescription_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_taskPackageDescription)
		{
			global::Com.Obratra.Fieldview.Model.Filter __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the argument text without taking its reference.
			string? taskPackageDescription = JNIEnv.GetString (native_taskPackageDescription, JniHandleOwnership.DoNotTransfer)!;
			// Routes the text to the virtual setter.
			__this.TaskPackageDescription = taskPackageDescription;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Filter']/method[@name='getTaskPackageDescription' and count(parameter)=0]"
		public virtual unsafe string? TaskPackageDescription {
			// Bound to getTaskPackageDescription "()Ljava/lang/String;".
			[Register ("getTaskPackageDescription", "()Ljava/lang/String;", "GetGetTaskPackageDescriptionHandler")]
			get {
				const string __id = "getTaskPackageDescription.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Copies and releases the returned string reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Bound to setTaskPackageDescription "(Ljava/lang/String;)V".
			[Register ("setTaskPackageDescription", "(Ljava/lang/String;)V", "GetSetTaskPackageDescription_Ljava_lang_String_Handler")]
			set {
				const string __id = "setTaskPackageDescription.(Ljava/lang/String;)V";
				// The temporary Java string that carries the value.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deletes the temporary reference after the call, even on an exception.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate? cb_getTaskPriorityDescription;
#pragma warning disable 0169
		static Delegate GetGetTaskPriorityDescriptionHandler ()
		{
			// String-returning getter callback for getTaskPriorityDescription.
			if (cb_getTaskPriorityDescription == null)
				cb_getTaskPriorityDescription = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTaskPriorityDescription);
			return cb_getTaskPriorityDescription;
		}

		static IntPtr n_GetTaskPriorityDescription (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Filter __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new Java string made from the managed property.
			return JNIEnv.NewString (__this.TaskPriorityDescription);
		}
#pragma warning restore 0169

		static Delegate? cb_setTaskPriorityDescription_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTaskPriorityDescription_Ljava_lang_String_Handler ()
		{
			// Setter callback cache that receives one Java string.
			if (cb_setTaskPriorityDescription_Ljava_lang_String_ == null)
				cb_setTaskPriorityDescription_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTaskPriorityDescription_Ljava_lang_String_);
			return cb_setTaskPriorityDescription_Ljava_lang_String_;
		}

		static void n_SetTaskPriorityDescription_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_taskPriorityDescription)
		{
			global::Com.Obratra.Fieldview.Model.Filter __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java text into .NET; Java keeps its reference.
			string? taskPriorityDescription = JNIEnv.GetString (native_taskPriorityDescription, JniHandleOwnership.DoNotTransfer)!;
			// Passes the copied text to the virtual setter.
			__this.TaskPriorityDescription = taskPriorityDescription;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Filter']/method[@name='getTaskPriorityDescription' and count(parameter)=0]"
		public virtual unsafe string? TaskPriorityDescription {
			// Bound to getTaskPriorityDescription "()Ljava/lang/String;".
			[Register ("getTaskPriorityDescription", "()Ljava/lang/String;", "GetGetTaskPriorityDescriptionHandler")]
			get {
				const string __id = "getTaskPriorityDescription.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Copies the text and frees the local reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Bound to setTaskPriorityDescription "(Ljava/lang/String;)V".
			[Register ("setTaskPriorityDescription", "(Ljava/lang/String;)V", "GetSetTaskPriorityDescription_Ljava_lang_String_Handler")]
			set {
				const string __id = "setTaskPriorityDescription.(Ljava/lang/String;)V";
				// Creates the temporary argument string ahead of the try block.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the temporary string reference in all outcomes.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate? cb_getTaskTypeLinkId;
#pragma warning disable 0169
		static Delegate GetGetTaskTypeLinkIdHandler ()
		{
			// Int-returning getter callback for getTaskTypeLinkId.
			if (cb_getTaskTypeLinkId == null)
				cb_getTaskTypeLinkId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTaskTypeLinkId);
			return cb_getTaskTypeLinkId;
		}

		static int n_GetTaskTypeLinkId (IntPtr jnienv, IntPtr native__this)
		{
			// Borrows Java's reference to find the peer.
			global::Com.Obratra.Fieldview.Model.Filter __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Virtual read, so an override answers Java.
			return __this.TaskTypeLinkId;
		}
#pragma warning restore 0169

		static Delegate? cb_setTaskTypeLinkId_I;
#pragma warning disable 0169
		static Delegate GetSetTaskTypeLinkId_IHandler ()
		{
			if (cb_setTaskTypeLinkId_I == null)
				cb_setTaskTypeLinkId_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetTaskTypeLinkId_I);
			return cb_setTaskTypeLinkId_I;
		}

		static void n_SetTaskTypeLinkId_I (IntPtr jnienv, IntPtr native__this, int taskTypeLinkId)
		{
			global::Com.Obratra.Fieldview.Model.Filter __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards a Java-side set to the managed setter.
			__this.TaskTypeLinkId = taskTypeLinkId;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Filter']/method[@name='getTaskTypeLinkId' and count(parameter)=0]"
		public virtual unsafe int TaskTypeLinkId {
			// Bound to getTaskTypeLinkId "()I".
			[Register ("getTaskTypeLinkId", "()I", "GetGetTaskTypeLinkIdHandler")]
			get {
				const string __id = "getTaskTypeLinkId.()I";
				try {
					// Reads the int from Java on every access.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Bound to setTaskTypeLinkId "(I)V".
			[Register ("setTaskTypeLinkId", "(I)V", "GetSetTaskTypeLinkId_IHandler")]
			set {
				const string __id = "setTaskTypeLinkId.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The single slot carries the 32-bit value.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate? cb_getTaskWorkflowDescription;
#pragma warning disable 0169
		static Delegate GetGetTaskWorkflowDescriptionHandler ()
		{
			// String-returning getter callback for getTaskWorkflowDescription.
			if (cb_getTaskWorkflowDescription == null)
				cb_getTaskWorkflowDescription = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTaskWorkflowDescription);
			return cb_getTaskWorkflowDescription;
		}

		static IntPtr n_GetTaskWorkflowDescription (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.Filter __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Gives Java a new string reference built from the managed value.
			return JNIEnv.NewString (__this.TaskWorkflowDescription);
		}
#pragma warning restore 0169

		static Delegate? cb_setTaskWorkflowDescription_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetTaskWorkflowDescription_Ljava_lang_String_Handler ()
		{
			// Setter callback cache carrying one Java string.
			if (cb_setTaskWorkflowDescription_Ljava_lang_String_ == null)
				cb_setTaskWorkflowDescription_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTaskWorkflowDescription_Ljava_lang_String_);
			return cb_setTaskWorkflowDescription_Ljava_lang_String_;
		}

		static void n_SetTaskWorkflowDescription_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_taskWorkflowDescription)
		{
			global::Com.Obratra.Fieldview.Model.Filter __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the incoming text without owning the reference.
			string? taskWorkflowDescription = JNIEnv.GetString (native_taskWorkflowDescription, JniHandleOwnership.DoNotTransfer)!;
			// Assigns through the virtual setter.
			__this.TaskWorkflowDescription = taskWorkflowDescription;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Filter']/method[@name='getTaskWorkflowDescription' and count(parameter)=0]"
		public virtual unsafe string? TaskWorkflowDescription {
			// Bound to getTaskWorkflowDescription "()Ljava/lang/String;".
			[Register ("getTaskWorkflowDescription", "()Ljava/lang/String;", "GetGetTaskWorkflowDescriptionHandler")]
			get {
				const string __id = "getTaskWorkflowDescription.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Copies the returned text and releases its reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Bound to setTaskWorkflowDescription "(Ljava/lang/String;)V".
			[Register ("setTaskWorkflowDescription", "(Ljava/lang/String;)V", "GetSetTaskWorkflowDescription_Ljava_lang_String_Handler")]
			set {
				const string __id = "setTaskWorkflowDescription.(Ljava/lang/String;)V";
				// Temporary Java string for the argument.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Removes the temporary reference whether or not the call threw.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate? cb_getTaskWorkflowGroupId;
#pragma warning disable 0169
		static Delegate GetGetTaskWorkflowGroupIdHandler ()
		{
			// Int-returning getter callback for getTaskWorkflowGroupId.
			if (cb_getTaskWorkflowGroupId == null)
				cb_getTaskWorkflowGroupId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTaskWorkflowGroupId);
			return cb_getTaskWorkflowGroupId;
		}

		static int n_GetTaskWorkflowGroupId (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the peer using the reference Java supplied.
			global::Com.Obratra.Fieldview.Model.Filter __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the value via the virtual property.
			return __this.TaskWorkflowGroupId;
		}
#pragma warning restore 0169

		static Delegate? cb_setTaskWorkflowGroupId_I;
#pragma warning disable 0169
		static Delegate GetSetTaskWorkflowGroupId_IHandler ()
		{
			if (cb_setTaskWorkflowGroupId_I == null)
				cb_setTaskWorkflowGroupId_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetTaskWorkflowGroupId_I);
			return cb_setTaskWorkflowGroupId_I;
		}

		static void n_SetTaskWorkflowGroupId_I (IntPtr jnienv, IntPtr native__this, int taskWorkflowGroupId)
		{
			global::Com.Obratra.Fieldview.Model.Filter __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Sends Java's int through the virtual setter.
			__this.TaskWorkflowGroupId = taskWorkflowGroupId;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Filter']/method[@name='getTaskWorkflowGroupId' and count(parameter)=0]"
		public virtual unsafe int TaskWorkflowGroupId {
			// Bound to getTaskWorkflowGroupId "()I".
			[Register ("getTaskWorkflowGroupId", "()I", "GetGetTaskWorkflowGroupIdHandler")]
			get {
				const string __id = "getTaskWorkflowGroupId.()I";
				try {
					// Int invoke; the dispatch mode depends on the runtime type.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Bound to setTaskWorkflowGroupId "(I)V".
			[Register ("setTaskWorkflowGroupId", "(I)V", "GetSetTaskWorkflowGroupId_IHandler")]
			set {
				const string __id = "setTaskWorkflowGroupId.(I)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The value is copied into the argument slot unchanged.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		static Delegate? cb_isTasksEnabled;
#pragma warning disable 0169
		static Delegate GetIsTasksEnabledHandler ()
		{
			// Boolean getter callback for isTasksEnabled, the last flag in this class.
			if (cb_isTasksEnabled == null)
				cb_isTasksEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsTasksEnabled);
			return cb_isTasksEnabled;
		}

		static bool n_IsTasksEnabled (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed peer for the calling Java object.
			global::Com.Obratra.Fieldview.Model.Filter __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The virtual TasksEnabled getter answers Java.
			return __this.TasksEnabled;
		}
#pragma warning restore 0169

		static Delegate? cb_setTasksEnabled_Z;
#pragma warning disable 0169
		static Delegate GetSetTasksEnabled_ZHandler ()
		{
			if (cb_setTasksEnabled_Z == null)
				cb_setTasksEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetTasksEnabled_Z);
			return cb_setTasksEnabled_Z;
		}

		static void n_SetTasksEnabled_Z (IntPtr jnienv, IntPtr native__this, bool tasksEnabled)
		{
			global::Com.Obratra.Fieldview.Model.Filter __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Passes Java's flag to the managed setter.
			__this.TasksEnabled = tasksEnabled;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Filter']/method[@name='isTasksEnabled' and count(parameter)=0]"
		public virtual unsafe bool TasksEnabled {
			// Bound to isTasksEnabled "()Z".
			[Register ("isTasksEnabled", "()Z", "GetIsTasksEnabledHandler")]
			get {
				const string __id = "isTasksEnabled.()Z";
				try {
					// Reads the boolean from Java on each access.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			// Bound to setTasksEnabled "(Z)V".
			[Register ("setTasksEnabled", "(Z)V", "GetSetTasksEnabled_ZHandler")]
			set {
				const string __id = "setTasksEnabled.(Z)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// One boolean argument for the void Java call.
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// The single member table for Filter, built from the Java class name and typeof(Filter).
		/// Every property, constructor and static call above resolves its Java method through it.
		/// As a static readonly field it is set before any Filter member uses it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/Filter", typeof (global::Com.Obratra.Fieldview.Model.Filter));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Filter.IssuedDate']"
		[global::Android.Runtime.Register ("com/obratra/fieldview/model/Filter$IssuedDate", DoNotGenerateAcw=true)]
		public partial class IssuedDate : global::Java.Lang.Object {

			/// <summary>
			/// Getter callback caches for IssuedDate. They follow the same lazy pattern as Filter's
			/// but cover only getters, because IssuedDate exposes no setters.
			/// </summary>
			static Delegate? cb_getEndDate;
#pragma warning disable 0169
			static Delegate GetGetEndDateHandler ()
			{
				if (cb_getEndDate == null)
					cb_getEndDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEndDate);
				return cb_getEndDate;
			}

			static IntPtr n_GetEndDate (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Obratra.Fieldview.Model.Filter.IssuedDate __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter.IssuedDate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Returns a new local reference to the Calendar behind EndDate, or a null
				// reference if the property returns null.
				return JNIEnv.ToLocalJniHandle (__this.EndDate);
			}
#pragma warning restore 0169

			static Delegate? cb_getEndDateDatabaseString;
#pragma warning disable 0169
			static Delegate GetGetEndDateDatabaseStringHandler ()
			{
				if (cb_getEndDateDatabaseString == null)
					cb_getEndDateDatabaseString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEndDateDatabaseString);
				return cb_getEndDateDatabaseString;
			}

			static IntPtr n_GetEndDateDatabaseString (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Obratra.Fieldview.Model.Filter.IssuedDate __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter.IssuedDate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Converts the database-form end date string into a Java string for the caller.
				return JNIEnv.NewString (__this.EndDateDatabaseString);
			}
#pragma warning restore 0169

			static Delegate? cb_getEndDateDisplayString;
#pragma warning disable 0169
			static Delegate GetGetEndDateDisplayStringHandler ()
			{
				if (cb_getEndDateDisplayString == null)
					cb_getEndDateDisplayString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEndDateDisplayString);
				return cb_getEndDateDisplayString;
			}

			static IntPtr n_GetEndDateDisplayString (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Obratra.Fieldview.Model.Filter.IssuedDate __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter.IssuedDate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Converts the display-form end date string into a Java string for the caller.
				return JNIEnv.NewString (__this.EndDateDisplayString);
			}
#pragma warning restore 0169

			static Delegate? cb_getEndDateUtcText;
#pragma warning disable 0169
			static Delegate GetGetEndDateUtcTextHandler ()
			{
				if (cb_getEndDateUtcText == null)
					cb_getEndDateUtcText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEndDateUtcText);
				return cb_getEndDateUtcText;
			}

			static IntPtr n_GetEndDateUtcText (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Obratra.Fieldview.Model.Filter.IssuedDate __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter.IssuedDate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Converts the UTC-text end date into a Java string for the caller.
				return JNIEnv.NewString (__this.EndDateUtcText);
			}
#pragma warning restore 0169

			static Delegate? cb_getRelativeUnit;
#pragma warning disable 0169
			static Delegate GetGetRelativeUnitHandler ()
			{
				// Int-returning callback for getRelativeUnit. Its value lines up with the Unit
				// constants below.
				if (cb_getRelativeUnit == null)
					cb_getRelativeUnit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRelativeUnit);
				return cb_getRelativeUnit;
			}

			static int n_GetRelativeUnit (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Obratra.Fieldview.Model.Filter.IssuedDate __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter.IssuedDate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Returns RelativeUnit through the virtual property, so a subclass override
				// answers Java.
				return __this.RelativeUnit;
			}
#pragma warning restore 0169

			static Delegate? cb_getRelativeValue;
#pragma warning disable 0169
			static Delegate GetGetRelativeValueHandler ()
			{
				if (cb_getRelativeValue == null)
					cb_getRelativeValue = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRelativeValue);
				return cb_getRelativeValue;
			}

			static int n_GetRelativeValue (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Obratra.Fieldview.Model.Filter.IssuedDate __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter.IssuedDate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Returns the relative amount through the virtual property.
				return __this.RelativeValue;
			}
#pragma warning restore 0169

			static Delegate? cb_getStartDate;
#pragma warning disable 0169
			static Delegate GetGetStartDateHandler ()
			{
				if (cb_getStartDate == null)
					cb_getStartDate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStartDate);
				return cb_getStartDate;
			}

			static IntPtr n_GetStartDate (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Obratra.Fieldview.Model.Filter.IssuedDate __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter.IssuedDate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Hands Java a new local reference to the start Calendar.
				return JNIEnv.ToLocalJniHandle (__this.StartDate);
			}
#pragma warning restore 0169

			static Delegate? cb_getStartDateDatabaseString;
#pragma warning disable 0169
			static Delegate GetGetStartDateDatabaseStringHandler ()
			{
				if (cb_getStartDateDatabaseString == null)
					cb_getStartDateDatabaseString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStartDateDatabaseString);
				return cb_getStartDateDatabaseString;
			}

			static IntPtr n_GetStartDateDatabaseString (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Obratra.Fieldview.Model.Filter.IssuedDate __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter.IssuedDate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Returns the database-form start string as a new Java string.
				return JNIEnv.NewString (__this.StartDateDatabaseString);
			}
#pragma warning restore 0169

			static Delegate? cb_getStartDateDisplayString;
#pragma warning disable 0169
			static Delegate GetGetStartDateDisplayStringHandler ()
			{
				if (cb_getStartDateDisplayString == null)
					cb_getStartDateDisplayString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStartDateDisplayString);
				return cb_getStartDateDisplayString;
			}

			static IntPtr n_GetStartDateDisplayString (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Obratra.Fieldview.Model.Filter.IssuedDate __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter.IssuedDate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Returns the display-form start string as a new Java string.
				return JNIEnv.NewString (__this.StartDateDisplayString);
			}
#pragma warning restore 0169

			static Delegate? cb_getStartDateUtcText;
#pragma warning disable 0169
			static Delegate GetGetStartDateUtcTextHandler ()
			{
				if (cb_getStartDateUtcText == null)
					cb_getStartDateUtcText = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStartDateUtcText);
				return cb_getStartDateUtcText;
			}

			static IntPtr n_GetStartDateUtcText (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Obratra.Fieldview.Model.Filter.IssuedDate __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter.IssuedDate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Returns the UTC-text start string as a new Java string.
				return JNIEnv.NewString (__this.StartDateUtcText);
			}
#pragma warning restore 0169

			static Delegate? cb_getType;
#pragma warning disable 0169
			static Delegate GetGetTypeHandler ()
			{
				if (cb_getType == null)
					cb_getType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetType);
				return cb_getType;
			}

			static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Obratra.Fieldview.Model.Filter.IssuedDate __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter.IssuedDate> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Because IssuedDate declares its own parameterless GetType, which hides
				// object.GetType, this call resolves to the Java getType wrapper and returns the
				// Type constant, not a System.Type.
				return JNIEnv.ToLocalJniHandle (__this.GetType ());
			}
#pragma warning restore 0169

			// MonoDroid generated
			internal static IntPtr class_ref {
				get {
					// JNI class reference for the Java IssuedDate class, taken from this type's
					// own _members table rather than Filter's.
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Gives the base class IssuedDate's member table.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				// The Java class at which IssuedDate's bindings are declared; used to choose
				// between virtual and direct dispatch.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				// global::System.Type must be written in full here, because inside IssuedDate the
				// short name Type binds to the nested enum.
				get { return _members.ManagedPeerType; }
			}

			// MonoDroid generated
			protected IssuedDate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Filter.IssuedDate']/constructor[@name='Filter.IssuedDate' and count(parameter)=1 and parameter[1][@type='com.obratra.fieldview.model.Filter.IssuedDate.Type']]"
			[Register (".ctor", "(Lcom/obratra/fieldview/model/Filter$IssuedDate$Type;)V", "")]
			public unsafe IssuedDate (global::Com.Obratra.Fieldview.Model.Filter.IssuedDate.Type type) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when the peer is already linked to a Java object, as for the
				// other constructors.
				if (Handle != IntPtr.Zero)
					return;

				// The try block exists so that the finally block can keep the type argument alive
				// across the Java call.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null type becomes a zero handle, so the Java constructor receives null.
					__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) type) == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
					// base.GetType is needed because a plain GetType here would call the hiding
					// getType wrapper and ask Java for a Type constant on an object that does not
					// exist yet.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/obratra/fieldview/model/Filter$IssuedDate$Type;)V", base.GetType (), __args);
					// Links the new Java object to this peer and hands it the local reference.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Completes Java construction after linking, so callbacks during the
					// constructor can find this object.
					_members.InstanceMethods.FinishCreateInstance ("(Lcom/obratra/fieldview/model/Filter$IssuedDate$Type;)V", this, __args);
				} finally {
					// Keeps the enum wrapper reachable until Java has finished with its handle.
					GC.KeepAlive (type);
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Filter.IssuedDate']/constructor[@name='Filter.IssuedDate' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
			[Register (".ctor", "(II)V", "")]
			public unsafe IssuedDate (int relativeValue, int relativeUnit) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when the Java side already created and linked the object.
				if (Handle != IntPtr.Zero)
					return;

				// Two int arguments fill a two-slot stack array. No finally block is needed,
				// because ints hold no references to keep alive.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (relativeValue);
				// For example, new IssuedDate(3, IssuedDate.Unit.Months) sends 3 and 2, since
				// Months is 2. Java receives relativeValue 3 and relativeUnit 2; no check here
				// limits the unit to 0, 1 or 2.
				__args [1] = new JniArgumentValue (relativeUnit);
				// base.GetType picks the runtime System.Type, avoiding the hiding getType wrapper.
				var __r = _members.InstanceMethods.StartCreateInstance ("(II)V", base.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the "(II)V" constructor after SetHandle for the same callback reason as
				// above.
				_members.InstanceMethods.FinishCreateInstance ("(II)V", this, __args);
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Filter.IssuedDate']/constructor[@name='Filter.IssuedDate' and count(parameter)=2 and parameter[1][@type='java.util.Calendar'] and parameter[2][@type='java.util.Calendar']]"
			[Register (".ctor", "(Ljava/util/Calendar;Ljava/util/Calendar;)V", "")]
			public unsafe IssuedDate (global::Java.Util.Calendar? startDate, global::Java.Util.Calendar? endDate) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation for a peer that is already linked.
				if (Handle != IntPtr.Zero)
					return;

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					// A null start date is passed to Java as null. Otherwise the Calendar's
					// existing handle is used and no new reference is made.
					__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) startDate) == null ? IntPtr.Zero : ((global::Java.Lang.Object) startDate).Handle);
					// The end date is handled the same way as the start date and goes in the
					// second slot, matching the order in the signature.
					__args [1] = new JniArgumentValue (((global::Java.Lang.Object?) endDate) == null ? IntPtr.Zero : ((global::Java.Lang.Object) endDate).Handle);
					// Uses the runtime System.Type from base.GetType, so subclasses get their own
					// Java counterpart.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/Calendar;Ljava/util/Calendar;)V", base.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/Calendar;Ljava/util/Calendar;)V", this, __args);
				} finally {
					// Keeps both Calendar wrappers alive until the Java constructor has finished
					// with their handles.
					GC.KeepAlive (startDate);
					GC.KeepAlive (endDate);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Filter.IssuedDate']/method[@name='getEndDate' and count(parameter)=0]"
			public virtual unsafe global::Java.Util.Calendar? EndDate {
				// Bound to getEndDate, which returns a java.util.Calendar, read-only on this side.
				[Register ("getEndDate", "()Ljava/util/Calendar;", "GetGetEndDateHandler")]
				get {
					const string __id = "getEndDate.()Ljava/util/Calendar;";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						// Wraps the returned Calendar, reusing an existing peer when there is one,
						// and owns the local reference.
						return global::Java.Lang.Object.GetObject<global::Java.Util.Calendar> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Filter.IssuedDate']/method[@name='getEndDateDatabaseString' and count(parameter)=0]"
			public virtual unsafe string? EndDateDatabaseString {
				// Bound to getEndDateDatabaseString "()Ljava/lang/String;".
				[Register ("getEndDateDatabaseString", "()Ljava/lang/String;", "GetGetEndDateDatabaseStringHandler")]
				get {
					const string __id = "getEndDateDatabaseString.()Ljava/lang/String;";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						// Copies the Java text and frees the returned reference.
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Filter.IssuedDate']/method[@name='getEndDateDisplayString' and count(parameter)=0]"
			public virtual unsafe string? EndDateDisplayString {
				// Bound to getEndDateDisplayString; a separate string from the database form, both
				// produced by Java.
				[Register ("getEndDateDisplayString", "()Ljava/lang/String;", "GetGetEndDateDisplayStringHandler")]
				get {
					const string __id = "getEndDateDisplayString.()Ljava/lang/String;";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						// Copies and releases, as for the other string getters.
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Filter.IssuedDate']/method[@name='getEndDateUtcText' and count(parameter)=0]"
			public virtual unsafe string? EndDateUtcText {
				// Bound to getEndDateUtcText "()Ljava/lang/String;".
				[Register ("getEndDateUtcText", "()Ljava/lang/String;", "GetGetEndDateUtcTextHandler")]
				get {
					const string __id = "getEndDateUtcText.()Ljava/lang/String;";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						// The text is copied into a .NET string; the nullable type allows for a
						// null Java result.
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Filter.IssuedDate']/method[@name='getRelativeUnit' and count(parameter)=0]"
			public virtual unsafe int RelativeUnit {
				// Bound to getRelativeUnit "()I". It can be compared against the Unit constants,
				// for example RelativeUnit == IssuedDate.Unit.Weeks when it is 1.
				[Register ("getRelativeUnit", "()I", "GetGetRelativeUnitHandler")]
				get {
					const string __id = "getRelativeUnit.()I";
					try {
						// The int returns unchanged from Java.
						var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Filter.IssuedDate']/method[@name='getRelativeValue' and count(parameter)=0]"
			public virtual unsafe int RelativeValue {
				// Bound to getRelativeValue "()I", the amount that goes with RelativeUnit.
				[Register ("getRelativeValue", "()I", "GetGetRelativeValueHandler")]
				get {
					const string __id = "getRelativeValue.()I";
					try {
						// Reads the int from Java on each access.
						var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Filter.IssuedDate']/method[@name='getStartDate' and count(parameter)=0]"
			public virtual unsafe global::Java.Util.Calendar? StartDate {
				// Bound to getStartDate, which returns a java.util.Calendar.
				[Register ("getStartDate", "()Ljava/util/Calendar;", "GetGetStartDateHandler")]
				get {
					const string __id = "getStartDate.()Ljava/util/Calendar;";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						// Wraps the Calendar and takes ownership of its local reference.
						return global::Java.Lang.Object.GetObject<global::Java.Util.Calendar> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Filter.IssuedDate']/method[@name='getStartDateDatabaseString' and count(parameter)=0]"
			public virtual unsafe string? StartDateDatabaseString {
				// Bound to getStartDateDatabaseString "()Ljava/lang/String;".
				[Register ("getStartDateDatabaseString", "()Ljava/lang/String;", "GetGetStartDateDatabaseStringHandler")]
				get {
					const string __id = "getStartDateDatabaseString.()Ljava/lang/String;";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						// Copies the text and releases the reference.
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Filter.IssuedDate']/method[@name='getStartDateDisplayString' and count(parameter)=0]"
			public virtual unsafe string? StartDateDisplayString {
				// Bound to getStartDateDisplayString "()Ljava/lang/String;".
				[Register ("getStartDateDisplayString", "()Ljava/lang/String;", "GetGetStartDateDisplayStringHandler")]
				get {
					const string __id = "getStartDateDisplayString.()Ljava/lang/String;";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						// Copies and releases the returned string.
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Filter.IssuedDate']/method[@name='getStartDateUtcText' and count(parameter)=0]"
			public virtual unsafe string? StartDateUtcText {
				// Bound to getStartDateUtcText "()Ljava/lang/String;".
				[Register ("getStartDateUtcText", "()Ljava/lang/String;", "GetGetStartDateUtcTextHandler")]
				get {
					const string __id = "getStartDateUtcText.()Ljava/lang/String;";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						// The copied .NET string is returned; the Java reference is freed.
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Filter.IssuedDate']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()Lcom/obratra/fieldview/model/Filter$IssuedDate$Type;", "GetGetTypeHandler")]
			public virtual unsafe global::Com.Obratra.Fieldview.Model.Filter.IssuedDate.Type? GetType () {
				// This method hides object.GetType inside IssuedDate. Code that needs the CLR type
				// of an IssuedDate must call it through an object-typed reference or base, as the
				// constructors do.
				const string __id = "getType.()Lcom/obratra/fieldview/model/Filter$IssuedDate$Type;";
				try {
					// Virtual object invoke returning a local reference to one of the Type
					// constants.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetObject returns the registered wrapper for that constant if one exists,
					// otherwise a new wrapper through Type's internal constructor.
					return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter.IssuedDate.Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// IssuedDate's own member table, keyed by its nested Java class name. It is separate
			/// from Filter's, so method IDs resolve against the right class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/Filter$IssuedDate", typeof (global::Com.Obratra.Fieldview.Model.Filter.IssuedDate));
			// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Filter.IssuedDate.Type']"
			[global::Android.Runtime.Register ("com/obratra/fieldview/model/Filter$IssuedDate$Type", DoNotGenerateAcw=true)]
			public sealed class Type : global::Java.Lang.Enum {

				// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Filter.IssuedDate.Type']/field[@name='ALL']"
				[Register ("ALL")]
				public static global::Com.Obratra.Fieldview.Model.Filter.IssuedDate.Type All {
					// Reads the static ALL field through JNI on each access. No managed copy is
					// cached, so repeated reads make repeated JNI calls.
					get {
						const string __id = "ALL.Lcom/obratra/fieldview/model/Filter$IssuedDate$Type;";
						var __rm = _members.StaticFields.GetObjectValue (__id);
						// Takes ownership of the field's local reference and returns the matching
						// enum wrapper.
						return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter.IssuedDate.Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Filter.IssuedDate.Type']/field[@name='RANGE']"
				[Register ("RANGE")]
				public static global::Com.Obratra.Fieldview.Model.Filter.IssuedDate.Type Range {
					// Reads the static RANGE field on each access.
					get {
						const string __id = "RANGE.Lcom/obratra/fieldview/model/Filter$IssuedDate$Type;";
						var __rm = _members.StaticFields.GetObjectValue (__id);
						// Wraps the RANGE constant, reusing a registered peer when one exists.
						return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter.IssuedDate.Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Filter.IssuedDate.Type']/field[@name='RELATIVE']"
				[Register ("RELATIVE")]
				public static global::Com.Obratra.Fieldview.Model.Filter.IssuedDate.Type Relative {
					// Reads the static RELATIVE field on each access.
					get {
						const string __id = "RELATIVE.Lcom/obratra/fieldview/model/Filter$IssuedDate$Type;";
						var __rm = _members.StaticFields.GetObjectValue (__id);
						// Wraps the RELATIVE constant and owns the local reference.
						return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter.IssuedDate.Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					}
				}

				// MonoDroid generated
				internal static IntPtr class_ref {
					get {
						// JNI class reference for the nested Type enum.
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					// Gives the base class the enum's member table.
					get { return _members; }
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
				protected override IntPtr ThresholdClass {
					// The Java enum class used for dispatch decisions. Type is sealed, so no
					// managed subclass can differ from it.
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
				protected override global::System.Type ThresholdType {
					// Written as global::System.Type because within this enum the short name Type
					// means the enum itself.
					get { return _members.ManagedPeerType; }
				}

				// MonoDroid generated
				internal Type (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Filter.IssuedDate.Type']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("valueOf", "(Ljava/lang/String;)Lcom/obratra/fieldview/model/Filter$IssuedDate$Type;", "")]
				public static unsafe global::Com.Obratra.Fieldview.Model.Filter.IssuedDate.Type ValueOf (string? name)
				{
					// Static valueOf taking the constant's name, for example "RANGE".
					const string __id = "valueOf.(Ljava/lang/String;)Lcom/obratra/fieldview/model/Filter$IssuedDate$Type;";
					// Creates a Java string for the name before the try block, so the finally
					// block frees a reference that exists.
					IntPtr native_name = JNIEnv.NewString (name);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						// The name's string handle fills the one argument slot.
						__args [0] = new JniArgumentValue (native_name);
						// Java's enum valueOf requires an exact name match. A mismatch such as
						// "Range" instead of "RANGE" makes the Java method throw, and no wrapper
						// is produced.
						var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
						// Wraps the returned constant and owns its local reference.
						return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Filter.IssuedDate.Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
						// Frees the temporary name string whether valueOf returned or threw.
						JNIEnv.DeleteLocalRef (native_name);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Filter.IssuedDate.Type']/method[@name='values' and count(parameter)=0]"
				[Register ("values", "()[Lcom/obratra/fieldview/model/Filter$IssuedDate$Type;", "")]
				public static unsafe global::Com.Obratra.Fieldview.Model.Filter.IssuedDate.Type?[]? Values ()
				{
					// Static values call, returning every constant in declaration order as Java
					// defines it.
					const string __id = "values.()[Lcom/obratra/fieldview/model/Filter$IssuedDate$Type;";
					try {
						// No arguments, so a null argument pointer is passed.
						var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
						// GetArray copies the Java array into a managed array of Type wrappers and
						// releases the array's local reference.
						return (global::Com.Obratra.Fieldview.Model.Filter.IssuedDate.Type?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Obratra.Fieldview.Model.Filter.IssuedDate.Type));
					} finally {
					}
				}

				/// <summary>
				/// Member table for the nested Type enum, used by its fields and static methods.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/Filter$IssuedDate$Type", typeof (global::Com.Obratra.Fieldview.Model.Filter.IssuedDate.Type));
			}

			// Metadata.xml XPath interface reference: path="/api/package[@name='com.obratra.fieldview.model']/interface[@name='Filter.IssuedDate.Unit']"
			[global::Android.Runtime.Register ("com/obratra/fieldview/model/Filter$IssuedDate$Unit", DoNotGenerateAcw=true)]
			public abstract class Unit : Java.Lang.Object {

				// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/interface[@name='Filter.IssuedDate.Unit']/field[@name='DAYS']"
				[Register ("DAYS")]
				public const int Days = (int) 0;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/interface[@name='Filter.IssuedDate.Unit']/field[@name='MONTHS']"
				[Register ("MONTHS")]
				public const int Months = (int) 2;

				// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/interface[@name='Filter.IssuedDate.Unit']/field[@name='WEEKS']"
				[Register ("WEEKS")]
				public const int Weeks = (int) 1;

				/// <summary>
				/// Holds the Java interface's int constants: Days 0, Weeks 1, Months 2. The
				/// constants are compiled into calling code, so changing a value here only reaches
				/// callers after they are rebuilt. The internal constructor keeps code outside this
				/// assembly from creating or deriving instances.
				/// </summary>
				internal Unit ()
				{
				}
			}

			[global::Android.Runtime.Register ("com/obratra/fieldview/model/Filter$IssuedDate$Unit", DoNotGenerateAcw=true)]
			[global::System.Obsolete ("Use the 'Unit' type. This type will be removed in a future release.", true)]
			public abstract class UnitConsts : Unit {

				/// <summary>
				/// UnitConsts is marked obsolete with the error flag set, so any use fails to
				/// compile. The private constructor also prevents instances.
				/// </summary>
				private UnitConsts ()
				{
				}
			}

			[Register ("com/obratra/fieldview/model/Filter$IssuedDate$Unit", "", "Com.Obratra.Fieldview.Model.Filter+IssuedDate+IUnitInvoker")]
			public partial interface IUnit : IJavaObject, IJavaPeerable {
			}

			/// <summary>
			/// Wraps a Java object that implements the Unit interface, so it can be used from C# as
			/// an IUnit.
			/// </summary>
			[global::Android.Runtime.Register ("com/obratra/fieldview/model/Filter$IssuedDate$Unit", DoNotGenerateAcw=true)]
			internal class IUnitInvoker : global::Java.Lang.Object, IUnit {

				/// <summary>
				/// Instance-level global reference to the wrapped object's concrete Java class, set
				/// in the constructor and released in Dispose.
				/// </summary>
				IntPtr class_ref;

				/// <summary>
				/// The interface's own class reference, from the shared member table. It is used
				/// only to check that a handle really implements Unit.
				/// </summary>
				static IntPtr java_class_ref {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					// Gives the base class the interface's member table.
					get { return _members; }
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
				protected override IntPtr ThresholdClass {
					// Returns the concrete class of this particular object rather than the
					// interface class, because an interface has no implementation to dispatch to.
					get { return class_ref; }
				}

				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
				protected override global::System.Type ThresholdType {
					// The managed invoker type recorded in the member table.
					get { return _members.ManagedPeerType; }
				}

				public static IUnit? GetObject (IntPtr handle, JniHandleOwnership transfer)
				{
					// Converts a raw handle to an IUnit, reusing a registered peer when one
					// exists. The ownership argument decides whether the wrapper takes over the
					// handle.
					return global::Java.Lang.Object.GetObject<IUnit> (handle, transfer);
				}

				static IntPtr Validate (IntPtr handle)
				{
					// Rejects a handle whose object does not implement the interface before the
					// base constructor can link it. The exception message names both the actual
					// Java class and the expected one.
					if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
						throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
								JNIEnv.GetClassNameFromInstance (handle), "com.obratra.fieldview.model.Filter.IssuedDate.Unit"));
					// A handle that passes the check is returned unchanged for the base
					// constructor.
					return handle;
				}

				protected override void Dispose (bool disposing)
				{
					// Releases the global class reference if one is held.
					if (this.class_ref != IntPtr.Zero)
						JNIEnv.DeleteGlobalRef (this.class_ref);
					// Zeroing the field means a second Dispose call finds nothing to delete, so
					// the same global reference is never released twice.
					this.class_ref = IntPtr.Zero;
					// The base class then releases the object reference itself.
					base.Dispose (disposing);
				}

				/// <summary>
				/// Validate runs inside the base-constructor argument, so a wrong handle throws
				/// before any peer is created.
				/// </summary>
				public IUnitInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
				{
					// GetObjectClass returns a local reference to the object's concrete class.
					IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
					// Promotes it to a global reference so it stays valid across calls and threads
					// for as long as this invoker lives.
					this.class_ref = JNIEnv.NewGlobalRef (local_ref);
					// Deletes the local reference straight away, since the global one now holds
					// the class.
					JNIEnv.DeleteLocalRef (local_ref);
				}

				/// <summary>
				/// Member table for the Unit interface, tied to the invoker type rather than to
				/// IUnit.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/Filter$IssuedDate$Unit", typeof (IUnitInvoker));
			}
		}
	}
}
