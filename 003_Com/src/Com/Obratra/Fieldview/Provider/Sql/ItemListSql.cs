/*
 * Lets .NET code call three static methods of a Java class through JNI and get strings back. The
 * Causes property takes no argument. GetPriorities and GetScores each pass an Android Uri, sending
 * null as a JNI null. All three look up their Java method through the shared _members object by
 * name and signature. The result is then converted with JNIEnv.GetString, which also releases the
 * local reference.
 */
#pragma warning disable CS1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Provider.Sql {
	/// <summary>
	/// Binds to an existing Java class. DoNotGenerateAcw means no Java wrapper class is produced
	/// for this type.
	/// </summary>
	[global::Android.Runtime.Register ("com/obratra/fieldview/provider/sql/ItemListSql", DoNotGenerateAcw=true)]
	public class ItemListSql : global::Java.Lang.Object {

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

		/// <summary>
		/// The Java class name must match the Register attribute. Every call below resolves through
		/// this object.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =				new XAPeerMembers ("com/obratra/fieldview/provider/sql/ItemListSql", typeof (ItemListSql));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected ItemListSql (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='ItemListSql']/constructor[@name='ItemListSql' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe ItemListSql () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a second Java object when the Java side has already attached a
			// handle.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The handle must be bound before FinishCreateInstance runs the Java constructor.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='ItemListSql']/method[@name='getCauses' and count(parameter)=0]"
		public static unsafe global::System.String Causes {
			// Register on the getter maps the property read to the Java method getCauses.
			[global::Android.Runtime.Register ("getCauses", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getCauses.()Ljava/lang/String;";
				// The signature "()" takes no arguments, so null is passed as the argument list
				// and no KeepAlive is needed.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='ItemListSql']/method[@name='getPriorities' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[global::Android.Runtime.Register ("getPriorities", "(Landroid/net/Uri;)Ljava/lang/String;", "")]
		public static unsafe global::System.String? GetPriorities (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Uri goes to Java as IntPtr.Zero.
				__args [0] = new JniArgumentValue ((object) uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getPriorities.(Landroid/net/Uri;)Ljava/lang/String;", __args);
				// Converts the returned Java string to .NET and frees the local reference. A Java
				// null gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Uri wrapper reachable until the Java call has finished using its
				// handle.
				global::System.GC.KeepAlive (uri);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.provider.sql']/class[@name='ItemListSql']/method[@name='getScores' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[global::Android.Runtime.Register ("getScores", "(Landroid/net/Uri;)Ljava/lang/String;", "")]
		public static unsafe global::System.String? GetScores (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((object) uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				// Same Uri-in, String-out signature as GetPriorities; only the Java method name
				// differs.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getScores.(Landroid/net/Uri;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
			}
		}

	}
}
