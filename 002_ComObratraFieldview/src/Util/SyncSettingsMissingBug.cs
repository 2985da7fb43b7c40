/*
 * Wraps the Java class SyncSettingsMissingBug, whose two static methods report whether sync
 * settings exist and act when they are missing. Both calls go straight to Java through _members
 * and return its boolean. No managed state is kept, so HasSyncSettings is evaluated again in Java
 * on every read.
 */
using System;
using Android.Content;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Util {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='SyncSettingsMissingBug']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/util/SyncSettingsMissingBug", DoNotGenerateAcw=true)]
	public class SyncSettingsMissingBug : global::Java.Lang.Object {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lets the runtime wrap an existing Java instance without constructing a new one.
		/// </summary>
		protected SyncSettingsMissingBug (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='SyncSettingsMissingBug']/constructor[@name='SyncSettingsMissingBug' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SyncSettingsMissingBug () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists and this peer is only being
			// bound to it, so creation is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
					// Creates the Java object and gives its local reference to SetHandle before
					// FinishCreateInstance completes construction with the no-argument
					// constructor.
					global::Java.Interop.JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='SyncSettingsMissingBug']/method[@name='hasSyncSettings' and count(parameter)=0]"
		public static unsafe bool HasSyncSettings {
			// The Register attribute sits on the getter because the Java method hasSyncSettings is
			// exposed here as a read-only property. Each read invokes it afresh instead of reusing
			// an earlier answer.
			[Register ("hasSyncSettings", "()Z", "")]
			get {
				bool __rm = _members.StaticMethods.InvokeBooleanMethod	("hasSyncSettings.()Z", null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='SyncSettingsMissingBug']/method[@name='handleMissingSyncSettings' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("handleMissingSyncSettings", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool HandleMissingSyncSettings (global::Android.Content.Context context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is passed as a null Java reference rather than raising an error
				// here, so how a null is treated is left to the Java method.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				bool __rm = _members.StaticMethods.InvokeBooleanMethod ("handleMissingSyncSettings.(Landroid/content/Context;)Z", __args);
				return __rm;
			} finally {
				// Keeps the managed Context alive until the Java call returns, so its handle
				// cannot be collected while Java is still using it.
				GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Lookup table that both static calls and the constructor use to resolve their JNI IDs.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/util/SyncSettingsMissingBug", typeof (SyncSettingsMissingBug));
	}
}
