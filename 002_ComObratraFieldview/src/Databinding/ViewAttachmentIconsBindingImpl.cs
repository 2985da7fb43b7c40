/*
 * Wraps the Java class registered under the same name, so managed code can drive its data-binding
 * members and Java callers can reach managed overrides. Managed calls go one way: each overridden
 * member forwards to Java through the shared _members table, keyed by a "name.signature" string.
 * Calls from Java go the other way: each Register attribute names a Get…Handler method, which
 * lazily builds and caches one delegate around an n_ method. That n_ method turns the raw JNI
 * handle back into the managed peer and calls the virtual member, so an override in a managed
 * subclass runs when Java invokes the method.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Databinding
{
	[Register("com/obratra/fieldview/databinding/ViewAttachmentIconsBindingImpl", DoNotGenerateAcw = true)]
	public class ViewAttachmentIconsBindingImpl : ViewAttachmentIconsBinding
	{
		/// <summary>
		/// Method table for this Java class. ThresholdClass and ThresholdType expose it to the
		/// binding runtime, which uses them to decide whether a call on a managed subclass must go
		/// to Java non-virtually.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers("com/obratra/fieldview/databinding/ViewAttachmentIconsBindingImpl", typeof(ViewAttachmentIconsBindingImpl));

		/// <summary>
		/// One cached delegate per method that Java can call back. Each starts null and is filled
		/// once by its Get…Handler, so every later lookup reuses the same delegate.
		/// </summary>
		private static Delegate cb_hasPendingBindings;
		private static Delegate cb_executeBindings;
		private static Delegate cb_invalidateAll;
		private static Delegate cb_onFieldChange_ILjava_lang_Object_I;
		private static Delegate cb_setVariable_ILjava_lang_Object_;

		internal static nint class_ref => _members.JniPeerType.PeerReference.Handle;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers => _members;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override nint ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Wraps an existing Java object. The transfer flag says whether this wrapper takes over
		/// the given JNI reference or must leave it to its owner.
		/// </summary>
		protected ViewAttachmentIconsBindingImpl(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		private static Delegate GetHasPendingBindingsHandler()
		{
			if (cb_hasPendingBindings == null)
				cb_hasPendingBindings = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_Z(n_HasPendingBindings));
			return cb_hasPendingBindings;
		}

		private static bool n_HasPendingBindings(nint jnienv, nint native__this)
		{
			// DoNotTransfer because native__this belongs to the calling JNI frame, and the wrapper
			// must not free it.
			var self = Java.Lang.Object.GetObject<ViewAttachmentIconsBindingImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return self.HasPendingBindings;
		}

		public override unsafe bool HasPendingBindings
		{
			[Register("hasPendingBindings", "()Z", "GetHasPendingBindingsHandler")]
			get { return _members.InstanceMethods.InvokeVirtualBooleanMethod("hasPendingBindings.()Z", this, null); }
		}

		private static Delegate GetExecuteBindingsHandler()
		{
			if (cb_executeBindings == null)
				cb_executeBindings = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_ExecuteBindings));
			return cb_executeBindings;
		}

		private static void n_ExecuteBindings(nint jnienv, nint native__this)
		{
			var self = Java.Lang.Object.GetObject<ViewAttachmentIconsBindingImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			self.ExecuteBindings();
		}

		[Register("executeBindings", "()V", "GetExecuteBindingsHandler")]
		protected override unsafe void ExecuteBindings()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod("executeBindings.()V", this, null);
		}

		private static Delegate GetInvalidateAllHandler()
		{
			if (cb_invalidateAll == null)
				cb_invalidateAll = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_V(n_InvalidateAll));
			return cb_invalidateAll;
		}

		private static void n_InvalidateAll(nint jnienv, nint native__this)
		{
			var self = Java.Lang.Object.GetObject<ViewAttachmentIconsBindingImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			self.InvalidateAll();
		}

		[Register("invalidateAll", "()V", "GetInvalidateAllHandler")]
		public override unsafe void InvalidateAll()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod("invalidateAll.()V", this, null);
		}

		private static Delegate GetOnFieldChange_ILjava_lang_Object_IHandler()
		{
			if (cb_onFieldChange_ILjava_lang_Object_I == null)
				cb_onFieldChange_ILjava_lang_Object_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPILI_Z(n_OnFieldChange_ILjava_lang_Object_I));
			return cb_onFieldChange_ILjava_lang_Object_I;
		}

		private static bool n_OnFieldChange_ILjava_lang_Object_I(nint jnienv, nint native__this, int localFieldId, nint native__object, int fieldId)
		{
			var self = Java.Lang.Object.GetObject<ViewAttachmentIconsBindingImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument handle is also borrowed from the JNI frame, so it is wrapped without
			// taking ownership.
			var changed = Java.Lang.Object.GetObject<Java.Lang.Object>(native__object, JniHandleOwnership.DoNotTransfer);
			return self.OnFieldChange(localFieldId, changed, fieldId);
		}

		[Register("onFieldChange", "(ILjava/lang/Object;I)Z", "GetOnFieldChange_ILjava_lang_Object_IHandler")]
		protected override unsafe bool OnFieldChange(int localFieldId, Java.Lang.Object @object, int fieldId)
		{
			try
			{
				// Three slots in the order of the Java signature (int, Object, int). A null
				// @object is sent as a zero handle, which Java receives as null.
				JniArgumentValue* args = stackalloc JniArgumentValue[3];
				args[0] = new JniArgumentValue(localFieldId);
				args[1] = new JniArgumentValue(@object == null ? IntPtr.Zero : @object.Handle);
				args[2] = new JniArgumentValue(fieldId);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod("onFieldChange.(ILjava/lang/Object;I)Z", this, args);
			}
			finally
			{
				// Keeps the argument's wrapper reachable until the JNI call returns, so a
				// finalizer cannot release its handle mid-call.
				GC.KeepAlive(@object);
			}
		}

		private static Delegate GetSetVariable_ILjava_lang_Object_Handler()
		{
			if (cb_setVariable_ILjava_lang_Object_ == null)
				cb_setVariable_ILjava_lang_Object_ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPIL_Z(n_SetVariable_ILjava_lang_Object_));
			return cb_setVariable_ILjava_lang_Object_;
		}

		private static bool n_SetVariable_ILjava_lang_Object_(nint jnienv, nint native__this, int variableId, nint native_variable)
		{
			var self = Java.Lang.Object.GetObject<ViewAttachmentIconsBindingImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var variable = Java.Lang.Object.GetObject<Java.Lang.Object>(native_variable, JniHandleOwnership.DoNotTransfer);
			return self.SetVariable(variableId, variable);
		}

		[Register("setVariable", "(ILjava/lang/Object;)Z", "GetSetVariable_ILjava_lang_Object_Handler")]
		public override unsafe bool SetVariable(int variableId, Java.Lang.Object variable)
		{
			try
			{
				// Two slots matching (int, Object). The variable is passed by handle, or as zero
				// when null.
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(variableId);
				args[1] = new JniArgumentValue(variable == null ? IntPtr.Zero : variable.Handle);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod("setVariable.(ILjava/lang/Object;)Z", this, args);
			}
			finally
			{
				GC.KeepAlive(variable);
			}
		}
	}
}
