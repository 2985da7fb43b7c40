/*
 * Wraps a Java data-binding implementation object so that managed code can call its five
 * overridden members, and so that Java can call back into managed overrides of them. Each managed
 * member packs its arguments into JNI values and calls the Java method through the shared _members
 * table, which looks the method up by a name-plus-signature id. Each n_ method is the reverse
 * path: Java calls it with raw handles, and it recovers the managed wrapper for native__this and
 * forwards to the managed member, so that a managed override runs. The Get…Handler methods, named
 * in each Register attribute, give the runtime a cached delegate to the matching n_ method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Databinding
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ViewFormSectionHeadingBindingImpl']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/databinding/ViewFormSectionHeadingBindingImpl", DoNotGenerateAcw=true)]
	public class ViewFormSectionHeadingBindingImpl : global::Com.Obratra.Fieldview.Databinding.ViewFormSectionHeadingBinding {
		/// <summary>
		/// Per-type table that holds the Java class and caches its method ids. Every member below
		/// goes through it, and the Java class name here must match the one in the Register
		/// attribute on the class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/databinding/ViewFormSectionHeadingBindingImpl", typeof (ViewFormSectionHeadingBindingImpl));

		/// <summary>
		/// Hides the base type's class_ref, so code that names this type gets this Java class's JNI
		/// handle rather than the parent class's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Reports this wrapper layer's own Java class to the Java.Lang.Object machinery;
			// ThresholdType below is the managed counterpart.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java instance that already exists; transfer
		/// says whether the wrapper takes ownership of javaReference. No Java object is created
		/// here.
		/// </summary>
		protected ViewFormSectionHeadingBindingImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Delegates for the Java-to-managed callbacks. Each is built by its Get…Handler on the
		/// first request and reused after that, so the marshaling wrapper is created once per
		/// member.
		/// </summary>
		static Delegate cb_hasPendingBindings;
		static Delegate cb_executeBindings;
		static Delegate cb_invalidateAll;
		static Delegate cb_onFieldChange_ILjava_lang_Object_I;
		static Delegate cb_setVariable_ILjava_lang_Object_;
		static Delegate GetHasPendingBindingsHandler ()
		{
			if (cb_hasPendingBindings == null)
				cb_hasPendingBindings = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasPendingBindings);
			return cb_hasPendingBindings;
		}

		static bool n_HasPendingBindings (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the handle belongs to the calling JNI frame, and the wrapper
			// must not release it. GetObject yields the managed peer for this Java object, which
			// is what lets a managed subclass's override run.
			global::Com.Obratra.Fieldview.Databinding.ViewFormSectionHeadingBindingImpl __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Databinding.ViewFormSectionHeadingBindingImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasPendingBindings;
		}

		public override unsafe global::System.Boolean HasPendingBindings {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ViewFormSectionHeadingBindingImpl']/method[@name='hasPendingBindings' and count(parameter)=0]"
			[Register ("hasPendingBindings", "()Z", "GetHasPendingBindingsHandler")]
			get {
				// The id joins the Java method name and its JNI signature; it must match the
				// Register attribute exactly, or the method lookup cannot find it.
				const string __id = "hasPendingBindings.()Z";
			
				// Passes null for the argument array because the Java method takes no parameters.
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
			global::Com.Obratra.Fieldview.Databinding.ViewFormSectionHeadingBindingImpl __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Databinding.ViewFormSectionHeadingBindingImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns nothing to Java. Any managed override of ExecuteBindings runs here instead
			// of the Java body.
			__this.ExecuteBindings ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ViewFormSectionHeadingBindingImpl']/method[@name='executeBindings' and count(parameter)=0]"
		[Register ("executeBindings", "()V", "GetExecuteBindingsHandler")]
		protected override unsafe void ExecuteBindings ()
		{
			const string __id = "executeBindings.()V";
			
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
			global::Com.Obratra.Fieldview.Databinding.ViewFormSectionHeadingBindingImpl __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Databinding.ViewFormSectionHeadingBindingImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.InvalidateAll ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ViewFormSectionHeadingBindingImpl']/method[@name='invalidateAll' and count(parameter)=0]"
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
			global::Com.Obratra.Fieldview.Databinding.ViewFormSectionHeadingBindingImpl __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Databinding.ViewFormSectionHeadingBindingImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The object argument may be Java null; native__object is then zero, and @object
			// reaches OnFieldChange as null.
			global::Java.Lang.Object? @object = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native__object, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnFieldChange (localFieldId, @object, fieldId);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ViewFormSectionHeadingBindingImpl']/method[@name='onFieldChange' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='int']]"
		[Register ("onFieldChange", "(ILjava/lang/Object;I)Z", "GetOnFieldChange_ILjava_lang_Object_IHandler")]
		protected override unsafe bool OnFieldChange (int localFieldId, global::Java.Lang.Object? @object, int fieldId)
		{
			const string __id = "onFieldChange.(ILjava/lang/Object;I)Z";
			try {
				// Three argument slots on the stack, one per Java parameter, in signature order:
				// int, object, int.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (localFieldId);
				// Only the raw handle crosses into Java. A null @object becomes a zero handle,
				// which is Java null.
				__args [1] = new JniArgumentValue (@object == null ? IntPtr.Zero : ((global::Java.Lang.Object) @object).Handle);
				__args [2] = new JniArgumentValue (fieldId);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Keeps the managed wrapper reachable until the call returns, so its finalizer
				// cannot release the Java object while Java is still using the handle.
				global::System.GC.KeepAlive (@object);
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
			global::Com.Obratra.Fieldview.Databinding.ViewFormSectionHeadingBindingImpl __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Databinding.ViewFormSectionHeadingBindingImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? variable = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_variable, JniHandleOwnership.DoNotTransfer);
			// The boolean from the managed SetVariable goes back to the Java caller unchanged.
			bool __ret = __this.SetVariable (variableId, variable);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ViewFormSectionHeadingBindingImpl']/method[@name='setVariable' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Object']]"
		[Register ("setVariable", "(ILjava/lang/Object;)Z", "GetSetVariable_ILjava_lang_Object_Handler")]
		public override unsafe bool SetVariable (int variableId, global::Java.Lang.Object? variable)
		{
			const string __id = "setVariable.(ILjava/lang/Object;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (variableId);
				__args [1] = new JniArgumentValue (variable == null ? IntPtr.Zero : ((global::Java.Lang.Object) variable).Handle);
				// Returns whatever the Java setVariable reports; this wrapper adds no check of
				// variableId.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Runs even when the JNI call throws, for the same reachability reason as in
				// OnFieldChange.
				global::System.GC.KeepAlive (variable);
			}
		}

	}
}
