/*
 * Binds the abstract Java class com/obratra/fieldview/util/BaseBlobUtil so .NET code can both call
 * it and subclass it. Java-to-.NET calls arrive through static n_ connector methods, each reached
 * via a lazily cached delegate named in its Register attribute. Each connector turns JNI handles
 * into managed strings, wrappers or arrays, calls the virtual or abstract member, and copies any
 * result back into a new Java array. The abstract members have no body here. When Java hands .NET
 * a BaseBlobUtil without a managed subclass, BaseBlobUtilInvoker stands in and forwards each
 * abstract call to the Java implementation.
 */
using System;
using Android.Runtime;
using Java.Interop;

#nullable restore
#pragma warning disable 1591

	namespace Com.Obratra.Fieldview.Util {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='BaseBlobUtil']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/util/BaseBlobUtil", DoNotGenerateAcw=true)]
	public abstract class BaseBlobUtil : global::Java.Lang.Object {
		/// <summary>
		/// JNI handle of the Java BaseBlobUtil class. It hides the inherited class_ref, so code in
		/// this assembly resolves this class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports the Java class this binding stops at. A call on a managed subclass instance
			// then dispatches virtually instead of straight to BaseBlobUtil.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping an existing Java object. It passes the handle and ownership mode
		/// straight to Java.Lang.Object.
		/// </summary>
		protected BaseBlobUtil (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared method-ID cache for this class. It is looked up by the exact JNI class name, so
		/// the string must match the Java class.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/obratra/fieldview/util/BaseBlobUtil", typeof (BaseBlobUtil));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='BaseBlobUtil']/constructor[@name='BaseBlobUtil' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BaseBlobUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Already bound to a Java instance, for example when Java created this object first,
			// so no new Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// The no-argument Java constructor needs no argument array, so null is passed.
			// SetHandle adopts the new local reference before FinishCreateInstance runs the
			// constructor, so the managed object is bound if the constructor calls back.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegate for the BlobFileInfo overload, created on first request by the handler
		/// below and reused afterwards.
		/// </summary>
		static Delegate? cb_OpenFormTemplateBlobForFileHash_Lcom_obratra_fieldview_model_BlobFileInfo_;
#pragma warning disable 0169
		static Delegate GetOpenFormTemplateBlobForFileHash_Lcom_obratra_fieldview_model_BlobFileInfo_Handler ()
		{
			if (cb_OpenFormTemplateBlobForFileHash_Lcom_obratra_fieldview_model_BlobFileInfo_ == null)
				cb_OpenFormTemplateBlobForFileHash_Lcom_obratra_fieldview_model_BlobFileInfo_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OpenFormTemplateBlobForFileHash_Lcom_obratra_fieldview_model_BlobFileInfo_);
			return cb_OpenFormTemplateBlobForFileHash_Lcom_obratra_fieldview_model_BlobFileInfo_;
		}

		static void n_OpenFormTemplateBlobForFileHash_Lcom_obratra_fieldview_model_BlobFileInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_fi)
		{
			global::Com.Obratra.Fieldview.Util.BaseBlobUtil __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.BaseBlobUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java argument becomes a null fi. The reference is only borrowed
			// (DoNotTransfer), since the Java caller still owns it.
			global::Com.Obratra.Fieldview.Model.BlobFileInfo? fi = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.BlobFileInfo> (native_fi, JniHandleOwnership.DoNotTransfer);
			// A virtual call, so a managed override of this overload runs instead of the Java
			// body.
			__this.OpenFormTemplateBlobForFileHash (fi);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='BaseBlobUtil']/method[@name='OpenFormTemplateBlobForFileHash' and count(parameter)=1 and parameter[1][@type='com.obratra.fieldview.model.BlobFileInfo']]"
		[global::Android.Runtime.Register ("OpenFormTemplateBlobForFileHash", "(Lcom/obratra/fieldview/model/BlobFileInfo;)V", "GetOpenFormTemplateBlobForFileHash_Lcom_obratra_fieldview_model_BlobFileInfo_Handler")]
		public virtual unsafe void OpenFormTemplateBlobForFileHash (global::Com.Obratra.Fieldview.Model.BlobFileInfo? fi)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null fi is sent to Java as a null reference instead of dereferencing Handle.
				__args [0] = new JniArgumentValue ((fi == null) ? IntPtr.Zero : fi.Handle);
				// Calls Java's OpenFormTemplateBlobForFileHash(BlobFileInfo). On a managed
				// subclass instance it dispatches virtually, so a Java override is honoured.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("OpenFormTemplateBlobForFileHash.(Lcom/obratra/fieldview/model/BlobFileInfo;)V", this, __args);
			} finally {
				// Keeps fi, and so its Java reference, alive until the Java call has returned.
				global::System.GC.KeepAlive (fi);
			}
		}

		/// <summary>
		/// Cached delegate for the three-string overload, which Java reaches when a managed
		/// subclass implements it.
		/// </summary>
		static Delegate? cb_OpenFormTemplateBlobForFileHash_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOpenFormTemplateBlobForFileHash_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_OpenFormTemplateBlobForFileHash_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_OpenFormTemplateBlobForFileHash_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OpenFormTemplateBlobForFileHash_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_OpenFormTemplateBlobForFileHash_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		static void n_OpenFormTemplateBlobForFileHash_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Obratra.Fieldview.Util.BaseBlobUtil __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.BaseBlobUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Each Java string is copied into a new managed string, and a Java null gives null.
			global::System.String? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			global::System.String? p1 = global::Android.Runtime.JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::System.String? p2 = global::Android.Runtime.JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			// The ! marks only silence nullable warnings, so an implementation can still receive
			// null for any of the three strings.
			__this.OpenFormTemplateBlobForFileHash (p0!, p1!, p2!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='BaseBlobUtil']/method[@name='OpenFormTemplateBlobForFileHash' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("OpenFormTemplateBlobForFileHash", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetOpenFormTemplateBlobForFileHash_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public abstract unsafe void OpenFormTemplateBlobForFileHash (string? p0, string? p1, string? p2);

		/// <summary>
		/// Cached delegate for getBlobFileInfoForFormTemplateOwner. Its marshal type takes a long
		/// and returns an object reference.
		/// </summary>
		static Delegate? cb_getBlobFileInfoForFormTemplateOwner_J;
#pragma warning disable 0169
		static Delegate GetGetBlobFileInfoForFormTemplateOwner_JHandler ()
		{
			if (cb_getBlobFileInfoForFormTemplateOwner_J == null)
				cb_getBlobFileInfoForFormTemplateOwner_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_L) n_GetBlobFileInfoForFormTemplateOwner_J);
			return cb_getBlobFileInfoForFormTemplateOwner_J;
		}

		static IntPtr n_GetBlobFileInfoForFormTemplateOwner_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::Com.Obratra.Fieldview.Util.BaseBlobUtil __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.BaseBlobUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java long arrives as a plain long. The managed BlobFileInfo array returned by
			// the implementation is copied into a new Java array, and its reference is handed back
			// to Java.
			return global::Android.Runtime.JNIEnv.NewArray<global::Com.Obratra.Fieldview.Model.BlobFileInfo> (__this.GetBlobFileInfoForFormTemplateOwner (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='BaseBlobUtil']/method[@name='getBlobFileInfoForFormTemplateOwner' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("getBlobFileInfoForFormTemplateOwner", "(J)[Lcom/obratra/fieldview/model/BlobFileInfo;", "GetGetBlobFileInfoForFormTemplateOwner_JHandler")]
		public abstract unsafe global::Com.Obratra.Fieldview.Model.BlobFileInfo?[]? GetBlobFileInfoForFormTemplateOwner (long p0);

		static Delegate? cb_getFormTemplateBlobDataForFileHash_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetFormTemplateBlobDataForFileHash_Ljava_lang_String_Handler ()
		{
			if (cb_getFormTemplateBlobDataForFileHash_Ljava_lang_String_ == null)
				cb_getFormTemplateBlobDataForFileHash_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetFormTemplateBlobDataForFileHash_Ljava_lang_String_);
			return cb_getFormTemplateBlobDataForFileHash_Ljava_lang_String_;
		}

		/// <summary>
		/// Connector for the byte-array getter. It reads the Java string argument and returns a
		/// Java byte[] reference.
		/// </summary>
		static IntPtr n_GetFormTemplateBlobDataForFileHash_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Obratra.Fieldview.Util.BaseBlobUtil __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.BaseBlobUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.String? p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The implementation's byte array is copied element by element into a new Java byte
			// array below.
			var __ret = __this.GetFormTemplateBlobDataForFileHash (p0!);
			IntPtr __rsval = global::Android.Runtime.JNIEnv.NewArray (__ret);
			return __rsval;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='BaseBlobUtil']/method[@name='getFormTemplateBlobDataForFileHash' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getFormTemplateBlobDataForFileHash", "(Ljava/lang/String;)[B", "GetGetFormTemplateBlobDataForFileHash_Ljava_lang_String_Handler")]
		public abstract unsafe byte[]? GetFormTemplateBlobDataForFileHash (string? p0);
	}

	[global::Android.Runtime.Register ("com/obratra/fieldview/util/BaseBlobUtil", DoNotGenerateAcw=true)]
	internal class BaseBlobUtilInvoker : BaseBlobUtil {
		public BaseBlobUtilInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Its own member table, keyed to the invoker type, so ThresholdType reports
		/// BaseBlobUtilInvoker rather than the abstract base.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/util/BaseBlobUtil", typeof (BaseBlobUtilInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='BaseBlobUtil']/method[@name='OpenFormTemplateBlobForFileHash' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("OpenFormTemplateBlobForFileHash", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetOpenFormTemplateBlobForFileHash_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public override unsafe void OpenFormTemplateBlobForFileHash (string? p0, string? p1, string? p2)
		{
			// Each managed string is copied into a new Java string as a local reference, and null
			// becomes a Java null. All three are deleted in the finally block even if the Java
			// method throws, so repeated calls do not pile up local references.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			var native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			var native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				// InvokeAbstractVoidMethod always dispatches virtually, which reaches the Java
				// subclass that implements the abstract method.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("OpenFormTemplateBlobForFileHash.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='BaseBlobUtil']/method[@name='getBlobFileInfoForFormTemplateOwner' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("getBlobFileInfoForFormTemplateOwner", "(J)[Lcom/obratra/fieldview/model/BlobFileInfo;", "GetGetBlobFileInfoForFormTemplateOwner_JHandler")]
		public override unsafe global::Com.Obratra.Fieldview.Model.BlobFileInfo?[]? GetBlobFileInfoForFormTemplateOwner (long p0)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The long goes over as a JNI long with no conversion, so there is nothing to release
			// afterwards.
			__args [0] = new JniArgumentValue (p0);
			// GetArray with TransferLocalRef copies the returned Java array into a managed
			// BlobFileInfo array and takes over the local reference it was given.
			return (global::Com.Obratra.Fieldview.Model.BlobFileInfo?[]?) global::Android.Runtime.JNIEnv.GetArray (_members.InstanceMethods.InvokeAbstractObjectMethod ("getBlobFileInfoForFormTemplateOwner.(J)[Lcom/obratra/fieldview/model/BlobFileInfo;", this, __args).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Obratra.Fieldview.Model.BlobFileInfo));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='BaseBlobUtil']/method[@name='getFormTemplateBlobDataForFileHash' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getFormTemplateBlobDataForFileHash", "(Ljava/lang/String;)[B", "GetGetFormTemplateBlobDataForFileHash_Ljava_lang_String_Handler")]
		public override unsafe byte[]? GetFormTemplateBlobDataForFileHash (string? p0)
		{
			// Local reference for the Java copy of p0. It is deleted in the finally block whether
			// the call returns or throws.
			var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getFormTemplateBlobDataForFileHash.(Ljava/lang/String;)[B", this, __args);
				// Copies the Java byte[] into a managed byte array. TransferLocalRef hands the
				// returned local reference to GetArray to release.
				return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}

#pragma warning restore 1591
}
