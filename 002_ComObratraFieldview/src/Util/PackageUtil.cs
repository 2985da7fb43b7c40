/*
 * Wraps three static Java checks about installed packages, each returning a boolean through JNI.
 * Like its sibling, it routes every lookup through one shared peer-members object. It has no
 * public constructor, so C# only ever uses its static methods or wraps an existing Java object.
 * The two methods that take a string convert it to a Java string local reference first and pass it
 * after the Context in a two-slot buffer. They delete that reference in finally, so it is freed
 * whether the call returns or throws.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Util
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='PackageUtil']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/util/PackageUtil", DoNotGenerateAcw=true)]
	public partial class PackageUtil : global::Java.Lang.Object {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle;}
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// This protected handle-wrapping constructor is the only one, so C# code cannot create a
		/// new Java instance of this class.
		/// </summary>
		protected PackageUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// One instance per type; the static calls below use it to find the Java class and cache
		/// method IDs.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/util/PackageUtil", typeof (PackageUtil));
#pragma warning disable CS0169

#pragma warning restore CS0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='PackageUtil']/method[@name='isPackageInstalled' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("isPackageInstalled", "(Landroid/content/Context;Ljava/lang/String;)Z", "")]
		public static unsafe bool IsPackageInstalled (global::Android.Content.Context context, string packageName)
		{
			// Created before the try block, so the finally never deletes a handle that was never
			// assigned.
			IntPtr native_packageName = JNIEnv.NewString (packageName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Slot order must match the Java signature: the Context first, then the String.
				__args [1] = new JniArgumentValue (native_packageName);
				// The key is the Java method name joined to its JNI signature; it must match the
				// Java declaration exactly, or the method lookup fails.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isPackageInstalled.(Landroid/content/Context;Ljava/lang/String;)Z", __args);
				return __rm;
			} finally {
				// Frees the local reference right away rather than waiting for the thread to
				// return to Java, because JNI local reference slots are limited.
				JNIEnv.DeleteLocalRef (native_packageName);
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='PackageUtil']/method[@name='isPackagePrefixInstalled' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.String']]"
		[Register ("isPackagePrefixInstalled", "(Landroid/content/Context;Ljava/lang/String;)Z", "")]
		public static unsafe bool IsPackagePrefixInstalled (global::Android.Content.Context context, string packagePrefix)
		{
			// Same pattern as the exact-name check, only with the prefix string.
			IntPtr native_packagePrefix = JNIEnv.NewString (packagePrefix);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (native_packagePrefix);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isPackagePrefixInstalled.(Landroid/content/Context;Ljava/lang/String;)Z", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_packagePrefix);
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='PackageUtil']/method[@name='isSotiInstalled' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("isSotiInstalled", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool IsSotiInstalled (global::Android.Content.Context context)
		{
			// Only the Context is passed here, so no local reference needs deleting afterwards.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isSotiInstalled.(Landroid/content/Context;)Z", __args);
				// The Java boolean comes back directly as a bool, with no conversion step.
				return __rm;
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

	}
}
