/*
 * Wraps the concrete Java binding class, so C# code can create it from a binding component and a
 * root view and can override its five data-binding members. Each member works in two directions:
 * the C# member calls the Java method through InvokeVirtual*, while a static Get…Handler builds
 * and caches a delegate to an n_… connector. The connector turns incoming JNI handles into managed
 * objects and calls the C# virtual member. When Java calls one of these methods on an object whose
 * managed type overrides it, the call arrives at that override through the connector.
 */
using System;
using Android.Runtime;
using Java.Interop;


namespace Com.Obratra.Fieldview.Databinding {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='FragmentSyncDialogBindingImpl']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/databinding/FragmentSyncDialogBindingImpl", DoNotGenerateAcw=true)]
	public class FragmentSyncDialogBindingImpl : global::Com.Obratra.Fieldview.Databinding.FragmentSyncDialogBinding {
		/// <summary>
		/// JNI class handle of the Impl Java class. It hides the one declared on
		/// FragmentSyncDialogBinding.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's table, so inherited members resolve against the Impl Java class
		/// when they run on this object.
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
		/// Wraps an existing Java object; transfer decides whether the wrapper owns javaReference.
		/// </summary>
		protected FragmentSyncDialogBindingImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Keyed by the Impl class name, so each __id string below is looked up in that Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/databinding/FragmentSyncDialogBindingImpl", typeof (FragmentSyncDialogBindingImpl));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='FragmentSyncDialogBindingImpl']/constructor[@name='FragmentSyncDialogBindingImpl' and count(parameter)=2 and parameter[1][@type='androidx.databinding.DataBindingComponent'] and parameter[2][@type='android.view.View']]"
		[Register (".ctor", "(Landroidx/databinding/DataBindingComponent;Landroid/view/View;)V", "")]
		public unsafe FragmentSyncDialogBindingImpl (global::Androidx.Databinding.IDataBindingComponent bindingComponent, global::Android.Views.View root) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means this peer already has a Java object, so no second instance
			// is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((bindingComponent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bindingComponent).Handle);
				__args [1] = new JniArgumentValue ((root == null) ? IntPtr.Zero : ((global::Java.Lang.Object) root).Handle);
				// Passing the runtime type makes a managed subclass get its own Java class.
				// SetHandle runs before FinishCreateInstance so that callbacks during the Java
				// constructor reach this peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroidx/databinding/DataBindingComponent;Landroid/view/View;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroidx/databinding/DataBindingComponent;Landroid/view/View;)V", this, __args);
			} finally {
				// Keeps both wrappers alive until the constructor call ends, since only their raw
				// handles were passed.
				global::System.GC.KeepAlive (bindingComponent);
				global::System.GC.KeepAlive (root);
			}
		}

		/// <summary>
		/// The delegate is static, so one instance serves every object of this class.
		/// </summary>
		static Delegate? cb_hasPendingBindings;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate on its first request and returns the cached one afterwards.
		/// </summary>
		static Delegate GetHasPendingBindingsHandler ()
		{
			if (cb_hasPendingBindings == null)
				cb_hasPendingBindings = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasPendingBindings);
			return cb_hasPendingBindings;
		}

		/// <summary>
		/// Uses DoNotTransfer because native__this belongs to the calling Java frame, so the
		/// wrapper must not delete it.
		/// </summary>
		static bool n_HasPendingBindings (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Databinding.FragmentSyncDialogBindingImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.HasPendingBindings;
		}
#pragma warning restore 0169

		public override unsafe bool HasPendingBindings {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='FragmentSyncDialogBindingImpl']/method[@name='hasPendingBindings' and count(parameter)=0]"
			[Register ("hasPendingBindings", "()Z", "GetHasPendingBindingsHandler")]
			get {
				const string __id = "hasPendingBindings.()Z";
				// When the object's runtime type is exactly this class, the Java method is called
				// virtually. For a managed subclass it is called non-virtually on this Java class,
				// so a base call from an override reaches the Java code instead of re-entering the
				// connector.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Cached connector delegate for executeBindings, shared by all instances.
		/// </summary>
		static Delegate? cb_executeBindings;
#pragma warning disable 0169
		static Delegate GetExecuteBindingsHandler ()
		{
			if (cb_executeBindings == null)
				cb_executeBindings = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ExecuteBindings);
			return cb_executeBindings;
		}

		/// <summary>
		/// Entry point for Java calls to executeBindings. It looks up the managed peer and runs its
		/// possibly overridden ExecuteBindings.
		/// </summary>
		static void n_ExecuteBindings (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Databinding.FragmentSyncDialogBindingImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ExecuteBindings ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='FragmentSyncDialogBindingImpl']/method[@name='executeBindings' and count(parameter)=0]"
		[Register ("executeBindings", "()V", "GetExecuteBindingsHandler")]
		protected override unsafe void ExecuteBindings ()
		{
			const string __id = "executeBindings.()V";
			// Calls the Java executeBindings with the same virtual or non-virtual choice described
			// for HasPendingBindings.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_invalidateAll;
#pragma warning disable 0169
		static Delegate GetInvalidateAllHandler ()
		{
			if (cb_invalidateAll == null)
				cb_invalidateAll = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_InvalidateAll);
			return cb_invalidateAll;
		}

		/// <summary>
		/// Entry point for Java calls to invalidateAll. It runs the managed InvalidateAll on the
		/// peer found for native__this.
		/// </summary>
		static void n_InvalidateAll (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Databinding.FragmentSyncDialogBindingImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.InvalidateAll ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='FragmentSyncDialogBindingImpl']/method[@name='invalidateAll' and count(parameter)=0]"
		[Register ("invalidateAll", "()V", "GetInvalidateAllHandler")]
		public override unsafe void InvalidateAll ()
		{
			const string __id = "invalidateAll.()V";
			// A subclass override that calls base.InvalidateAll arrives here and then reaches the
			// Java implementation.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		static Delegate? cb_onFieldChange_ILjava_lang_Object_I;
#pragma warning disable 0169
		static Delegate GetOnFieldChange_ILjava_lang_Object_IHandler ()
		{
			if (cb_onFieldChange_ILjava_lang_Object_I == null)
				cb_onFieldChange_ILjava_lang_Object_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, int, bool>) n_OnFieldChange_ILjava_lang_Object_I);
			return cb_onFieldChange_ILjava_lang_Object_I;
		}

		static bool n_OnFieldChange_ILjava_lang_Object_I (IntPtr jnienv, IntPtr native__this, int localFieldId, IntPtr native__object, int fieldId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Databinding.FragmentSyncDialogBindingImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var @object = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native__object, JniHandleOwnership.DoNotTransfer);
			// The managed result is handed straight back to the Java caller.
			bool __ret = __this.OnFieldChange (localFieldId, @object, fieldId);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='FragmentSyncDialogBindingImpl']/method[@name='onFieldChange' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='int']]"
		[Register ("onFieldChange", "(ILjava/lang/Object;I)Z", "GetOnFieldChange_ILjava_lang_Object_IHandler")]
		protected override unsafe bool OnFieldChange (int localFieldId, global::Java.Lang.Object? @object, int fieldId)
		{
			const string __id = "onFieldChange.(ILjava/lang/Object;I)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (localFieldId);
				__args [1] = new JniArgumentValue ((@object == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @object).Handle);
				__args [2] = new JniArgumentValue (fieldId);
				// Sends localFieldId, the object handle (zero for null) and fieldId in the order
				// of the Java signature.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (@object);
			}
		}

		static Delegate? cb_setVariable_ILjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetSetVariable_ILjava_lang_Object_Handler ()
		{
			if (cb_setVariable_ILjava_lang_Object_ == null)
				cb_setVariable_ILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, bool>) n_SetVariable_ILjava_lang_Object_);
			return cb_setVariable_ILjava_lang_Object_;
		}

		/// <summary>
		/// Receives variableId and the variable's handle from Java; a zero handle becomes a null
		/// variable.
		/// </summary>
		static bool n_SetVariable_ILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, int variableId, IntPtr native_variable)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Databinding.FragmentSyncDialogBindingImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var variable = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_variable, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the managed SetVariable, so a subclass override decides the boolean
			// Java receives.
			bool __ret = __this.SetVariable (variableId, variable);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='FragmentSyncDialogBindingImpl']/method[@name='setVariable' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Object']]"
		[Register ("setVariable", "(ILjava/lang/Object;)Z", "GetSetVariable_ILjava_lang_Object_Handler")]
		public override unsafe bool SetVariable (int variableId, global::Java.Lang.Object? variable)
		{
			const string __id = "setVariable.(ILjava/lang/Object;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (variableId);
				__args [1] = new JniArgumentValue ((variable == null) ? IntPtr.Zero : ((global::Java.Lang.Object) variable).Handle);
				// Returns the Java setVariable result to the managed caller unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (variable);
			}
		}

	}
}
