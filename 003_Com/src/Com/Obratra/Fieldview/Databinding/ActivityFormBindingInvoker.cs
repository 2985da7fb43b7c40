/*
 * Gives managed code a concrete type for objects whose Java class is the abstract
 * ActivityFormBinding. Each member calls the Java method of the same name through JNI, using an
 * abstract invoke that always dispatches to the Java object's actual class. Object arguments are
 * passed as handles, with zero for null, and are kept alive until the call returns. Unlike
 * ActivityFormBindingImpl, it registers no reverse callbacks.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Databinding {
	[global::Android.Runtime.Register ("com/obratra/fieldview/databinding/ActivityFormBinding", DoNotGenerateAcw=true)]
	internal class ActivityFormBindingInvoker : global::Com.Obratra.Fieldview.Databinding.ActivityFormBinding {
		/// <summary>
		/// Only wraps an existing Java reference; transfer decides whether this wrapper owns it.
		/// </summary>
		public ActivityFormBindingInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Bound to the abstract ActivityFormBinding class, so method IDs are looked up there but
		/// called on whichever subclass the object belongs to.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/obratra/fieldview/databinding/ActivityFormBinding", typeof (global::Com.Obratra.Fieldview.Databinding.ActivityFormBindingInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public override unsafe bool HasPendingBindings {
			[Register ("hasPendingBindings", "()Z", "GetGetHasPendingBindingsHandler")]
			get {
				const string __id = "hasPendingBindings.()Z";
				try {
					// Abstract invoke: a virtual call on the Java object, with no fallback to a
					// managed base body.
					bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		[Register ("executeBindings", "()V", "GetExecuteBindingsHandler")]
		protected override unsafe void ExecuteBindings ()
		{
			const string __id = "executeBindings.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		[Register ("invalidateAll", "()V", "GetInvalidateAllHandler")]
		public override unsafe void InvalidateAll ()
		{
			const string __id = "invalidateAll.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		[Register ("onFieldChange", "(ILjava/lang/Object;I)Z", "GetOnFieldChange_ILjava_lang_Object_IHandler")]
		protected override unsafe bool OnFieldChange (int p0, global::Java.Lang.Object p1, int p2)
		{
			const string __id = "onFieldChange.(ILjava/lang/Object;I)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				// p1 null becomes a zero handle, which Java sees as null; p0 and p2 pass through
				// unchanged.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2);
				bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (p1);
			}
		}

		[Register ("setVariable", "(ILjava/lang/Object;)Z", "GetSetVariable_ILjava_lang_Object_Handler")]
		public override unsafe bool SetVariable (int p0, global::Java.Lang.Object p1)
		{
			const string __id = "setVariable.(ILjava/lang/Object;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// Returns whether the Java implementation accepted the variable ID p0.
				bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (p1);
			}
		}

	}
}
