/*
 * Managed wrapper that exposes the Java class com/obratra/fieldview/util/SyncLogUtil to C#. Every
 * member forwards through the static _members table to a Java field or static method, and converts
 * the JNI result back into a managed string, bool or SyncLogUtilResult. Nothing is cached on the
 * managed side, so each property read or call crosses into Java again. LoadFileIntoList hands back
 * its data as a SyncLogUtilResult peer, whose fields are read and written through JNI in the same
 * way.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Com.Obratra.Fieldview.Util {
	[global::Android.Runtime.Register ("com/obratra/fieldview/util/SyncLogUtil", DoNotGenerateAcw=true)]
	public class SyncLogUtil : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='SyncLogUtil']/field[@name='LOG_LATEST_SYNC']"
		[Register ("LOG_LATEST_SYNC")]
		public static string LogLatestSync {
			get {
				// Reads the Java static String field by its name and type descriptor.
				// TransferLocalRef lets GetString release the local reference after copying the
				// text, so repeated reads do not pile up references.
				return JNIEnv.GetString (_members.StaticFields.GetObjectValue ("LOG_LATEST_SYNC.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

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
		/// Used by the runtime to wrap a Java SyncLogUtil that already exists, without constructing
		/// a new one.
		/// </summary>
		protected SyncLogUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='SyncLogUtil']/constructor[@name='SyncLogUtil' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SyncLogUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists and this peer is being
			// bound to it, so a second Java instance must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The Java object is created first and its local reference is handed to SetHandle,
				// which takes ownership of it. FinishCreateInstance then completes construction
				// for this peer.
				global::Java.Interop.JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='SyncLogUtil']/method[@name='formatLine' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("formatLine", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string FormatLine (string line)
		{
			// The managed string is copied into a new Java string. Its local reference is deleted
			// in the finally block whether or not the Java call throws.
			IntPtr native_line = JNIEnv.NewString (line);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_line);
				// The key joins the Java method name and its JNI signature, and it must match the
				// Java declaration exactly or the lookup fails at run time.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("formatLine.(Ljava/lang/String;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_line);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='SyncLogUtil']/method[@name='lastSyncUploadOnly' and count(parameter)=0]"
		[Register ("lastSyncUploadOnly", "()Z", "")]
		public static unsafe bool LastSyncUploadOnly ()
		{
			// The Java boolean comes back as a plain value, so no reference has to be released.
			bool __rm = _members.StaticMethods.InvokeBooleanMethod	("lastSyncUploadOnly.()Z", null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='SyncLogUtil']/method[@name='loadFileIntoList' and count(parameter)=0]"
		[Register ("loadFileIntoList", "()Lcom/obratra/fieldview/util/SyncLogUtilResult;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Util.SyncLogUtilResult LoadFileIntoList ()
		{
			// The returned reference is wrapped as a SyncLogUtilResult peer, or matched to an
			// existing one. TransferLocalRef gives the local reference to that wrapper.
			return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.SyncLogUtilResult> (_members.StaticMethods.InvokeObjectMethod ("loadFileIntoList.()Lcom/obratra/fieldview/util/SyncLogUtilResult;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Shared lookup table for this class: every field and method access above resolves its JNI
		/// IDs through it using the string keys given.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/util/SyncLogUtil", typeof (SyncLogUtil));
	}
}
