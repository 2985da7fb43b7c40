/*
 * Wraps a Java PhotoFile built from an Android Uri and a camera flag, and reads both back from
 * Java on each access. The public constructor passes the two values to the Java constructor chosen
 * by the descriptor "(Landroid/net/Uri;Z)V". Camera and Uri call getCamera and getUri through the
 * shared _members cache. When the class is a .NET subclass, Java calls reach the n_ methods
 * through the lazily built cb_ delegates, and those methods run the virtual properties so
 * overrides apply.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Obratra.Fieldview.Model;

namespace Com.Obratra.Fieldview.Model
{
	/// <summary>
	/// Binds the existing Java class com/obratra/fieldview/model/PhotoFile without generating a
	/// Java wrapper. Only getters are bound, so from .NET the uri and camera flag can only be
	/// supplied through the constructor.
	/// </summary>
	[Android.Runtime.RegisterAttribute ("com/obratra/fieldview/model/PhotoFile", DoNotGenerateAcw=true)]
	public class PhotoFile : global::Java.Lang.Object {
		/// <summary>
		/// Same role as in Person: keyed by the Java class name, it caches the class and the method
		/// IDs used by the constructor and the getters.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/PhotoFile", typeof (PhotoFile));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers { get { return _members; } }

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
		/// Used by the runtime to wrap an existing Java PhotoFile, as GetObject does in n_GetCamera
		/// and n_GetUri.
		/// </summary>
		protected PhotoFile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementation detail of Android Marshal Methods. The interop code is preserved using 'DynamicDependency' on the constructor, and the interop methods are needed, so the marshal methods will not be trimmed.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "Implementation detail of Android Marshal Methods. The interop code is preserved using 'DynamicDependency' on the constructor, and the interop methods are needed, so the marshal methods will not be trimmed.")]
		[Register (".ctor", "(Landroid/net/Uri;Z)V", "")]
		public unsafe PhotoFile (global::Android.Net.Uri? uri, bool fromCamera) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when Java is constructing this object, and returning here
			// avoids creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// The GC.KeepAlive in the finally keeps the uri wrapper alive until the Java
			// constructor has returned. Otherwise the wrapper could be collected and its handle
			// freed while __args still holds the raw value.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The existing handle is passed as is, so no reference is created and none needs
				// deleting. A null uri becomes a null Java reference.
				__args [0] = new JniArgumentValue (uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				// Marshaled as a JNI boolean, matching the Z in the descriptor.
				__args [1] = new JniArgumentValue (fromCamera);
				// Arguments follow the descriptor's order, Uri first and then the flag. Passing
				// the runtime type lets a .NET subclass get its own Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/net/Uri;Z)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Gets the same __args, so if the Java constructor runs at this step it receives
				// the same uri and flag.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/net/Uri;Z)V", this, __args);
			} finally {
				GC.KeepAlive (uri);
			}
		}

#pragma warning disable CA1421 //  This kind of field should be 'Field<T>' instead of raw pointer, unsafe code used here
		static Delegate? cb_getCamera;
#pragma warning restore CA1421 //  This kind of field should be 'Field<T>' instead of raw pointer, unsafe code used here
		static Delegate GetGetCameraHandler ()
		{
			if (cb_getCamera == null)
				cb_getCamera = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetCamera);
			return cb_getCamera;
		}

		/// <summary>
		/// Java-to-.NET path for getCamera. It reads the virtual Camera, so a subclass override
		/// decides the value.
		/// </summary>
		static bool n_GetCamera (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.PhotoFile __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.PhotoFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Camera;
		}

		public virtual unsafe bool Camera {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementation detail of Android Marshal Methods. The interop code is preserved using 'DynamicDependency' on the constructor, and the interop methods are needed, so the marshal methods will not be trimmed.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "Implementation detail of Android Marshal Methods. The interop code is preserved using 'DynamicDependency' on the constructor, and the interop methods are needed, so the marshal methods will not be trimmed.")]
			[Register ("getCamera", "()Z", "GetGetCameraHandler")]
			get {
				const string __id = "getCamera.()Z";
				// Each read calls Java getCamera, and nothing is cached on the .NET side.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

#pragma warning disable CA1421 //  This kind of field should be 'Field<T>' instead of raw pointer, unsafe code used here
		static Delegate? cb_getUri;
#pragma warning restore CA1421 //  This kind of field should be 'Field<T>' instead of raw pointer, unsafe code used here
		static Delegate GetGetUriHandler ()
		{
			if (cb_getUri == null)
				cb_getUri = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUri);
			return cb_getUri;
		}

		/// <summary>
		/// ToLocalJniHandle gives Java a new local reference to the Uri's Java object, or zero when
		/// Uri is null. Java owns that reference as the return value.
		/// </summary>
		static IntPtr n_GetUri (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Model.PhotoFile __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.PhotoFile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Uri);
		}

		public virtual unsafe global::Android.Net.Uri? Uri {
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "Implementation detail of Android Marshal Methods. The interop code is preserved using 'DynamicDependency' on the constructor, and the interop methods are needed, so the marshal methods will not be trimmed.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL3050:RequiresDynamicCode", Justification = "Implementation detail of Android Marshal Methods. The interop code is preserved using 'DynamicDependency' on the constructor, and the interop methods are needed, so the marshal methods will not be trimmed.")]
			[Register ("getUri", "()Landroid/net/Uri;", "GetGetUriHandler")]
			get {
				const string __id = "getUri.()Landroid/net/Uri;";
				// The result is a local reference, possibly null.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject reuses the wrapper already registered for that Java object or creates
				// a new one, and TransferLocalRef releases the local reference. A null handle
				// gives null.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
