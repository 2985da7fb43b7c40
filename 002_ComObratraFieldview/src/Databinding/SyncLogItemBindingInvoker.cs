/*
 * Wraps a Java object of the abstract data-binding class for a sync log item, so that managed code
 * can call its members. Each member sends its call directly to the Java implementation through
 * abstract-method JNI calls. One cache per type holds the method IDs, keyed by method name and JNI
 * signature, and object arguments are kept alive until each call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

#nullable restore
#pragma warning disable 1591

namespace Com.Obratra.Fieldview.Databinding {

	[global::Android.Runtime.Register ("com/obratra/fieldview/databinding/SyncLogItemBinding", DoNotGenerateAcw=true)]
	internal class SyncLogItemBindingInvoker : global::Com.Obratra.Fieldview.Databinding.SyncLogItemBinding {
		/// <summary>
		/// The Java class path here must match the Register attribute above, or method lookups
		/// would resolve against a different Java class.
		/// </summary>
		private static readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/obratra/fieldview/databinding/SyncLogItemBinding", typeof (SyncLogItemBindingInvoker));

		/// <summary>
		/// The runtime uses this to wrap a Java reference of the abstract type. transfer decides
		/// whether the wrapper releases that reference later.
		/// </summary>
		public SyncLogItemBindingInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// The JNI layer compares the instance's managed type against this one when it chooses
			// how to dispatch.
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='SyncLogItemBinding']/method[@name='hasPendingBindings' and count(parameter)=0]"
		public override unsafe bool HasPendingBindings {
			[Register ("hasPendingBindings", "()Z", "GetGetHasPendingBindingsHandler")]
			get {
				const string __id = "hasPendingBindings.()Z";
				// The Java method is abstract, so only the concrete Java subclass of the wrapped
				// object can answer. The null argument block means no parameters.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='SyncLogItemBinding']/method[@name='executeBindings' and count(parameter)=0]"
		[Register ("executeBindings", "()V", "GetExecuteBindingsHandler")]
		protected override unsafe void ExecuteBindings ()
		{
			const string __id = "executeBindings.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='SyncLogItemBinding']/method[@name='invalidateAll' and count(parameter)=0]"
		[Register ("invalidateAll", "()V", "GetInvalidateAllHandler")]
		public override unsafe void InvalidateAll ()
		{
			const string __id = "invalidateAll.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='SyncLogItemBinding']/method[@name='onFieldChange' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='int']]"
		[Register ("onFieldChange", "(ILjava/lang/Object;I)Z", "GetOnFieldChange_ILjava_lang_Object_IHandler")]
		protected override unsafe bool OnFieldChange (int p0, global::Java.Lang.Object? p1, int p2)
		{
			// The signature (ILjava/lang/Object;I)Z lists the int, Object and int arguments and
			// the boolean result, and the slots below follow that order.
			const string __id = "onFieldChange.(ILjava/lang/Object;I)Z";
			try {
				// The stack-allocated block avoids a heap allocation and is valid only for the
				// length of this call.
				var __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Keeps p1's wrapper from being finalized while the Java side may still be reading
				// its handle from the argument block.
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='SyncLogItemBinding']/method[@name='setVariable' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Object']]"
		[Register ("setVariable", "(ILjava/lang/Object;)Z", "GetSetVariable_ILjava_lang_Object_Handler")]
		public override unsafe bool SetVariable (int p0, global::Java.Lang.Object? p1)
		{
			const string __id = "setVariable.(ILjava/lang/Object;)Z";
			try {
				// Slot 0 carries the int variable id and slot 1 the object's JNI handle, matching
				// (ILjava/lang/Object;)Z.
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
}
