/*
 * Binds a Java data-binding class to managed code for five members: HasPendingBindings,
 * ExecuteBindings, InvalidateAll, OnFieldChange and SetVariable. Each member works in both
 * directions. The managed override calls the Java method virtually through _members. The matching
 * n_ callback, reached through its Get…Handler, lets Java calls land on an override in a managed
 * subclass. No public constructor exists, so instances only come from wrapping Java objects that
 * already exist. Object arguments are passed as handles, with null sent as Java null, and are held
 * with GC.KeepAlive until the call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Databinding {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ViewFormTableGroupBindingImpl']"
	[Register ("com/obratra/fieldview/databinding/ViewFormTableGroupBindingImpl", DoNotGenerateAcw=true)]
	public class ViewFormTableGroupBindingImpl : Com.Obratra.Fieldview.Databinding.ViewFormTableGroupBinding {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/databinding/ViewFormTableGroupBindingImpl", typeof (ViewFormTableGroupBindingImpl));

		/// <summary>
		/// The cb_ fields cache the callback delegates so each one is built once. For the two
		/// methods with parameters, the JNI signature is part of the field name.
		/// </summary>
		static Delegate cb_hasPendingBindings;
		static Delegate cb_executeBindings;
		static Delegate cb_invalidateAll;
		static Delegate cb_onFieldChange_ILjava_lang_Object_I;
		static Delegate cb_setVariable_ILjava_lang_Object_;
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This is the only constructor. It wraps an existing Java binding, and transfer decides
		/// who owns the reference.
		/// </summary>
		protected ViewFormTableGroupBindingImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate GetHasPendingBindingsHandler ()
		{
			if (cb_hasPendingBindings == null)
				cb_hasPendingBindings = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasPendingBindings);
			return cb_hasPendingBindings;
		}

		static bool n_HasPendingBindings (IntPtr jnienv, IntPtr native__this)
		{
			Com.Obratra.Fieldview.Databinding.ViewFormTableGroupBindingImpl __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Databinding.ViewFormTableGroupBindingImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Sends Java's hasPendingBindings call to the managed property, so an override can
			// answer it.
			return __this.HasPendingBindings;
		}

		public override unsafe bool HasPendingBindings {
			[Register ("hasPendingBindings", "()Z", "GetHasPendingBindingsHandler")]
			get {
				const string __id = "hasPendingBindings.()Z";
			
				// The boolean result comes back directly from the Java method.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate GetExecuteBindingsHandler ()
		{
			if (cb_executeBindings == null)
				cb_executeBindings = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ExecuteBindings);
			return cb_executeBindings;
		}

		static void n_ExecuteBindings (IntPtr jnienv, IntPtr native__this)
		{
			Com.Obratra.Fieldview.Databinding.ViewFormTableGroupBindingImpl __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Databinding.ViewFormTableGroupBindingImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Lets a managed override of ExecuteBindings run when Java calls executeBindings.
			__this.ExecuteBindings ();
		}

		[Register ("executeBindings", "()V", "GetExecuteBindingsHandler")]
		protected override unsafe void ExecuteBindings ()
		{
			const string __id = "executeBindings.()V";
			
			// The call is virtual. A managed override that calls base reaches the Java body
			// through non-virtual dispatch, not back through n_ExecuteBindings.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate GetInvalidateAllHandler ()
		{
			if (cb_invalidateAll == null)
				cb_invalidateAll = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_InvalidateAll);
			return cb_invalidateAll;
		}

		static void n_InvalidateAll (IntPtr jnienv, IntPtr native__this)
		{
			Com.Obratra.Fieldview.Databinding.ViewFormTableGroupBindingImpl __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Databinding.ViewFormTableGroupBindingImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Passes Java's invalidateAll call on to the managed InvalidateAll.
			__this.InvalidateAll ();
		}

		[Register ("invalidateAll", "()V", "GetInvalidateAllHandler")]
		public override unsafe void InvalidateAll ()
		{
			const string __id = "invalidateAll.()V";
			
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate GetOnFieldChange_ILjava_lang_Object_IHandler ()
		{
			if (cb_onFieldChange_ILjava_lang_Object_I == null)
				cb_onFieldChange_ILjava_lang_Object_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILI_Z) n_OnFieldChange_ILjava_lang_Object_I);
			return cb_onFieldChange_ILjava_lang_Object_I;
		}

		static bool n_OnFieldChange_ILjava_lang_Object_I (IntPtr jnienv, IntPtr native__this, int localFieldId, IntPtr native__object, int fieldId)
		{
			Com.Obratra.Fieldview.Databinding.ViewFormTableGroupBindingImpl __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Databinding.ViewFormTableGroupBindingImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The object argument is wrapped without taking over Java's reference. The two int ids
			// are passed on unchanged.
			global::Java.Lang.Object? p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native__object, JniHandleOwnership.DoNotTransfer);
			// The override's boolean result goes straight back to Java as the return value of
			// onFieldChange.
			bool __ret = __this.OnFieldChange (localFieldId, p1, fieldId);
			return __ret;
		}

		[Register ("onFieldChange", "(ILjava/lang/Object;I)Z", "GetOnFieldChange_ILjava_lang_Object_IHandler")]
		protected override unsafe bool OnFieldChange (int localFieldId, global::Java.Lang.Object? @object, int fieldId)
		{
			const string __id = "onFieldChange.(ILjava/lang/Object;I)Z";
			try {
				var __args = stackalloc JniArgumentValue [3];
				// The argument slots must follow the signature (ILjava/lang/Object;I): int, then
				// object, then int. Swapping them would not match the JNI signature.
				__args [0] = new JniArgumentValue (localFieldId);
				__args [1] = new JniArgumentValue (@object == null ? IntPtr.Zero : ((global::Java.Lang.Object) @object).Handle);
				__args [2] = new JniArgumentValue (fieldId);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Keeps the argument's wrapper alive while Java uses its handle.
				GC.KeepAlive (@object);
			}
		}

		static Delegate GetSetVariable_ILjava_lang_Object_Handler ()
		{
			if (cb_setVariable_ILjava_lang_Object_ == null)
				cb_setVariable_ILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_Z) n_SetVariable_ILjava_lang_Object_);
			return cb_setVariable_ILjava_lang_Object_;
		}

		static bool n_SetVariable_ILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, int variableId, IntPtr native_variable)
		{
			Com.Obratra.Fieldview.Databinding.ViewFormTableGroupBindingImpl __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Databinding.ViewFormTableGroupBindingImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null native_variable gives a null p1, which is passed to SetVariable unchanged.
			global::Java.Lang.Object? p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_variable, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SetVariable (variableId, p1);
			return __ret;
		}

		[Register ("setVariable", "(ILjava/lang/Object;)Z", "GetSetVariable_ILjava_lang_Object_Handler")]
		public override unsafe bool SetVariable (int variableId, global::Java.Lang.Object? variable)
		{
			const string __id = "setVariable.(ILjava/lang/Object;)Z";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (variableId);
				// A null variable is sent as IntPtr.Zero, and variableId goes in slot 0 as a plain
				// int.
				__args [1] = new JniArgumentValue (variable == null ? IntPtr.Zero : ((global::Java.Lang.Object) variable).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				// Returns the Java method's boolean result without changing it.
				return __rm;
			} finally {
				GC.KeepAlive (variable);
			}
		}

	}
}
