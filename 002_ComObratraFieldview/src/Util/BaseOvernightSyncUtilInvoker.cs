/*
 * Lets managed code call a Java BaseOvernightSyncUtil object whose concrete class exists only on
 * the Java side. Each override packs its arguments as JNI values. It then dispatches through the
 * shared _members table to the Java method with the same name and signature, so the Java object's
 * own implementation runs.
 */
using System;

using AndroidX.DataBinding;

using Android.Runtime;

using Java.Interop;
using Java.Lang;
using Java.Util;

namespace Com.Obratra.Fieldview.Util
{
	// Metadata.xml XPath class reference: path="/crosswalk/class[@name='BaseOvernightSyncUtil']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/util/BaseOvernightSyncUtil", DoNotGenerateAcw=true)]
	internal class BaseOvernightSyncUtilInvoker : BaseOvernightSyncUtil {
		/// <summary>
		/// Wraps a Java reference that already exists; transfer decides how this wrapper takes
		/// ownership of that JNI reference.
		/// </summary>
		public BaseOvernightSyncUtilInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Both this property and ThresholdType read from _members, so this wrapper and its
			// calls resolve against one table.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/crosswalk/class[@name='BaseOvernightSyncUtil']/method[@name='OpenQAScreen' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("OpenQAScreen", "(Landroid/content/Context;)V", "GetOpenQAScreen_Landroid_content_Context_Handler")]
		public override unsafe void OpenQAScreen (global::Android.Content.Context? p0)
		{
			const string __id = "OpenQAScreen.(Landroid/content/Context;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is sent to Java as a null reference (IntPtr.Zero) rather than
				// being dereferenced.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The id string is method name plus JNI signature, which is used to look up and
				// cache the method id; the call dispatches virtually, so the Java object's
				// override runs.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0 reachable until the Java call returns, so its handle is not released
				// while Java still uses it.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/crosswalk/class[@name='BaseOvernightSyncUtil']/method[@name='ScheduleOvernightSyncs' and count(parameter)=0]"
		[global::Android.Runtime.Register ("ScheduleOvernightSyncs", "()V", "GetScheduleOvernightSyncsHandler")]
		public override unsafe void ScheduleOvernightSyncs ()
		{
			const string __id = "ScheduleOvernightSyncs.()V";
			// With no parameters, no argument buffer is allocated and null is passed.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		/// <summary>
		/// A single static table keyed by the Java class name, shared by both properties and both
		/// calls.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/util/BaseOvernightSyncUtil", typeof (BaseOvernightSyncUtilInvoker));
	}
}
