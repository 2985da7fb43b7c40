/*
 * Exposes a Java class to .NET through JNI, with a no-argument constructor and three static
 * methods that forward their arguments to Java. Every call goes through the shared _members table,
 * which finds the Java class and its methods by the name and JNI signature strings in each call.
 * Each static method first turns its .NET strings into Java local string references. It then packs
 * them into a stack array in signature order, invokes the Java method and releases those
 * references in a finally block. Results come back as a plain int, a copied .NET string or a
 * wrapped Java Integer.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Model {
	[global::Android.Runtime.Register ("com/obratra/fieldview/model/AppVersion", DoNotGenerateAcw=true)]
	public class AppVersion : global::Java.Lang.Object {
		/// <summary>
		/// Resolves the Java class handle from _members, so it is valid only after that static
		/// field has been initialized.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Handing back _members makes the base Java.Lang.Object resolve members against this
			// class's Java type.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reads the same class handle as class_ref, so the two always name one Java class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper takes over the
		/// reference it is given.
		/// </summary>
		protected AppVersion (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The Java class name here must match the Register attribute on the class, because every
		/// method lookup below resolves against this type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/AppVersion", typeof (AppVersion));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='AppVersion']/constructor[@name='AppVersion' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AppVersion () : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached, so the method returns
			// early and no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			// Allocates the Java object for the "()V" constructor; its constructor does not run
			// until FinishCreateInstance.
			global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle must be set before FinishCreateInstance so that the Java constructor call
			// is tied to this wrapper.
			SetHandle (o.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='AppVersion']/method[@name='compareVersions' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("compareVersions", "(Ljava/lang/String;Ljava/lang/String;)I", "")]
		public unsafe static int CompareVersions (string? versionA, string? versionB)
		{
			IntPtr native_versionA = global::Android.Runtime.JNIEnv.NewString (versionA);
			IntPtr native_versionB = global::Android.Runtime.JNIEnv.NewString (versionB);
			// The finally block frees the argument strings even when the Java call throws.
			try {
				// The argument order must follow the JNI signature: versionA first, then versionB.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_versionA);
				__args [1] = new JniArgumentValue (native_versionB);
				// The lookup key joins the method name and signature with a dot, and the Java int
				// result is returned unchanged.
				var __rm = _members.StaticMethods.InvokeInt32Method ("compareVersions.(Ljava/lang/String;Ljava/lang/String;)I", __args);
				return __rm;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_versionA);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_versionB);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='AppVersion']/method[@name='getUpgradeAPK' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("getUpgradeAPK", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe static string? GetUpgradeAPK (string? upgradeFolderPath, string? packageName, string? app, string? installedVersion)
		{
			IntPtr native_upgradeFolderPath = global::Android.Runtime.JNIEnv.NewString (upgradeFolderPath);
			IntPtr native_packageName = global::Android.Runtime.JNIEnv.NewString (packageName);
			IntPtr native_app = global::Android.Runtime.JNIEnv.NewString (app);
			IntPtr native_installedVersion = global::Android.Runtime.JNIEnv.NewString (installedVersion);
			try {
				// Four slots match the four String parameters of the signature, in declaration
				// order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_upgradeFolderPath);
				__args [1] = new JniArgumentValue (native_packageName);
				__args [2] = new JniArgumentValue (native_app);
				__args [3] = new JniArgumentValue (native_installedVersion);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getUpgradeAPK.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", __args);
				// GetString copies the Java result into a .NET string, and TransferLocalRef
				// releases the returned reference, so the result needs no separate DeleteLocalRef.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_upgradeFolderPath);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_packageName);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_app);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_installedVersion);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='AppVersion']/method[@name='tryParse' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("tryParse", "(Ljava/lang/String;I)Ljava/lang/Integer;", "")]
		public unsafe static global::Java.Lang.Integer? TryParse (string? text, int defaultValue)
		{
			IntPtr native_text = global::Android.Runtime.JNIEnv.NewString (text);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_text);
				// defaultValue is passed as a primitive, which matches the "I" in the signature,
				// so it needs no local reference and no cleanup.
				__args [1] = new JniArgumentValue (defaultValue);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("tryParse.(Ljava/lang/String;I)Ljava/lang/Integer;", __args);
				// The returned Integer is wrapped as a managed peer, and TransferLocalRef gives
				// the wrapper ownership of the reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_text);
			}
		}

	}
}
