/*
 * Wraps the Java class ActivityFormBindingImpl for managed code over JNI, and it works in both
 * directions. Each overridden member sends its call to the Java method named in its Register
 * attribute, through the shared _members table. Each static n_ method handles the reverse
 * direction: Java calls it through a delegate that its Get…Handler creates on first use. It finds
 * the managed peer for the Java object and calls the managed member, which may be a managed
 * override. Object arguments travel as raw JNI handles, with null sent as a zero handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Databinding {
	[global::Android.Runtime.RegisterAttribute ("com/obratra/fieldview/databinding/ActivityFormBindingImpl", DoNotGenerateAcw=true)]
	public class ActivityFormBindingImpl : global::Com.Obratra.Fieldview.Databinding.ActivityFormBinding, global::Com.Obratra.Fieldview.Generated.Callback.OnClickListener.IListener {

		/// <summary>
		/// Shared by every instance and every static callback: it caches the Java class and its
		/// method IDs, looked up by name and JNI signature.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/obratra/fieldview/databinding/ActivityFormBindingImpl", typeof (global::Com.Obratra.Fieldview.Databinding.ActivityFormBindingImpl));

		/// <summary>
		/// Hides the base class_ref so that code using this type gets the JNI class handle of
		/// ActivityFormBindingImpl and not the handle of its parent.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType tell the runtime which Java class and managed type
			// these member wrappers belong to, so it can decide how to dispatch calls for derived
			// managed types.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this peer takes over the
		/// reference or leaves it with the caller.
		/// </summary>
		protected ActivityFormBindingImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Landroidx/databinding/DataBindingComponent;Landroid/view/View;)V", "")]
		public unsafe ActivityFormBindingImpl (global::Androidx.Databinding.IDataBindingComponent bindingComponent, global::Android.Views.View root)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the peer is being built for a Java object that already
			// exists, so no second Java instance may be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument becomes a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue (bindingComponent == null ? IntPtr.Zero : ((global::Java.Lang.Object) bindingComponent).Handle);
				__args [1] = new JniArgumentValue (root == null ? IntPtr.Zero : ((global::Java.Lang.Object) root).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroidx/databinding/DataBindingComponent;Landroid/view/View;)V", ((object) this).GetType (), __args);
				// The handle must be set before FinishCreateInstance, because that call runs the
				// Java constructor on the object this peer refers to.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroidx/databinding/DataBindingComponent;Landroid/view/View;)V", this, __args);
			} finally {
				// Keeps both arguments reachable until the JNI call has finished using their raw
				// handles.
				global::System.GC.KeepAlive (bindingComponent);
				global::System.GC.KeepAlive (root);
			}
		}

		/// <summary>
		/// Holds the delegate that Java calls for hasPendingBindings; it is built on the first
		/// request and then reused.
		/// </summary>
		static Delegate cb_hasPendingBindings;
#pragma warning disable 0169
		static Delegate GetHasPendingBindingsHandler ()
		{
			if (cb_hasPendingBindings == null)
				cb_hasPendingBindings = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasPendingBindings);
			return cb_hasPendingBindings;
		}
#pragma warning restore 0169

		static bool n_HasPendingBindings (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer: the Java this reference belongs to the JNI call, so the lookup must
			// not take ownership of it.
			global::Com.Obratra.Fieldview.Databinding.ActivityFormBindingImpl __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Databinding.ActivityFormBindingImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasPendingBindings;
		}

		public override unsafe bool HasPendingBindings {
			[Register ("hasPendingBindings", "()Z", "GetHasPendingBindingsHandler")]
			get {
				const string __id = "hasPendingBindings.()Z";
				try {
					// Virtual dispatch on the Java side; the null argument pointer means the
					// method takes no parameters.
					bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Uses a non-virtual invoke, so the Java body of ActivityFormBindingImpl itself runs even
		/// if a subclass overrides it; sourceId is passed through unchanged.
		/// </summary>
		[Register ("_internalCallbackOnClick", "(ILandroid/view/View;)V", "")]
		public unsafe void _internalCallbackOnClick (int sourceId, global::Android.Views.View? callbackArg_0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (sourceId);
				__args [1] = new JniArgumentValue (callbackArg_0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) callbackArg_0).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("_internalCallbackOnClick.(ILandroid/view/View;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (callbackArg_0);
			}
		}

		static Delegate cb_executeBindings;
#pragma warning disable 0169
		static Delegate GetExecuteBindingsHandler ()
		{
			if (cb_executeBindings == null)
				cb_executeBindings = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ExecuteBindings);
			return cb_executeBindings;
		}
#pragma warning restore 0169

		static void n_ExecuteBindings (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Databinding.ActivityFormBindingImpl __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Databinding.ActivityFormBindingImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ExecuteBindings ();
		}

		[Register ("executeBindings", "()V", "GetExecuteBindingsHandler")]
		protected override unsafe void ExecuteBindings ()
		{
			const string __id = "executeBindings.()V";
			try {
				// Forwards to Java executeBindings, where the bound view values are applied.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_invalidateAll;
#pragma warning disable 0169
		static Delegate GetInvalidateAllHandler ()
		{
			if (cb_invalidateAll == null)
				cb_invalidateAll = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_InvalidateAll);
			return cb_invalidateAll;
		}
#pragma warning restore 0169

		static void n_InvalidateAll (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Databinding.ActivityFormBindingImpl __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Databinding.ActivityFormBindingImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.InvalidateAll ();
		}

		[Register ("invalidateAll", "()V", "GetInvalidateAllHandler")]
		public override unsafe void InvalidateAll ()
		{
			const string __id = "invalidateAll.()V";
			try {
				// Like the other forwarders here, this runs whatever executeBindings/invalidateAll
				// logic the Java object's class defines.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate cb_onFieldChange_ILjava_lang_Object_I;
#pragma warning disable 0169
		static Delegate GetOnFieldChange_ILjava_lang_Object_IHandler ()
		{
			if (cb_onFieldChange_ILjava_lang_Object_I == null)
				cb_onFieldChange_ILjava_lang_Object_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, int, bool>) n_OnFieldChange_ILjava_lang_Object_I);
			return cb_onFieldChange_ILjava_lang_Object_I;
		}
#pragma warning restore 0169

		static bool n_OnFieldChange_ILjava_lang_Object_I (IntPtr jnienv, IntPtr native__this, int localFieldId, IntPtr native__object, int fieldId)
		{
			global::Com.Obratra.Fieldview.Databinding.ActivityFormBindingImpl __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Databinding.ActivityFormBindingImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The changed object can be null; GetObject then gives null, and OnFieldChange
			// receives it as is.
			global::Java.Lang.Object? @object = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native__object, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnFieldChange (localFieldId, @object, fieldId);
			return __ret;
		}

		[Register ("onFieldChange", "(ILjava/lang/Object;I)Z", "GetOnFieldChange_ILjava_lang_Object_IHandler")]
		protected override unsafe bool OnFieldChange (int localFieldId, global::Java.Lang.Object? @object, int fieldId)
		{
			const string __id = "onFieldChange.(ILjava/lang/Object;I)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (localFieldId);
				__args [1] = new JniArgumentValue (@object == null ? IntPtr.Zero : ((global::Java.Lang.Object) @object).Handle);
				__args [2] = new JniArgumentValue (fieldId);
				// The Java result says whether the field change was handled; it is returned
				// unchanged.
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (@object);
			}
		}

		static Delegate cb_setVariable_ILjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetSetVariable_ILjava_lang_Object_Handler ()
		{
			if (cb_setVariable_ILjava_lang_Object_ == null)
				cb_setVariable_ILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, bool>) n_SetVariable_ILjava_lang_Object_);
			return cb_setVariable_ILjava_lang_Object_;
		}
#pragma warning restore 0169

		static bool n_SetVariable_ILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, int variableId, IntPtr native_variable)
		{
			global::Com.Obratra.Fieldview.Databinding.ActivityFormBindingImpl __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Databinding.ActivityFormBindingImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? variable = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_variable, JniHandleOwnership.DoNotTransfer);
			// A variable passed as null from Java arrives here as null; variableId is not checked
			// on this side.
			bool __ret = __this.SetVariable (variableId, variable);
			return __ret;
		}

		[Register ("setVariable", "(ILjava/lang/Object;)Z", "GetSetVariable_ILjava_lang_Object_Handler")]
		public override unsafe bool SetVariable (int variableId, global::Java.Lang.Object? variable)
		{
			const string __id = "setVariable.(ILjava/lang/Object;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (variableId);
				__args [1] = new JniArgumentValue (variable == null ? IntPtr.Zero : ((global::Java.Lang.Object) variable).Handle);
				// The boolean from Java reports whether the Java object accepted variableId, and
				// it is returned unchanged.
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (variable);
			}
		}

	}
}
