/*
 * Managed peer for the Java class BlobFileInfo. Its public constructor takes a file hash, a file
 * name and a MIME type and creates the Java object from them. Each string becomes a JNI local
 * reference, is passed in the declared order and is freed afterwards. Besides that constructor and
 * the handle constructor the runtime uses to wrap existing objects, no members are declared here.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Model {

	[global::Android.Runtime.Register ("com/obratra/fieldview/model/BlobFileInfo", DoNotGenerateAcw=true)]
	public partial class BlobFileInfo : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/BlobFileInfo", typeof (BlobFileInfo));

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

		protected BlobFileInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe BlobFileInfo (string? fileHash, string? fileName, string? mimeType) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The signature lists three Strings, so the arguments must be in the order hash, name,
			// MIME type; swapping two would pass the wrong value without any error.
			const string __id = "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";

			// If a Java object is already bound to this wrapper, no new one is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			IntPtr native_fileHash = JNIEnv.NewString (fileHash);
			IntPtr native_fileName = JNIEnv.NewString (fileName);
			IntPtr native_mimeType = JNIEnv.NewString (mimeType);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_fileHash);
				__args [1] = new JniArgumentValue (native_fileName);
				__args [2] = new JniArgumentValue (native_mimeType);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The handle is attached before FinishCreateInstance runs the Java constructor on
				// this object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// All three local references are freed even when creating the instance throws.
				JNIEnv.DeleteLocalRef (native_fileHash);
				JNIEnv.DeleteLocalRef (native_fileName);
				JNIEnv.DeleteLocalRef (native_mimeType);
			}
		}

	}
}
