/*
 * Lets managed code call a Java object typed as the abstract ViewAnswerRowBinding by forwarding
 * each member over JNI. Every call goes through the static _members table for that Java class and
 * uses the InvokeAbstract* methods, so Java's own virtual dispatch picks the concrete
 * implementation. It has no n_ callbacks, unlike SyncLogItemBindingImpl, so calls only flow from
 * C# into Java.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Databinding {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ViewAnswerRowBinding']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/databinding/ViewAnswerRowBinding", DoNotGenerateAcw=true)]
	internal class ViewAnswerRowBindingInvoker : global::Com.Obratra.Fieldview.Databinding.ViewAnswerRowBinding {

		/// <summary>
		/// Keyed on the abstract Java class. Method IDs are looked up on ViewAnswerRowBinding, and
		/// calls are dispatched to whatever subclass the instance really is.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/databinding/ViewAnswerRowBinding", typeof (ViewAnswerRowBindingInvoker));

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java handle typed as ViewAnswerRowBinding. transfer decides whether this wrapper
		/// owns the reference.
		/// </summary>
		public ViewAnswerRowBindingInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{}


		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ViewAnswerRowBinding']/method[@name='hasPendingBindings' and count(parameter)=0]"
		public override unsafe bool HasPendingBindings {
			[Register ("hasPendingBindings", "()Z", "GetGetHasPendingBindingsHandler")]
			get {
				const string __id = "hasPendingBindings.()Z";
				// InvokeAbstractBooleanMethod dispatches virtually in Java, because this wrapper
				// has no implementation of its own to fall back on.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ViewAnswerRowBinding']/method[@name='executeBindings' and count(parameter)=0]"
		[Register ("executeBindings", "()V", "GetExecuteBindingsHandler")]
		protected override unsafe void ExecuteBindings ()
		{
			const string __id = "executeBindings.()V";
			// executeBindings takes no arguments, so the argument pointer is null.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ViewAnswerRowBinding']/method[@name='invalidateAll' and count(parameter)=0]"
		[Register ("invalidateAll", "()V", "GetInvalidateAllHandler")]
		public override unsafe void InvalidateAll ()
		{
			const string __id = "invalidateAll.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ViewAnswerRowBinding']/method[@name='onFieldChange' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Object'] and parameter[3][@type='int']]"
		[Register ("onFieldChange", "(ILjava/lang/Object;I)Z", "GetOnFieldChange_ILjava_lang_Object_IHandler")]
		protected override unsafe bool OnFieldChange (int p0, global::Java.Lang.Object? p1, int p2)
		{
			try {
				// p0, p1 and p2 follow the JNI order of (ILjava/lang/Object;I)Z, which is an int,
				// an object and an int.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				const string __id = "onFieldChange.(ILjava/lang/Object;I)Z";
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			// Keeps the p1 wrapper alive until the Java call has finished, even if the call
			// throws.
			global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.databinding']/class[@name='ViewAnswerRowBinding']/method[@name='setVariable' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Object']]"
		[Register ("setVariable", "(ILjava/lang/Object;)Z", "GetSetVariable_ILjava_lang_Object_Handler")]
		public override unsafe bool SetVariable (int p0, global::Java.Lang.Object? p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				const string __id = "setVariable.(ILjava/lang/Object;)Z";
				// The Java result is returned as it is, with no managed logic around it.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			// The same keep-alive as in OnFieldChange, applied here to p1.
			global::System.GC.KeepAlive (p1);
			}
		}

	}
}
