/*
 * Exposes a Java FormCalculator to C#, built from a form activity and a form template, and offers
 * a read-only collection of dependant question ids as Java Long objects. The property calls
 * getDependantQuestionIds through the shared _members table, and Java calls on a managed subclass
 * come back through n_GetDependantQuestionIds to the virtual property.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

#nullable disable

namespace Com.Obratra.Fieldview.Model {
	// Metadata.xml XPath class reference: path="/map/package[@name='com.obratra.fieldview.model']/class[@name='FormCalculator']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/model/FormCalculator", DoNotGenerateAcw=true)]
	public class FormCalculator : global::Java.Lang.Object {
		/// <summary>
		/// Cached callback delegate, created on the first GetGetDependantQuestionIdsHandler call
		/// and reused after that.
		/// </summary>
		static Delegate cb_getDependantQuestionIds;
#pragma warning disable 0169
		static Delegate GetGetDependantQuestionIdsHandler ()
		{
			if (cb_getDependantQuestionIds == null)
				cb_getDependantQuestionIds = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDependantQuestionIds);
			return cb_getDependantQuestionIds;
		}

		static IntPtr n_GetDependantQuestionIds (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.FormCalculator __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.FormCalculator> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle converts the managed collection into a local Java collection
			// reference, which is returned to the Java caller.
			return global::Android.Runtime.JavaCollection<global::Java.Lang.Long>.ToLocalJniHandle (__this.DependantQuestionIds);
		}
#pragma warning restore 0169

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/FormCalculator", typeof (FormCalculator));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		// Metadata.xml XPath method reference: path="/map/package[@name='com.obratra.fieldview.model']/class[@name='FormCalculator']/method[@name='getDependantQuestionIds' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.ICollection<global::Java.Lang.Long> DependantQuestionIds {
			[Register ("getDependantQuestionIds", "()Ljava/util/Collection;", "GetGetDependantQuestionIdsHandler")] get {
				const string __id = "getDependantQuestionIds.()Ljava/util/Collection;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to FromJniHandle, which
				// wraps it as an ICollection of Java Long objects.
				return global::Android.Runtime.JavaCollection<global::Java.Lang.Long>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath constructor reference: path="/map/package[@name='com.obratra.fieldview.model']/class[@name='FormCalculator']/constructor[@name='FormCalculator' and count(parameter)=2 and parameter[1][@type='com.obratra.fieldview.activity.FormActivity'] and parameter[2][@type='com.obratra.fieldview.model.FormTemplate']]"
		[Register (".ctor", "(Lcom/obratra/fieldview/activity/FormActivity;Lcom/obratra/fieldview/model/FormTemplate;)V", "")]
		public unsafe FormCalculator (global::Com.Obratra.Fieldview.Activity.FormActivity formActivity, global::Com.Obratra.Fieldview.Model.FormTemplate formTemplate) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java construction when the instance already has a handle.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Lcom/obratra/fieldview/activity/FormActivity;Lcom/obratra/fieldview/model/FormTemplate;)V";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument is passed to Java as a null reference rather than failing on the
				// Handle access in C#.
				__args [0] = new JniArgumentValue ((formActivity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (formActivity)).Handle);
				__args [1] = new JniArgumentValue ((formTemplate == null) ? IntPtr.Zero : ((global::Java.Lang.Object) (formTemplate)).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// KeepAlive holds both argument wrappers until the Java constructor returns, so
				// the handles copied into __args are not released by a collection during the call.
				global::System.GC.KeepAlive (formActivity);
				global::System.GC.KeepAlive (formTemplate);
			}
		}

		/// <summary>
		/// Wraps an existing Java reference without running a Java constructor.
		/// </summary>
		protected FormCalculator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
