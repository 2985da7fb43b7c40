/*
 * Connects the Java data-binding class for the sync dialog fragment with managed code, in both
 * directions. The internal invoker wraps a Java object that is known only as the abstract base
 * type, and it forwards each member to the Java implementation through abstract-method JNI calls.
 * The Impl class binds the concrete Java subclass. Its managed members call into Java through
 * virtual-method lookups, and its static handler getters give the runtime delegates that route
 * calls coming from Java back to those managed members. Each type keeps one JniPeerMembers cache,
 * keyed by method name plus JNI signature strings that must match the Java declarations exactly.
 */
using System;
using Android.Runtime;
using Java.Interop;

#nullable restore
#pragma warning disable 1591

namespace Com.Obratra.Fieldview.Databinding {

	/// <summary>
	/// DoNotGenerateAcw=true means no Java wrapper class is emitted for this type, so it attaches
	/// to the Java class already named in the attribute.
	/// </summary>
	[global::Android.Runtime.Register ("com/obratra/fieldview/databinding/FragmentSyncDialogBinding", DoNotGenerateAcw=true)]
	internal class FragmentSyncDialogBindingInvoker : global::Com.Obratra.Fieldview.Databinding.FragmentSyncDialogBinding {
		/// <summary>
		/// One cache per type holds the Java class reference and the method IDs it has resolved.
		/// Its class path must match the Register attribute, or lookups would target a different
		/// Java class.
		/// </summary>
		private static readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/obratra/fieldview/databinding/FragmentSyncDialogBinding", typeof (FragmentSyncDialogBindingInvoker));

		/// <summary>
		/// The runtime calls this when a Java reference of the abstract type reaches managed code.
		/// transfer says whether this wrapper takes over the JNI reference or leaves it with the
		/// caller.
		/// </summary>
		public FragmentSyncDialogBindingInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this type's own cache makes the base class resolve methods against this
			// Java class rather than against a parent's.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// ThresholdType is the managed type the JNI layer compares the instance against before
			// it decides how to dispatch.
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='FragmentSyncDialogBinding']/method[@name='hasPendingBindings' and count(parameter)=0]"
		public override unsafe bool HasPendingBindings {
			[Register ("hasPendingBindings", "()Z", "GetGetHasPendingBindingsHandler")]
			get {
				const string __id = "hasPendingBindings.()Z";
				// An abstract call always dispatches virtually, because only the concrete Java
				// subclass has a body for this method. The null stands for an empty argument list.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='FragmentSyncDialogBinding']/method[@name='executeBindings' and count(parameter)=0]"
		[Register ("executeBindings", "()V", "GetExecuteBindingsHandler")]
		protected override unsafe void ExecuteBindings ()
		{
			const string __id = "executeBindings.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='FragmentSyncDialogBinding']/method[@name='invalidateAll' and count(parameter)=0]"
		[Register ("invalidateAll", "()V", "GetInvalidateAllHandler")]
		public override unsafe void InvalidateAll ()
		{
			const string __id = "invalidateAll.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='FragmentSyncDialogBinding']/method[@name='onFieldChange' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='int']]"
		[Register ("onFieldChange", "(ILjava/lang/Object;I)Z", "GetOnFieldChange_ILjava_lang_Object_IHandler")]
		protected override unsafe bool OnFieldChange (int p0, global::Java.Lang.Object? p1, int p2)
		{
			// The id pairs the method name with its JNI signature. (ILjava/lang/Object;I)Z reads
			// as int, Object, int, returning boolean, which matches the three slots filled below.
			const string __id = "onFieldChange.(ILjava/lang/Object;I)Z";
			try {
				// The argument block lives on the stack, so it needs no heap allocation and is
				// valid only until this method returns.
				var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				// This slot holds p1's JNI handle, not the managed wrapper itself, which is why
				// the finally block has to keep p1 alive.
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// KeepAlive stops the garbage collector from finalizing p1, and so releasing its
				// Java reference, while the JNI call may still be using its handle.
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='FragmentSyncDialogBinding']/method[@name='setVariable' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Object']]"
		[Register ("setVariable", "(ILjava/lang/Object;)Z", "GetSetVariable_ILjava_lang_Object_Handler")]
		public override unsafe bool SetVariable (int p0, global::Java.Lang.Object? p1)
		{
			const string __id = "setVariable.(ILjava/lang/Object;)Z";
			try {
				// Two slots, filled in the order of (ILjava/lang/Object;)Z: the int variable id
				// first, then the Object value.
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (p1);
			}
		}

	}

	/// <summary>
	/// Binds the concrete Java class. Unlike the invoker, it is public, and Java can reach its
	/// members through the handler getters below.
	/// </summary>
	[global::Android.Runtime.Register ("com/obratra/fieldview/databinding/FragmentSyncDialogBindingImpl", DoNotGenerateAcw=true)]
	public class FragmentSyncDialogBindingImpl : global::Com.Obratra.Fieldview.Databinding.FragmentSyncDialogBinding {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/databinding/FragmentSyncDialogBindingImpl", typeof (FragmentSyncDialogBindingImpl));

		/// <summary>
		/// Returns the JNI class handle for this Java class. The new modifier hides the base
		/// class's own class_ref.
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
			// ThresholdClass and ThresholdType let the InvokeVirtual calls tell whether the
			// instance is exactly this managed type or a managed subclass. They then pick virtual
			// or nonvirtual Java dispatch to match, so a managed override that calls its base does
			// not loop back into itself.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance. transfer decides whether the wrapper owns the JNI
		/// reference it is given.
		/// </summary>
		protected FragmentSyncDialogBindingImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		/// <summary>
		/// Cached delegate for calls of hasPendingBindings that come from Java. It is built on
		/// first request and then reused.
		/// </summary>
		static Delegate? cb_hasPendingBindings;
#pragma warning disable 0169
		/// <summary>
		/// The runtime calls this by the name given in the Register attribute of HasPendingBindings
		/// when it binds the Java native method, so no managed code calls it directly.
		/// </summary>
		static Delegate GetHasPendingBindingsHandler ()
		{
			// CreateDelegate wraps n_HasPendingBindings so that a managed exception is handled at
			// the JNI boundary instead of running into Java frames.
			if (cb_hasPendingBindings == null)
				cb_hasPendingBindings = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_HasPendingBindings);
			return cb_hasPendingBindings;
		}

		static bool n_HasPendingBindings (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this belongs to the current JNI frame and the
			// wrapper must not delete it. The ! asserts that a managed peer exists for that Java
			// object.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Databinding.FragmentSyncDialogBindingImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Going through the managed property means a managed subclass override runs even when
			// the call began in Java.
			return __this.HasPendingBindings;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='FragmentSyncDialogBinding']/method[@name='hasPendingBindings' and count(parameter)=0]"
		public override unsafe bool HasPendingBindings {
			[Register ("hasPendingBindings", "()Z", "GetHasPendingBindingsHandler")]
			get {
				const string __id = "hasPendingBindings.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_executeBindings;
#pragma warning disable 0169
		static Delegate GetExecuteBindingsHandler ()
		{
			if (cb_executeBindings == null)
				cb_executeBindings = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ExecuteBindings);
			return cb_executeBindings;
		}

		static void n_ExecuteBindings (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Databinding.FragmentSyncDialogBindingImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ExecuteBindings is virtual, so an override in a managed subclass receives calls that
			// come from Java.
			__this.ExecuteBindings ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='FragmentSyncDialogBinding']/method[@name='executeBindings' and count(parameter)=0]"
		[Register ("executeBindings", "()V", "GetExecuteBindingsHandler")]
		protected override unsafe void ExecuteBindings ()
		{
			const string __id = "executeBindings.()V";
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

		static void n_InvalidateAll (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Databinding.FragmentSyncDialogBindingImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.InvalidateAll ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='FragmentSyncDialogBinding']/method[@name='invalidateAll' and count(parameter)=0]"
		[Register ("invalidateAll", "()V", "GetInvalidateAllHandler")]
		public override unsafe void InvalidateAll ()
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
		/// Parameter order follows the Java signature: the local field id, the changed object as a
		/// raw handle, then the field id.
		/// </summary>
		static bool n_OnFieldChange_ILjava_lang_Object_I (IntPtr jnienv, IntPtr native__this, int localFieldId, IntPtr native__object, int fieldId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Databinding.FragmentSyncDialogBindingImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the object handle without taking ownership of it. A null handle gives a null
			// p1, which is passed on unchanged.
			var p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native__object, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.OnFieldChange (localFieldId, p1, fieldId);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='FragmentSyncDialogBinding']/method[@name='onFieldChange' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='int']]"
		[Register ("onFieldChange", "(ILjava/lang/Object;I)Z", "GetOnFieldChange_ILjava_lang_Object_IHandler")]
		protected override unsafe bool OnFieldChange (int localFieldId, global::Java.Lang.Object? @object, int fieldId)
		{
			const string __id = "onFieldChange.(ILjava/lang/Object;I)Z";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (localFieldId);
				__args [1] = new global::Java.Interop.JniArgumentValue (@object);
				__args [2] = new global::Java.Interop.JniArgumentValue (fieldId);
				// The managed names localFieldId, @object and fieldId fill the same three slots,
				// in the same order, as the invoker's p0, p1 and p2.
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
				cb_setVariable_ILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_Z) n_SetVariable_ILjava_lang_Object_);
			return cb_setVariable_ILjava_lang_Object_;
		}

		static bool n_SetVariable_ILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, int variableId, IntPtr native_variable)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Databinding.FragmentSyncDialogBindingImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// variable is null when Java passes a null reference, which is why the managed
			// SetVariable accepts a nullable object.
			var variable = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_variable, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.SetVariable (variableId, variable);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='FragmentSyncDialogBinding']/method[@name='setVariable' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Object']]"
		[Register ("setVariable", "(ILjava/lang/Object;)Z", "GetSetVariable_ILjava_lang_Object_Handler")]
		public override unsafe bool SetVariable (int variableId, global::Java.Lang.Object? variable)
		{
			const string __id = "setVariable.(ILjava/lang/Object;)Z";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (variableId);
				__args [1] = new global::Java.Interop.JniArgumentValue (variable);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (variable);
			}
		}

	}
}
