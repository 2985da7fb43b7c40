/*
 * Calls a Java camera helper class through JNI. Each static method packs its arguments into a
 * stack-allocated JniArgumentValue array and invokes the Java static method matched by its name
 * and signature id. Any returned object is wrapped as a managed peer. Strings are copied into new
 * JNI local references that the finally blocks delete, and object arguments are kept alive until
 * the call returns. The two StartCameraActivity overloads differ in taking an Activity or an
 * androidx Fragment plus an owner id, and both send a null permission requester as a zero handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Util
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='CameraUtils']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/util/CameraUtils", DoNotGenerateAcw=true)]
	public class CameraUtils : global::Java.Lang.Object {
		/// <summary>
		/// Resolves the constructor and methods below by "name.signature" ids, and each id must
		/// match the Java declaration exactly.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/util/CameraUtils", typeof (CameraUtils));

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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap an existing Java object instead of creating a new one.
		/// </summary>
		protected CameraUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

/*
 * Constructors
 */

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='CameraUtils']/constructor[@name='CameraUtils' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe CameraUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already bound to this peer, the method returns here so that no
			// second Java object is created for it.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";

			// Construction happens in three steps in this order. StartCreateInstance obtains a
			// Java object for the actual runtime type of this, SetHandle binds it to this peer and
			// takes over the local reference, and FinishCreateInstance completes the ()V
			// constructor on the object that is now bound.
			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

/*
 * Methods
 */
		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='CameraUtils']/method[@name='clearTempFolder' and count(parameter)=0]"
		[global::Android.Runtime.Register ("clearTempFolder", "()V", "")]
		public static unsafe void ClearTempFolder ()
		{
			const string __id = "clearTempFolder.()V";
			// No argument array or local reference is created, so the finally block has nothing to
			// release.
			try {
				_members.StaticMethods.InvokeVoidMethod (__id, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='CameraUtils']/method[@name='createTempImageFile' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("createTempImageFile", "(Ljava/lang/String;)Ljava/io/File;", "")]
		public static unsafe global::Java.IO.File CreateTempImageFile (string uniqueId)
		{
			const string __id = "createTempImageFile.(Ljava/lang/String;)Ljava/io/File;";
			// NewString copies uniqueId into a Java string local reference. The finally block
			// deletes it whether the call returns or throws.
			IntPtr native_uniqueId = global::Android.Runtime.JNIEnv.NewString (uniqueId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_uniqueId);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned File reference is handed to the wrapper. A null Java result becomes
				// null here.
				return global::Java.Lang.Object.GetObject<global::Java.IO.File> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_uniqueId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='CameraUtils']/method[@name='startCameraActivity' and count(parameter)=3 and parameter[1][@type='android.app.Activity'] and parameter[2][@type='com.obratra.fieldview.util.PermissionUtil.PermissionRequester'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("startCameraActivity", "(Landroid/app/Activity;Lcom/obratra/fieldview/util/PermissionUtil$PermissionRequester;I)Landroid/net/Uri;", "")]
		public static unsafe global::Android.Net.Uri? StartCameraActivity (global::Android.App.Activity activity, global::Com.Obratra.Fieldview.Util.PermissionUtil.IPermissionRequester? permissionRequester, int requestCode)
		{
			const string __id = "startCameraActivity.(Landroid/app/Activity;Lcom/obratra/fieldview/util/PermissionUtil$PermissionRequester;I)Landroid/net/Uri;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null activity is sent as a zero handle, which Java sees as null. The same
				// applies to permissionRequester on the next line.
				__args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				__args [1] = new JniArgumentValue ((permissionRequester == null) ? IntPtr.Zero : ((global::Java.Lang.Object) permissionRequester).Handle);
				// requestCode crosses as a plain Java int.
				__args [2] = new JniArgumentValue (requestCode);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The return type is nullable because a null Java Uri comes back as a zero handle,
				// and GetObject turns that into null.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The KeepAlive calls keep the managed wrappers, and so their Java references,
				// from being collected while the raw handles in __args are still in use by the
				// call.
				global::System.GC.KeepAlive (activity);
				global::System.GC.KeepAlive (permissionRequester);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='CameraUtils']/method[@name='startCameraActivity' and count(parameter)=4 and parameter[1][@type='androidx.fragment.app.Fragment'] and parameter[2][@type='com.obratra.fieldview.util.PermissionUtil.PermissionRequester'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("startCameraActivity", "(Landroidx/fragment/app/Fragment;Lcom/obratra/fieldview/util/PermissionUtil$PermissionRequester;ILjava/lang/String;)Landroid/net/Uri;", "")]
		public static unsafe global::Android.Net.Uri? StartCameraActivity (global::AndroidX.Fragment.App.Fragment fragment, global::Com.Obratra.Fieldview.Util.PermissionUtil.IPermissionRequester? permissionRequester, int requestCode, string ownerId)
		{
			const string __id = "startCameraActivity.(Landroidx/fragment/app/Fragment;Lcom/obratra/fieldview/util/PermissionUtil$PermissionRequester;ILjava/lang/String;)Landroid/net/Uri;";
			// Only ownerId needs a new Java string, so it is the only local reference deleted in
			// the finally block. The other object arguments are borrowed and kept alive instead.
			IntPtr native_ownerId = global::Android.Runtime.JNIEnv.NewString (ownerId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// The handles are read directly from the wrappers, so fragment and
				// permissionRequester must stay reachable until the call ends, which the finally
				// block ensures.
				__args [0] = new JniArgumentValue ((fragment == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fragment).Handle);
				__args [1] = new JniArgumentValue ((permissionRequester == null) ? IntPtr.Zero : ((global::Java.Lang.Object) permissionRequester).Handle);
				__args [2] = new JniArgumentValue (requestCode);
				__args [3] = new JniArgumentValue (native_ownerId);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_ownerId);
				global::System.GC.KeepAlive (fragment);
				global::System.GC.KeepAlive (permissionRequester);
			}
		}
	}
}
