/*
 * Binds the Java class com/obratra/fieldview/model/PriorityType to .NET through JNI. Description
 * and PriorityId can be read and written, and NumericId can only be read. Calls from managed code
 * go through the static _members table, keyed by Java method name and signature. Calls from Java
 * into managed overrides go through the cb_ delegates, Get...Handler connectors and n_ methods,
 * which find the managed peer and use its virtual property. Description converts between Java and
 * .NET strings and releases each local reference it creates or receives ownership of.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PriorityType']"
	[Register ("com/obratra/fieldview/model/PriorityType", DoNotGenerateAcw=true)]
	public class PriorityType : global::Java.Lang.Object {
		/// <summary>
		/// Per-class table that resolves and caches the Java class and method IDs. Key strings must
		/// match the Java name and JNI signature exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/PriorityType", typeof (PriorityType));

		/// <summary>
		/// Raw Java class handle for other binding code in the same assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base class this type's member table, so calls resolve against PriorityType.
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
		/// Wraps an existing Java object; transfer decides who owns the incoming reference.
		/// </summary>
		protected PriorityType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PriorityType']/method[@name='getDescription' and count(parameter)=0]"
		public virtual unsafe string Description {
			[Register ("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler")]
			get {
				// The returned local reference is copied into a .NET string and released by
				// TransferLocalRef.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getDescription.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDescription", "(Ljava/lang/String;)V", "GetSetDescription_Ljava_lang_String_Handler")]
			set {
				// The new Java string is a local reference, deleted in finally even if
				// setDescription throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setDescription.(Ljava/lang/String;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_getDescription;
#pragma warning disable 0169
		static Delegate GetGetDescriptionHandler ()
		{
			if (cb_getDescription == null)
				cb_getDescription = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDescription);
			return cb_getDescription;
		}

		/// <summary>
		/// Gets the managed peer without taking ownership of native__this. It then returns a fresh
		/// local string reference that JNI frees after the call.
		/// </summary>
		static IntPtr n_GetDescription (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.PriorityType __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.PriorityType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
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

		/// <summary>
		/// The string argument belongs to the caller, so DoNotTransfer copies it without freeing
		/// it.
		/// </summary>
		static void n_SetDescription_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_description)
		{
			global::Com.Obratra.Fieldview.Model.PriorityType __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.PriorityType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string description = JNIEnv.GetString (native_description, JniHandleOwnership.DoNotTransfer);
			__this.Description = description;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PriorityType']/method[@name='getNumericId' and count(parameter)=0]"
		public virtual unsafe long NumericId {
			// Read-only: only getNumericId is bound, so there is no setter or set connector. ()J
			// returns a 64-bit Java long.
			[Register ("getNumericId", "()J", "GetGetNumericIdHandler")]
			get {
				long __ret = _members.InstanceMethods.InvokeVirtualInt64Method ("getNumericId.()J", this, null);
				return __ret;
			}
		}

		static Delegate cb_getNumericId;
#pragma warning disable 0169
		static Delegate GetGetNumericIdHandler ()
		{
			if (cb_getNumericId == null)
				cb_getNumericId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetNumericId);
			return cb_getNumericId;
		}

		/// <summary>
		/// Returns the value of a managed override of NumericId to Java.
		/// </summary>
		static long n_GetNumericId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.PriorityType __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.PriorityType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.NumericId;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PriorityType']/method[@name='getPriorityId' and count(parameter)=0]"
		public virtual unsafe int PriorityId {
			[Register ("getPriorityId", "()I", "GetGetPriorityIdHandler")]
			get {
				int __ret = _members.InstanceMethods.InvokeVirtualInt32Method ("getPriorityId.()I", this, null);
				return __ret;
			}
			[Register ("setPriorityId", "(I)V", "GetSetPriorityId_IHandler")]
			set {
				// A single stack-allocated argument slot holds the int for setPriorityId.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setPriorityId.(I)V", this, __args);
			}
		}

		static Delegate cb_getPriorityId;
#pragma warning disable 0169
		static Delegate GetGetPriorityIdHandler ()
		{
			// Built on first request and cached for later registrations.
			if (cb_getPriorityId == null)
				cb_getPriorityId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPriorityId);
			return cb_getPriorityId;
		}

		static int n_GetPriorityId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.PriorityType __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.PriorityType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PriorityId;
		}
#pragma warning restore 0169

		static Delegate cb_setPriorityId_I;
#pragma warning disable 0169
		static Delegate GetSetPriorityId_IHandler ()
		{
			if (cb_setPriorityId_I == null)
				cb_setPriorityId_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetPriorityId_I);
			return cb_setPriorityId_I;
		}

		/// <summary>
		/// Assigns the int from Java through the virtual PriorityId setter, so a managed override
		/// runs.
		/// </summary>
		static void n_SetPriorityId_I (IntPtr jnienv, IntPtr native__this, int priorityId)
		{
			global::Com.Obratra.Fieldview.Model.PriorityType __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.PriorityType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PriorityId = priorityId;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='PriorityType']/constructor[@name='PriorityType' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe PriorityType () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java object already exists, so the constructor stops
			// here instead of creating another.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() selects the Java class to allocate, which is a subclass's own class
				// when one is being built. "()V" picks the no-argument constructor.
				JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// The local reference becomes the peer's lasting reference before
				// FinishCreateInstance runs the Java constructor.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
