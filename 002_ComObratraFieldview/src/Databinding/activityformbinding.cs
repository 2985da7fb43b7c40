/*
 * Exposes the Java form data-binding class to managed code through two JNI peer types that share
 * one call pattern. ActivityFormBindingInvoker stands in for Java objects typed as the abstract
 * ActivityFormBinding and forwards each abstract member straight to Java. ActivityFormBindingImpl
 * works in both directions: its overrides call into Java, and each static n_ method is the entry
 * point Java uses to reach a managed override, located through the handler name given as the third
 * Register argument. Arguments travel in stack-allocated JniArgumentValue arrays, with objects
 * passed as their JNI handle or zero for null. Each class resolves methods through its own static
 * JniPeerMembers, keyed by the Java class name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Databinding {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ActivityFormBinding']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/databinding/ActivityFormBinding", DoNotGenerateAcw=true)]
	internal class ActivityFormBindingInvoker : global::Com.Obratra.Fieldview.Databinding.ActivityFormBinding {

		/// <summary>
		/// The runtime uses this constructor to wrap an existing Java instance whose declared type
		/// is the abstract class; transfer says whether the wrapper takes over the incoming JNI
		/// reference.
		/// </summary>
		public ActivityFormBindingInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// One lookup table per class caches the Java class and method IDs, so each method ID is
		/// resolved once and then reused for every call.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/databinding/ActivityFormBinding", typeof (ActivityFormBindingInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override Type ThresholdType {
			// Reports the managed type whose members this table describes; the base class checks
			// the runtime type against it when choosing between virtual and nonvirtual dispatch.
			get { return _members.ManagedPeerType; }
		}

		public override unsafe bool HasPendingBindings {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ActivityFormBinding']/method[@name='hasPendingBindings' and count(parameter)=0]"
			[Register ("hasPendingBindings", "()Z", "GetGetHasPendingBindingsHandler")]
			get {
				// The Abstract invoke form dispatches virtually on the Java object, so the Java
				// subclass's implementation of hasPendingBindings runs; the null argument pointer
				// means no parameters.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod ("hasPendingBindings.()Z", this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ActivityFormBinding']/method[@name='executeBindings' and count(parameter)=0]"
		[Register ("executeBindings", "()V", "GetExecuteBindingsHandler")]
		protected override unsafe void ExecuteBindings ()
		{
			// Runs the Java object's executeBindings implementation; this invoker adds no managed
			// logic of its own.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("executeBindings.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ActivityFormBinding']/method[@name='invalidateAll' and count(parameter)=0]"
		[Register ("invalidateAll", "()V", "GetInvalidateAllHandler")]
		public override unsafe void InvalidateAll ()
		{
			// Passes invalidateAll straight through to the Java object, like the other members
			// here.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("invalidateAll.()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ActivityFormBinding']/method[@name='onFieldChange' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='int']]"
		[Register ("onFieldChange", "(ILjava/lang/Object;I)Z", "GetOnFieldChange_ILjava_lang_Object_IHandler")]
		protected override unsafe bool OnFieldChange (int p0, global::Java.Lang.Object? p1, int p2)
		{
			const string __id = "onFieldChange.(ILjava/lang/Object;I)Z";
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				// A null managed object becomes IntPtr.Zero, which Java receives as null.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2);
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Keeps p1's wrapper reachable until the JNI call returns, so its handle cannot be
				// collected while Java is still using it.
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ActivityFormBinding']/method[@name='setVariable' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Object']]"
		[Register ("setVariable", "(ILjava/lang/Object;)Z", "GetSetVariable_ILjava_lang_Object_Handler")]
		public override unsafe bool SetVariable (int p0, global::Java.Lang.Object? p1)
		{
			// Descriptor (ILjava/lang/Object;)Z means setVariable(int, Object) returning boolean;
			// the returned flag comes back from Java unchanged.
			const string __id = "setVariable.(ILjava/lang/Object;)Z";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (p1);
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ActivityFormBindingImpl']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/databinding/ActivityFormBindingImpl", DoNotGenerateAcw=true)]
	public class ActivityFormBindingImpl : global::Com.Obratra.Fieldview.Databinding.ActivityFormBinding, global::Com.Obratra.Fieldview.Generated.Callback.OnClickListener.IListener {

		/// <summary>
		/// This table backs every call in the concrete class and every callback into it; its name
		/// must match the Java class exactly, or method lookups fail.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/databinding/ActivityFormBindingImpl", typeof (ActivityFormBindingImpl));

		/// <summary>
		/// Raw JNI handle for the Java class, taken from the same lookup table as every other
		/// member here.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The base class compares the instance against this class when choosing between a
			// virtual call and a nonvirtual call to this exact class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected, so it can be called only from subclasses or by the runtime when it wraps an
		/// existing Java reference; it creates no new Java object.
		/// </summary>
		protected ActivityFormBindingImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Holds the callback delegate in a static field, so the native entry point handed to Java
		/// stays reachable for the life of the process.
		/// </summary>
		static Delegate? cb_hasPendingBindings;
#pragma warning disable 0169
		static Delegate GetHasPendingBindingsHandler ()
		{
			// Created on the first request and then reused, so repeated registrations share one
			// delegate.
			if (cb_hasPendingBindings == null)
				cb_hasPendingBindings = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasPendingBindings);
			return cb_hasPendingBindings;
		}

		/// <summary>
		/// Java calls this when it invokes hasPendingBindings on an instance whose managed type
		/// overrides the property; the result goes back to Java as a boolean.
		/// </summary>
		static bool n_HasPendingBindings (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the incoming reference owned by the JNI caller, so the lookup
			// finds or wraps the peer without releasing that reference.
			var __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Databinding.ActivityFormBindingImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasPendingBindings;
		}
#pragma warning restore 0169

		public override unsafe bool HasPendingBindings {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ActivityFormBindingImpl']/method[@name='hasPendingBindings' and count(parameter)=0]"
			[Register ("hasPendingBindings", "()Z", "GetHasPendingBindingsHandler")]
			get {
				const string __id = "hasPendingBindings.()Z";

				try {
					var __args = stackalloc JniArgumentValue [0];
					// InvokeVirtual runs the Java method virtually when the object's exact type is
					// this class; for a managed subclass it makes a nonvirtual call to this Java
					// class's body, so a base call from an override does not loop back into
					// n_HasPendingBindings.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ActivityFormBindingImpl']/method[@name='_internalCallbackOnClick' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='android.view.View']]"
		[Register ("_internalCallbackOnClick", "(ILandroid/view/View;)V", "")]
		public unsafe void _internalCallbackOnClick (int sourceId, global::Android.Views.View? callbackArg_0)
		{
			// The empty third Register argument means no handler exists for this method, so a
			// managed override of it is never reached from Java.
			const string __id = "_internalCallbackOnClick.(ILandroid/view/View;)V";
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (sourceId);
				__args [1] = new JniArgumentValue ((callbackArg_0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) callbackArg_0).Handle);
				// The nonvirtual call always runs ActivityFormBindingImpl's own Java body, even
				// for a subclass instance; sourceId is passed as given.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (callbackArg_0);
			}
		}

		/// <summary>
		/// Same caching pattern as cb_hasPendingBindings, here for executeBindings.
		/// </summary>
		static Delegate? cb_executeBindings;
#pragma warning disable 0169
		static Delegate GetExecuteBindingsHandler ()
		{
			if (cb_executeBindings == null)
				cb_executeBindings = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ExecuteBindings);
			return cb_executeBindings;
		}

		/// <summary>
		/// The entry point from Java for executeBindings: it resolves the managed peer and calls
		/// its possibly overridden ExecuteBindings.
		/// </summary>
		static void n_ExecuteBindings (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Databinding.ActivityFormBindingImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ExecuteBindings ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ActivityFormBindingImpl']/method[@name='executeBindings' and count(parameter)=0]"
		[Register ("executeBindings", "()V", "GetExecuteBindingsHandler")]
		protected override unsafe void ExecuteBindings ()
		{
			const string __id = "executeBindings.()V";

			try {
				var __args = stackalloc JniArgumentValue [0];
				// A managed override that calls base.ExecuteBindings reaches this line, which runs
				// the Java implementation rather than re-entering the override.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		static Delegate? cb_invalidateAll;
#pragma warning disable 0169
		static Delegate GetInvalidateAllHandler ()
		{
			if (cb_invalidateAll == null)
				cb_invalidateAll = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_InvalidateAll);
			return cb_invalidateAll;
		}

		/// <summary>
		/// The entry point from Java for invalidateAll; it mirrors n_ExecuteBindings, including the
		/// handle ownership rule.
		/// </summary>
		static void n_InvalidateAll (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Databinding.ActivityFormBindingImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.InvalidateAll ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ActivityFormBindingImpl']/method[@name='invalidateAll' and count(parameter)=0]"
		[Register ("invalidateAll", "()V", "GetInvalidateAllHandler")]
		public override unsafe void InvalidateAll ()
		{
			const string __id = "invalidateAll.()V";

			try {
				var __args = stackalloc JniArgumentValue [0];
				// For the exact type this is a plain virtual Java call; for a managed subclass it
				// reaches the Java body of this class.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Holds the onFieldChange callback delegate, kept alive in a static field like the others.
		/// </summary>
		static Delegate? cb_onFieldChange_ILjava_lang_Object_I;
#pragma warning disable 0169
		static Delegate GetOnFieldChange_ILjava_lang_Object_IHandler ()
		{
			if (cb_onFieldChange_ILjava_lang_Object_I == null)
				cb_onFieldChange_ILjava_lang_Object_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILI_Z) n_OnFieldChange_ILjava_lang_Object_I);
			return cb_onFieldChange_ILjava_lang_Object_I;
		}

		/// <summary>
		/// Java supplies the two ints and one object reference in descriptor order, for example
		/// localFieldId 0, an object handle, and fieldId 5, and they are forwarded in that same
		/// order.
		/// </summary>
		static bool n_OnFieldChange_ILjava_lang_Object_I (IntPtr jnienv, IntPtr native__this, int localFieldId, IntPtr native__object, int fieldId)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Databinding.ActivityFormBindingImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero handle gives null here, and the ! only silences the nullability warning, so
			// OnFieldChange can still receive null.
			var @object = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native__object, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.OnFieldChange (localFieldId, @object, fieldId);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ActivityFormBindingImpl']/method[@name='onFieldChange' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='int']]"
		[Register ("onFieldChange", "(ILjava/lang/Object;I)Z", "GetOnFieldChange_ILjava_lang_Object_IHandler")]
		protected override unsafe bool OnFieldChange (int localFieldId, global::Java.Lang.Object? @object, int fieldId)
		{
			// The same descriptor as the invoker's onFieldChange, so both classes use one Java
			// method signature.
			const string __id = "onFieldChange.(ILjava/lang/Object;I)Z";

			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (localFieldId);
				__args [1] = new JniArgumentValue (@object == null ? IntPtr.Zero : ((global::Java.Lang.Object) @object).Handle);
				__args [2] = new JniArgumentValue (fieldId);
				// The boolean comes straight from the Java implementation, or from the nonvirtual
				// base body when a subclass calls base.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (@object);
			}
		}

		/// <summary>
		/// Holds the setVariable callback delegate, created once through the handler below.
		/// </summary>
		static Delegate? cb_setVariable_ILjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetSetVariable_ILjava_lang_Object_Handler ()
		{
			if (cb_setVariable_ILjava_lang_Object_ == null)
				cb_setVariable_ILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_Z) n_SetVariable_ILjava_lang_Object_);
			return cb_setVariable_ILjava_lang_Object_;
		}

		/// <summary>
		/// The entry point from Java for setVariable: variableId goes through unchanged, and the
		/// object handle is wrapped without taking ownership.
		/// </summary>
		static bool n_SetVariable_ILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, int variableId, IntPtr native_variable)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Databinding.ActivityFormBindingImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// As in the onFieldChange callback, a null Java argument arrives here as null despite
			// the ! operator.
			var variable = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_variable, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.SetVariable (variableId, variable);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ActivityFormBindingImpl']/method[@name='setVariable' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Object']]"
		[Register ("setVariable", "(ILjava/lang/Object;)Z", "GetSetVariable_ILjava_lang_Object_Handler")]
		public override unsafe bool SetVariable (int variableId, global::Java.Lang.Object? variable)
		{
			const string __id = "setVariable.(ILjava/lang/Object;)Z";

			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (variableId);
				__args [1] = new JniArgumentValue (variable == null ? IntPtr.Zero : ((global::Java.Lang.Object) variable).Handle);
				// The Java result is returned unchanged, so callers depend on the Java
				// implementation's true or false for this variableId.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Keeps the variable wrapper alive until Java has finished reading its handle.
				GC.KeepAlive (variable);
			}
		}

	}
}
