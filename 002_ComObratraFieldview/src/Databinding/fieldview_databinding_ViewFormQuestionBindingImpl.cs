/*
 * Lets managed code call the Java data-binding class for the form question view, and lets managed
 * subclasses override its five binding members. Each member has three parts: a public or protected
 * override that calls the Java method through the shared _members table, a static n_ callback that
 * Java calls into, and a Get…Handler method that creates and caches the delegate for that
 * callback. When Java calls a member that a managed subclass overrides, control runs through the
 * cached delegate into the n_ callback. That callback finds the managed wrapper for the Java this
 * pointer and calls the member virtually, so the managed override answers. Each Register attribute
 * names the Java method, its JNI descriptor and its handler method, and all three strings must
 * stay consistent with one another.
 */
using System;

using Android.Runtime;
using Java.Interop;


namespace Com.Obratra.Fieldview.Databinding {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ViewFormQuestionBindingImpl']"
	[global::Android.Runtime.Register("com/obratra/fieldview/databinding/ViewFormQuestionBindingImpl", DoNotGenerateAcw=true)]
	public class ViewFormQuestionBindingImpl : global::Com.Obratra.Fieldview.Databinding.ViewFormQuestionBinding {
	
		/// <summary>
		/// Holds the delegate for n_HasPendingBindings. It stays null until the handler is first
		/// requested, and is then shared by every instance.
		/// </summary>
		static Delegate? cb_hasPendingBindings;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name given in the Register attribute on the getter
		/// below. The cast to _JniMarshal_PP_Z fixes the native shape to match the descriptor ()Z:
		/// JNI env, this pointer and a boolean result.
		/// </summary>
		static Delegate GetHasPendingBindingsHandler ()
		{
			if (cb_hasPendingBindings == null)
				cb_hasPendingBindings = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasPendingBindings);
			return cb_hasPendingBindings;
		}
	
		/// <summary>
		/// DoNotTransfer leaves the incoming reference with its caller. The result comes from the
		/// virtual property, so an override in a managed subclass supplies it.
		/// </summary>
		static bool n_HasPendingBindings (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Databinding.ViewFormQuestionBindingImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasPendingBindings;
		}
#pragma warning restore 0169
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ViewFormQuestionBindingImpl']/method[@name='hasPendingBindings' and count(parameter)=0]"
		public unsafe override bool HasPendingBindings {
			// The key "hasPendingBindings.()Z" is the Java method name followed by its JNI
			// descriptor. It must match the Java class exactly, or the lookup fails on first use.
			[Register ("hasPendingBindings", "()Z", "GetHasPendingBindingsHandler")]
			get {
				const string __id = "hasPendingBindings.()Z";
		
				// A null argument pointer means the call has no arguments.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}
	
		/// <summary>
		/// Caches the ExecuteBindings callback delegate, filled lazily in the same way as
		/// cb_hasPendingBindings.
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
		/// The _JniMarshal_PP_V cast in the handler gives this callback a void result, matching
		/// ()V.
		/// </summary>
		static void n_ExecuteBindings (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Databinding.ViewFormQuestionBindingImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ExecuteBindings ();
		}
#pragma warning restore 0169
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ViewFormQuestionBindingImpl']/method[@name='executeBindings' and count(parameter)=0]"
		[Register ("executeBindings", "()V", "GetExecuteBindingsHandler")]
		protected unsafe override void ExecuteBindings ()
		{
			const string __id = "executeBindings.()V";
		
			// No arguments and no result cross JNI here. The member stays protected, which matches
			// the base member it overrides.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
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
		/// Follows the same route as n_ExecuteBindings: find the wrapper for the Java this pointer,
		/// then call the virtual InvalidateAll on it.
		/// </summary>
		static void n_InvalidateAll (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Databinding.ViewFormQuestionBindingImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.InvalidateAll ();
		}
#pragma warning restore 0169
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ViewFormQuestionBindingImpl']/method[@name='invalidateAll' and count(parameter)=0]"
		[Register ("invalidateAll", "()V", "GetInvalidateAllHandler")]
		public unsafe override void InvalidateAll ()
		{
			const string __id = "invalidateAll.()V";
		
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
	
		static Delegate? cb_onFieldChange_ILjava_lang_Object_I;
#pragma warning disable 0169
		static Delegate GetOnFieldChange_ILjava_lang_Object_IHandler ()
		{
			if (cb_onFieldChange_ILjava_lang_Object_I == null)
				cb_onFieldChange_ILjava_lang_Object_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILI_Z) n_OnFieldChange_ILjava_lang_Object_I);
			return cb_onFieldChange_ILjava_lang_Object_I;
		}
	
		/// <summary>
		/// The arguments arrive in Java order: int, object, int. Both ints pass through unchanged.
		/// </summary>
		static bool n_OnFieldChange_ILjava_lang_Object_I (IntPtr jnienv, IntPtr native__this, int localFieldId, IntPtr native__object, int fieldId)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Databinding.ViewFormQuestionBindingImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A Java null here becomes a managed null, which OnFieldChange receives as is.
			var @object = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native__object, JniHandleOwnership.DoNotTransfer);
			bool __result = __this.OnFieldChange (localFieldId, @object, fieldId);
			return __result;
		}
#pragma warning restore 0169
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ViewFormQuestionBindingImpl']/method[@name='onFieldChange' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='int']]"
		[Register ("onFieldChange", "(ILjava/lang/Object;I)Z", "GetOnFieldChange_ILjava_lang_Object_IHandler")]
		protected unsafe override bool OnFieldChange (int localFieldId, global::Java.Lang.Object? @object, int fieldId)
		{
			try {
				// Three stack slots, filled in the order of the descriptor (ILjava/lang/Object;I).
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (localFieldId);
				// A null object is sent as a zero handle, which Java sees as null.
				__args [1] = new JniArgumentValue (@object is null ? IntPtr.Zero : ((global::Java.Lang.Object) @object).Handle);
				__args [2] = new JniArgumentValue (fieldId);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("onFieldChange.(ILjava/lang/Object;I)Z", this, __args);
				return __rm;
			} finally {
				// Keeps the wrapper reachable until the JNI call returns, so its handle stays
				// valid while Java uses it.
				GC.KeepAlive (@object);
			}
		}
	
		/// <summary>
		/// Caches the SetVariable callback delegate. Its PPIL_Z shape adds an int and an object
		/// before the boolean result.
		/// </summary>
		static Delegate? cb_setVariable_ILjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetSetVariable_ILjava_lang_Object_Handler ()
		{
			if (cb_setVariable_ILjava_lang_Object_ == null)
				cb_setVariable_ILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_Z) n_SetVariable_ILjava_lang_Object_);
			return cb_setVariable_ILjava_lang_Object_;
		}
	
		static bool n_SetVariable_ILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, int variableId, IntPtr native_variable)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Databinding.ViewFormQuestionBindingImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var variable = global::Java.Lang.Object.GetObject<Java.Lang.Object> (native_variable, JniHandleOwnership.DoNotTransfer);
			bool __result = __this.SetVariable (variableId, variable);
			return __result;
		}
#pragma warning restore 0169
	
		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ViewFormQuestionBindingImpl']/method[@name='setVariable' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Object']]"
		[Register ("setVariable", "(ILjava/lang/Object;)Z", "GetSetVariable_ILjava_lang_Object_Handler")]
		public unsafe override bool SetVariable (int variableId, global::Java.Lang.Object variable)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (variableId);
				// The parameter is declared non-nullable, but a null variable is still handled
				// here and reaches Java as a zero handle.
				__args [1] = new JniArgumentValue (variable is null ? IntPtr.Zero : ((global::Java.Lang.Object) variable).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("setVariable.(ILjava/lang/Object;)Z", this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (variable);
			}
		}
	
		/// <summary>
		/// Every call and callback in this class resolves its Java member against
		/// com/obratra/fieldview/databinding/ViewFormQuestionBindingImpl through this table. The
		/// table is paired with this managed type.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/obratra/fieldview/databinding/ViewFormQuestionBindingImpl", typeof (ViewFormQuestionBindingImpl));
	
		/// <summary>
		/// Hides the parent's class_ref, so the handle returned belongs to this Java class rather
		/// than the parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
	
		/// <summary>
		/// Gives the Java.Lang.Object base this class's member table instead of the parent's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}
	
		/// <summary>
		/// Reports this class's Java handle to the base.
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
		/// The runtime uses this constructor to wrap an existing Java instance. The transfer
		/// argument says whether the wrapper takes over javaReference or leaves it with the caller.
		/// </summary>
		protected ViewFormQuestionBindingImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
