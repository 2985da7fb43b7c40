/*
 * Exposes to .NET the Java class com/obratra/fieldview/model/FormStack, which extends
 * java.util.Stack and adds a push that takes and returns a FormStackItem. Managed calls to Push go
 * through the cached JNI member table to the Java method. The registered callback carries
 * Java-side calls to push back into the virtual managed Push, so a managed override runs whichever
 * side calls it. All JNI lookups for the type share the one static _members table.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormStack']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/model/FormStack", DoNotGenerateAcw=true)]
	public class FormStack : global::Java.Util.Stack {
		/// <summary>
		/// Resolves and caches the Java class and its method IDs by JNI name; every call,
		/// constructor and type query in this class reads through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/FormStack", typeof (FormStack));

		/// <summary>
		/// Raw JNI handle of the Java class; declared new so it hides the class_ref inherited from
		/// the Stack binding.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared table to base-class helpers so they resolve members against FormStack's
		/// Java class rather than Stack's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		/// <summary>
		/// With ThresholdType, marks this class as the point where the Java binding ends; the
		/// runtime consults it when a managed subclass makes a call, to pick virtual or non-virtual
		/// dispatch.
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
		/// Used by the runtime to wrap a Java instance that already exists; transfer says whether
		/// this peer takes over the given reference.
		/// </summary>
		protected FormStack (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormStack']/constructor[@name='FormStack' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe FormStack () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this peer is already bound to a Java object, so creating a
			// second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// The Java object is created for the runtime type of this, so a managed subclass is
			// not reduced to a plain FormStack. SetHandle then makes this peer the owner of the
			// local reference before FinishCreateInstance completes construction.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		static Delegate? cb_push_Lcom_obratra_fieldview_model_FormStackItem_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Push and reached only through it, hence the
		/// unused-member warning suppression. The delegate is built on first request and reused
		/// afterwards.
		/// </summary>
		static Delegate GetPush_Lcom_obratra_fieldview_model_FormStackItem_Handler ()
		{
			if (cb_push_Lcom_obratra_fieldview_model_FormStackItem_ == null)
				cb_push_Lcom_obratra_fieldview_model_FormStackItem_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Push_Lcom_obratra_fieldview_model_FormStackItem_);
			return cb_push_Lcom_obratra_fieldview_model_FormStackItem_;
		}

		[global::System.Diagnostics.DebuggerDisableUserUnhandledExceptions]
		static IntPtr n_Push_Lcom_obratra_fieldview_model_FormStackItem_ (IntPtr jnienv, IntPtr native__this, IntPtr native_item)
		{
			// Entry point for Java callers. Both references are looked up without taking
			// ownership, because Java still owns them. The result of the virtual Push is handed
			// back to Java as a new local reference.
			global::Com.Obratra.Fieldview.Model.FormStack? __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormStack> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Obratra.Fieldview.Model.FormStackItem? item = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormStackItem> (native_item, JniHandleOwnership.DoNotTransfer);
			global::Com.Obratra.Fieldview.Model.FormStackItem? __ret = __this.Push (item!);
			return JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='FormStack']/method[@name='push' and count(parameter)=1 and parameter[1][@type='com.obratra.fieldview.model.FormStackItem']]"
		[Register ("push", "(Lcom/obratra/fieldview/model/FormStackItem;)Lcom/obratra/fieldview/model/FormStackItem;", "GetPush_Lcom_obratra_fieldview_model_FormStackItem_Handler")]
		public virtual unsafe global::Com.Obratra.Fieldview.Model.FormStackItem Push (global::Com.Obratra.Fieldview.Model.FormStackItem? item)
		{
			const string __id = "push.(Lcom/obratra/fieldview/model/FormStackItem;)Lcom/obratra/fieldview/model/FormStackItem;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null item is passed to Java as a null reference.
				__args [0] = new JniArgumentValue ((item == null) ? IntPtr.Zero : item.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormStackItem> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Holds item reachable until the JNI call returns, so its handle cannot be
				// released mid-call.
				GC.KeepAlive (item);
			}
		}

	}
}
