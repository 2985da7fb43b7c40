/*
 * Lets Java and .NET share one SyncLogItemBindingImpl object on Android. Calls made from C# are
 * forwarded over JNI to the Java methods, and calls that Java makes into a managed subclass come
 * back through the static n_ callbacks. Each callback is reached through a Get...Handler method
 * whose name appears in a Register attribute, and each handler builds its delegate once and caches
 * it in a static field. The static _members table, keyed by the Java class name, supplies the
 * class and method lookups that every forwarding method uses.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Databinding {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='SyncLogItemBindingImpl']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/databinding/SyncLogItemBindingImpl", DoNotGenerateAcw=true)]
	public class SyncLogItemBindingImpl : global::Com.Obratra.Fieldview.Databinding.SyncLogItemBinding {
		/// <summary>
		/// Holds the delegate for hasPendingBindings. It stays null until its handler getter first
		/// runs, and from then on that getter returns the same delegate.
		/// </summary>
		static Delegate? cb_hasPendingBindings;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on HasPendingBindings names this getter, and it is looked up by
		/// that name. No C# code here calls it directly.
		/// </summary>
		static Delegate GetHasPendingBindingsHandler ()
		{
			if (cb_hasPendingBindings == null)
				cb_hasPendingBindings = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasPendingBindings);
			return cb_hasPendingBindings;
		}

		/// <summary>
		/// Java calls this when it runs hasPendingBindings. It resolves the managed object for
		/// native__this and returns its HasPendingBindings, so a C# override answers the Java call.
		/// </summary>
		static bool n_HasPendingBindings (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves ownership of the incoming JNI reference with the caller.
			global::Com.Obratra.Fieldview.Databinding.SyncLogItemBindingImpl __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Databinding.SyncLogItemBindingImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasPendingBindings;
		}
#pragma warning restore 0169

		static Delegate? cb_executeBindings;
#pragma warning disable 0169
		static Delegate GetExecuteBindingsHandler ()
		{
			if (cb_executeBindings == null)
				cb_executeBindings = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ExecuteBindings);
			return cb_executeBindings;
		}

		/// <summary>
		/// Works like n_HasPendingBindings but returns nothing. Java's executeBindings reaches the
		/// managed ExecuteBindings, and unless that method is overridden it calls straight back
		/// into Java.
		/// </summary>
		static void n_ExecuteBindings (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Databinding.SyncLogItemBindingImpl __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Databinding.SyncLogItemBindingImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ExecuteBindings ();
		}
#pragma warning restore 0169

		static Delegate? cb_invalidateAll;
#pragma warning disable 0169
		static Delegate GetInvalidateAllHandler ()
		{
			if (cb_invalidateAll == null)
				cb_invalidateAll = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_InvalidateAll);
			return cb_invalidateAll;
		}

		/// <summary>
		/// Sends a Java invalidateAll call to the managed InvalidateAll, in the same way.
		/// </summary>
		static void n_InvalidateAll (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Databinding.SyncLogItemBindingImpl __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Databinding.SyncLogItemBindingImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.InvalidateAll ();
		}
#pragma warning restore 0169

		static Delegate? cb_onFieldChange_ILjava_lang_Object_I;
#pragma warning disable 0169
		static Delegate GetOnFieldChange_ILjava_lang_Object_IHandler ()
		{
			if (cb_onFieldChange_ILjava_lang_Object_I == null)
				cb_onFieldChange_ILjava_lang_Object_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPILI_Z) n_OnFieldChange_ILjava_lang_Object_I);
			return cb_onFieldChange_ILjava_lang_Object_I;
		}

		/// <summary>
		/// The changed object arrives as a raw handle and is wrapped before the managed
		/// OnFieldChange sees it. The boolean returned by OnFieldChange goes back to Java
		/// unchanged.
		/// </summary>
		static bool n_OnFieldChange_ILjava_lang_Object_I (IntPtr jnienv, IntPtr native__this, int localFieldId, IntPtr native__object, int fieldId)
		{
			global::Com.Obratra.Fieldview.Databinding.SyncLogItemBindingImpl __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Databinding.SyncLogItemBindingImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// This overload takes no jnienv, and a zero handle comes back as null, which fits the
			// nullable parameter.
			global::Java.Lang.Object? @object = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native__object, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnFieldChange (localFieldId, @object, fieldId);
			return __ret;
		}
#pragma warning restore 0169

		static Delegate? cb_setVariable_ILjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetSetVariable_ILjava_lang_Object_Handler ()
		{
			if (cb_setVariable_ILjava_lang_Object_ == null)
				cb_setVariable_ILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_Z) n_SetVariable_ILjava_lang_Object_);
			return cb_setVariable_ILjava_lang_Object_;
		}

		/// <summary>
		/// Works like n_OnFieldChange for setVariable. variableId passes through as it is, and the
		/// variable handle is wrapped, possibly as null, before the managed SetVariable runs.
		/// </summary>
		static bool n_SetVariable_ILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, int variableId, IntPtr native_variable)
		{
			global::Com.Obratra.Fieldview.Databinding.SyncLogItemBindingImpl __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Databinding.SyncLogItemBindingImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? variable = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_variable, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SetVariable (variableId, variable);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// A per-type table of the Java class and its method IDs. Each forwarding method below
		/// passes it a "name.signature" key, and a method ID is reused after its first lookup.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/databinding/SyncLogItemBindingImpl", typeof (SyncLogItemBindingImpl));

		/// <summary>
		/// The raw JNI handle of the Java class, for internal callers.
		/// </summary>
		internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base Java.Lang.Object code which Java class
		/// and managed type this wrapper stands for, so that this exact type can be told apart from
		/// a C# subclass.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Wraps an existing Java instance. transfer decides whether this wrapper takes over the
		/// reference in javaReference.
		/// </summary>
		protected SyncLogItemBindingImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='SyncLogItemBindingImpl']/method[@name='hasPendingBindings' and count(parameter)=0]"
		public override unsafe bool HasPendingBindings {
			// Binds the getter to Java's hasPendingBindings with the signature ()Z, and names the
			// handler that Java-side overrides use.
			[Register ("hasPendingBindings", "()Z", "GetHasPendingBindingsHandler")]
			get {
				const string __id = "hasPendingBindings.()Z";
				// Calls the Java method on this instance. If a C# subclass overrides this member
				// and calls base, the call still reaches the Java implementation instead of
				// looping back through n_HasPendingBindings.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='SyncLogItemBindingImpl']/method[@name='executeBindings' and count(parameter)=0]"
		[Register ("executeBindings", "()V", "GetExecuteBindingsHandler")]
		protected override unsafe void ExecuteBindings ()
		{
			const string __id = "executeBindings.()V";
			// A null argument pointer is passed because executeBindings takes no parameters.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='SyncLogItemBindingImpl']/method[@name='invalidateAll' and count(parameter)=0]"
		[Register ("invalidateAll", "()V", "GetInvalidateAllHandler")]
		public override unsafe void InvalidateAll ()
		{
			const string __id = "invalidateAll.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='SyncLogItemBindingImpl']/method[@name='onFieldChange' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='int']]"
		[Register ("onFieldChange", "(ILjava/lang/Object;I)Z", "GetOnFieldChange_ILjava_lang_Object_IHandler")]
		protected override unsafe bool OnFieldChange (int localFieldId, global::Java.Lang.Object? @object, int fieldId)
		{
			try {
				// Arguments are packed on the stack in the order of (ILjava/lang/Object;I)Z, and a
				// null @object is sent as a null reference.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (localFieldId);
				__args [1] = new JniArgumentValue (@object);
				__args [2] = new JniArgumentValue (fieldId);
				const string __id = "onFieldChange.(ILjava/lang/Object;I)Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			// Keeps the wrapper for @object reachable until the Java call returns, so its JNI
			// reference is not released during the call. This runs even if the call throws.
			global::System.GC.KeepAlive (@object);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='SyncLogItemBindingImpl']/method[@name='setVariable' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Object']]"
		[Register ("setVariable", "(ILjava/lang/Object;)Z", "GetSetVariable_ILjava_lang_Object_Handler")]
		public override unsafe bool SetVariable (int variableId, global::Java.Lang.Object? variable)
		{
			try {
				// Two slots for (ILjava/lang/Object;)Z, with the int id first and the object
				// second.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (variableId);
				__args [1] = new JniArgumentValue (variable);
				const string __id = "setVariable.(ILjava/lang/Object;)Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			// The same keep-alive as in OnFieldChange, applied to variable.
			global::System.GC.KeepAlive (variable);
			}
		}

	}
}
