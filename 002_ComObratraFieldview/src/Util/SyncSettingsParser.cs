/*
 * Binds the Java class SyncSettingsParser, which turns a sync settings source into a SyncSettings
 * model and writes settings back to a file. A parser is built either with no arguments or with a
 * file path, and its Parse method is virtual. A C# subclass may override Parse, and the
 * GetParseHandler and n_Parse pair route Java's calls to parse into that override. Saving is
 * static, with one overload taking only the settings and one also taking the target File. All JNI
 * lookups go through the shared _members table.
 */
using System;
using Android.Runtime;
using Com.Obratra.Fieldview.Model;
using Java.Interop;
using Java.IO;

namespace Com.Obratra.Fieldview.Util {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='SyncSettingsParser']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/util/SyncSettingsParser", DoNotGenerateAcw=true)]
	public class SyncSettingsParser : global::Java.Lang.Object {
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
		/// Lets the runtime wrap an existing Java parser, with the given ownership of its
		/// reference, without constructing a new one.
		/// </summary>
		protected SyncSettingsParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='SyncSettingsParser']/constructor[@name='SyncSettingsParser' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SyncSettingsParser () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists and this peer is being
			// bound to it, so no second instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
					// Creates the Java object, gives its local reference to SetHandle, then runs
					// the no-argument Java constructor through FinishCreateInstance.
					global::Java.Interop.JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='SyncSettingsParser']/constructor[@name='SyncSettingsParser' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe SyncSettingsParser (string syncSettingsFilePath) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as the no-argument constructor, applied before the path string is even
			// converted.
			if (Handle != IntPtr.Zero)
				return;

			// The path is copied into a Java string used only for this constructor call. It is
			// released in the finally block even when construction throws.
			IntPtr native_syncSettingsFilePath = JNIEnv.NewString (syncSettingsFilePath);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_syncSettingsFilePath);
				// The signature string selects the one-String Java constructor, so it has to stay
				// in step with the single-entry argument array.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_syncSettingsFilePath);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='SyncSettingsParser']/method[@name='getDefaultSyncSettingsFilePath' and count(parameter)=0]"
		public static unsafe string DefaultSyncSettingsFilePath {
			// Java getter exposed as a read-only property: each read calls Java and copies the
			// returned string into a managed one.
			[Register ("getDefaultSyncSettingsFilePath", "()Ljava/lang/String;", "")]
			get {
				return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getDefaultSyncSettingsFilePath.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='SyncSettingsParser']/method[@name='parse' and count(parameter)=0]"
		[Register ("parse", "()Lcom/obratra/fieldview/model/SyncSettings;", "GetParseHandler")]
		public virtual unsafe global::Com.Obratra.Fieldview.Model.SyncSettings Parse ()
		{
			// Returns the parsed settings wrapped as a SyncSettings peer, or null if Java returns
			// null. The third Register argument names GetParseHandler, which is how Java reaches a
			// C# override of this method.
			return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.SyncSettings> (_members.InstanceMethods.InvokeVirtualObjectMethod ("parse.()Lcom/obratra/fieldview/model/SyncSettings;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='SyncSettingsParser']/method[@name='saveSyncSettingsFile' and count(parameter)=1 and parameter[1][@type='com.obratra.fieldview.model.SyncSettings']]"
		[Register ("saveSyncSettingsFile", "(Lcom/obratra/fieldview/model/SyncSettings;)Z", "")]
		public static unsafe bool SaveSyncSettingsFile (global::Com.Obratra.Fieldview.Model.SyncSettings syncSettings)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null settings become a null Java reference. Otherwise the peer's own handle is
				// passed, so Java works on the same object and not on a copy.
				__args [0] = new JniArgumentValue (syncSettings == null ? IntPtr.Zero : ((global::Java.Lang.Object) syncSettings).Handle);
				bool __rm = _members.StaticMethods.InvokeBooleanMethod ("saveSyncSettingsFile.(Lcom/obratra/fieldview/model/SyncSettings;)Z", __args);
				return __rm;
			} finally {
				// Keeps the settings peer alive until Java returns, so its handle stays valid
				// during the call.
				GC.KeepAlive (syncSettings);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='SyncSettingsParser']/method[@name='saveSyncSettingsFile' and count(parameter)=2 and parameter[1][@type='com.obratra.fieldview.model.SyncSettings'] and parameter[2][@type='java.io.File']]"
		[Register ("saveSyncSettingsFile", "(Lcom/obratra/fieldview/model/SyncSettings;Ljava/io/File;)Z", "")]
		public static unsafe bool SaveSyncSettingsFile (global::Com.Obratra.Fieldview.Model.SyncSettings syncSettings, global::Java.IO.File syncSettingsFile)
		{
			try {
				// Two slots whose order must match the signature: settings first, file second.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (syncSettings == null ? IntPtr.Zero : ((global::Java.Lang.Object) syncSettings).Handle);
				__args [1] = new JniArgumentValue (syncSettingsFile == null ? IntPtr.Zero : ((global::Java.Lang.Object) syncSettingsFile).Handle);
				bool __rm = _members.StaticMethods.InvokeBooleanMethod ("saveSyncSettingsFile.(Lcom/obratra/fieldview/model/SyncSettings;Ljava/io/File;)Z", __args);
				return __rm;
			} finally {
				// Both arguments are kept alive until Java returns, so neither handle can be
				// released mid-call.
				GC.KeepAlive (syncSettings);
				GC.KeepAlive (syncSettingsFile);
			}
		}

		/// <summary>
		/// Cached delegate for n_Parse, built on first request and then reused.
		/// </summary>
		static Delegate cb_parse;
		static Delegate GetParseHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_Parse so that managed exceptions are handled
			// at the JNI boundary instead of escaping into Java.
			if (cb_parse == null)
				cb_parse = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Parse);
			return cb_parse;
		}

		static IntPtr n_Parse (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for the Java object that made the call. DoNotTransfer is used
			// because that reference still belongs to the caller.
			global::Com.Obratra.Fieldview.Util.SyncSettingsParser __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.SyncSettingsParser> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual Parse so any override runs, then returns a new local reference to
			// the result for Java to own. A null result becomes a null reference.
			return JNIEnv.ToLocalJniHandle (__this.Parse ());
		}

		/// <summary>
		/// Lookup table through which the constructors, Parse, the save overloads and the path
		/// getter resolve their JNI IDs.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/util/SyncSettingsParser", typeof (SyncSettingsParser));
	}
}
