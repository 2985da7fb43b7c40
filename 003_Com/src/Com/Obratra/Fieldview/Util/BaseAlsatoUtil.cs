using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Util {

	[global::Android.Runtime.Register ("com/obratra/fieldview/util/BaseAlsatoUtil", DoNotGenerateAcw=true)]
	public abstract partial class BaseAlsatoUtil : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/util/BaseAlsatoUtil", typeof (BaseAlsatoUtil));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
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

		protected BaseAlsatoUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe BaseAlsatoUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		static Delegate? cb_startSession_Lcom_obratra_fieldview_model_User_Lcom_obratra_fieldview_model_Organisation_;
#pragma warning disable 0169
		static Delegate GetStartSession_Lcom_obratra_fieldview_model_User_Lcom_obratra_fieldview_model_Organisation_Handler ()
		{
			if (cb_startSession_Lcom_obratra_fieldview_model_User_Lcom_obratra_fieldview_model_Organisation_ == null)
				cb_startSession_Lcom_obratra_fieldview_model_User_Lcom_obratra_fieldview_model_Organisation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_StartSession_Lcom_obratra_fieldview_model_User_Lcom_obratra_fieldview_model_Organisation_);
			return cb_startSession_Lcom_obratra_fieldview_model_User_Lcom_obratra_fieldview_model_Organisation_;
		}

		static void n_StartSession_Lcom_obratra_fieldview_model_User_Lcom_obratra_fieldview_model_Organisation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_user, IntPtr native_organisation)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseAlsatoUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var user = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.User> (native_user, JniHandleOwnership.DoNotTransfer);
			var organisation = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Organisation> (native_organisation, JniHandleOwnership.DoNotTransfer);
			__this.StartSession (user, organisation);
		}
#pragma warning restore 0169

		[Register ("startSession", "(Lcom/obratra/fieldview/model/User;Lcom/obratra/fieldview/model/Organisation;)V", "GetStartSession_Lcom_obratra_fieldview_model_User_Lcom_obratra_fieldview_model_Organisation_Handler")]
		public abstract void StartSession (global::Com.Obratra.Fieldview.Model.User? user, global::Com.Obratra.Fieldview.Model.Organisation? organisation);

		static Delegate? cb_endSession;
#pragma warning disable 0169
		static Delegate GetEndSessionHandler ()
		{
			if (cb_endSession == null)
				cb_endSession = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_EndSession);
			return cb_endSession;
		}

		static void n_EndSession (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<BaseAlsatoUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.EndSession ();
		}
#pragma warning restore 0169

		[Register ("endSession", "()V", "GetEndSessionHandler")]
		public abstract void EndSession ();

	}

	[global::Android.Runtime.Register ("com/obratra/fieldview/util/BaseAlsatoUtil", DoNotGenerateAcw=true)]
	internal partial class BaseAlsatoUtilInvoker : BaseAlsatoUtil {
		public BaseAlsatoUtilInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/util/BaseAlsatoUtil", typeof (BaseAlsatoUtilInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		[Register ("startSession", "(Lcom/obratra/fieldview/model/User;Lcom/obratra/fieldview/model/Organisation;)V", "")]
		public override unsafe void StartSession (global::Com.Obratra.Fieldview.Model.User? user, global::Com.Obratra.Fieldview.Model.Organisation? organisation)
		{
			const string __id = "startSession.(Lcom/obratra/fieldview/model/User;Lcom/obratra/fieldview/model/Organisation;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((user == null) ? IntPtr.Zero : ((global::Java.Lang.Object) user).Handle);
				__args [1] = new JniArgumentValue ((organisation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) organisation).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (user);
				global::System.GC.KeepAlive (organisation);
			}
		}

		[Register ("endSession", "()V", "")]
		public override unsafe void EndSession ()
		{
			const string __id = "endSession.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

	}
}
