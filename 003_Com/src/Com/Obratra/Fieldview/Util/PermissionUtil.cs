/*
 * Exposes a Java permission helper to managed code: a static call that takes an Activity and
 * returns a boolean, and a nested requester interface with a request code and a requestPermissions
 * method. The static call passes the activity's handle to the Java static method and keeps the
 * activity alive until the call returns. The requester invoker wraps a Java implementation for
 * managed callers, turning a managed string array into a Java array and copying it back
 * afterwards. Its n_ methods and cached handler delegates carry Java calls into managed
 * implementations of the interface.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Util {

	[global::Android.Runtime.Register ("com/obratra/fieldview/util/PermissionUtil", DoNotGenerateAcw=true)]
	public partial class PermissionUtil : global::Java.Lang.Object {

		/// <summary>
		/// Peer-members table for the Java class; its static-method cache resolves
		/// RequestSyncPermissionsIfNeeded.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/util/PermissionUtil", typeof (PermissionUtil));

		/// <summary>
		/// Hides the inherited class_ref so this type reports its own Java class handle.
		/// </summary>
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

		/// <summary>
		/// Constructor used to wrap an existing Java instance; transfer tells the base whether it
		/// takes ownership of javaReference.
		/// </summary>
		protected PermissionUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("requestSyncPermissionsIfNeeded", "(Landroid/app/Activity;)Z", "")]
		public static unsafe bool RequestSyncPermissionsIfNeeded (global::Android.App.Activity? activity)
		{
			const string __id = "requestSyncPermissionsIfNeeded.(Landroid/app/Activity;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null activity is passed as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				// The method ID is resolved from the "name.(signature)" key and the Java boolean
				// is returned as is.
				return _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			} finally {
				// Keeps activity reachable until the Java call has finished, so its handle cannot
				// be released while Java still uses it.
				global::System.GC.KeepAlive (activity);
			}
		}

		[Register ("com/obratra/fieldview/util/PermissionUtil$PermissionRequester", "", "Com.Obratra.Fieldview.Util.PermissionUtil+IPermissionRequesterInvoker")]
		public partial interface IPermissionRequester : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

			/// <summary>
			/// The Register attribute names the handler getter on the invoker that supplies the
			/// delegate for Java calls to getRequestCode.
			/// </summary>
			int RequestCode {
				[Register ("getRequestCode", "()I", "GetGetRequestCodeHandler:Com.Obratra.Fieldview.Util.PermissionUtil.IPermissionRequesterInvoker, FieldViewMobile.Maui")] get;
			}

			/// <summary>
			/// The signature takes a Java String array and an int, in the same order as the managed
			/// parameters.
			/// </summary>
			[Register ("requestPermissions", "([Ljava/lang/String;I)V", "GetRequestPermissions__Ljava_lang_String_IHandler:Com.Obratra.Fieldview.Util.PermissionUtil.IPermissionRequesterInvoker, FieldViewMobile.Maui")]
			void RequestPermissions (string[]? permissions, int requestCode);

		}
		[global::Android.Runtime.Register ("com/obratra/fieldview/util/PermissionUtil$PermissionRequester", DoNotGenerateAcw=true)]
		internal partial class IPermissionRequesterInvoker : global::Java.Lang.Object, global::Com.Obratra.Fieldview.Util.PermissionUtil.IPermissionRequester {
			static readonly JniPeerMembers _members_com_obratra_fieldview_util_PermissionUtil_PermissionRequester = new XAPeerMembers ("com/obratra/fieldview/util/PermissionUtil$PermissionRequester", typeof (IPermissionRequesterInvoker));

			static IntPtr java_class_ref {
				get { return _members_com_obratra_fieldview_util_PermissionUtil_PermissionRequester.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members_com_obratra_fieldview_util_PermissionUtil_PermissionRequester; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members_com_obratra_fieldview_util_PermissionUtil_PermissionRequester.ManagedPeerType; }
			}

			IntPtr class_ref;

			public static global::Com.Obratra.Fieldview.Util.PermissionUtil.IPermissionRequester? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.PermissionUtil.IPermissionRequester> (handle, transfer);
			}

			static IntPtr Validate (IntPtr handle)
			{
				// Throws InvalidCastException when the Java object does not implement the
				// requester interface, before the base constructor runs.
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.obratra.fieldview.util.PermissionUtil.PermissionRequester'.");
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Releases the global class reference only while it is set, then zeroes it so
				// repeated disposal does nothing here.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// Validate runs first; the object's class is then kept as a global reference for
			/// ThresholdClass, and the local reference from GetObjectClass is deleted.
			/// </summary>
			public IPermissionRequesterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate? cb_getRequestCode;
	#pragma warning disable 0169
			/// <summary>
			/// Creates the delegate for n_GetRequestCode once and reuses the cached one on later
			/// calls.
			/// </summary>
			static Delegate GetGetRequestCodeHandler ()
			{
				if (cb_getRequestCode == null)
					cb_getRequestCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRequestCode);
				return cb_getRequestCode;
			}

			static int n_GetRequestCode (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer because the Java caller keeps ownership of native__this.
				var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.PermissionUtil.IPermissionRequester> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.RequestCode;
			}
	#pragma warning restore 0169

			public unsafe int RequestCode {
				get {
					const string __id = "getRequestCode.()I";
					try {
						// Calls getRequestCode on the wrapped object with no arguments and returns
						// the Java int.
						return _members_com_obratra_fieldview_util_PermissionUtil_PermissionRequester.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					} finally {
					}
				}
			}

			static Delegate? cb_requestPermissions__Ljava_lang_String_I;
	#pragma warning disable 0169
			static Delegate GetRequestPermissions__Ljava_lang_String_IHandler ()
			{
				if (cb_requestPermissions__Ljava_lang_String_I == null)
					cb_requestPermissions__Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_RequestPermissions__Ljava_lang_String_I);
				return cb_requestPermissions__Ljava_lang_String_I;
			}

			static void n_RequestPermissions__Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_permissions, int requestCode)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.PermissionUtil.IPermissionRequester> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The Java array stays owned by the caller; GetArray turns it into a managed
				// string array, so a Java array of two names becomes a two-element string[].
				var permissions = (string[]) JNIEnv.GetArray (native_permissions, JniHandleOwnership.DoNotTransfer, typeof (string));
				__this.RequestPermissions (permissions, requestCode);
			}
	#pragma warning restore 0169

			public unsafe void RequestPermissions (string[]? permissions, int requestCode)
			{
				const string __id = "requestPermissions.([Ljava/lang/String;I)V";
				// The Java array is created before the try so the finally block can reach it after
				// the call.
				IntPtr native_permissions = JNIEnv.NewArray (permissions);
				try {
					// Two slots in signature order: the Java array handle, then the int request
					// code.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_permissions);
					__args [1] = new JniArgumentValue (requestCode);
					_members_com_obratra_fieldview_util_PermissionUtil_PermissionRequester.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
				} finally {
					// After the call the Java array's elements are copied back into permissions,
					// so changes made on the Java side show in the managed array, and the local
					// reference is then deleted.
					if (permissions != null) {
									JNIEnv.CopyArray (native_permissions, permissions);
									JNIEnv.DeleteLocalRef (native_permissions);
								}
				}
			}

		}
	}
}
