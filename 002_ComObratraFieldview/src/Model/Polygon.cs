/*
 * Wraps a Java polygon built from parallel x and y coordinate arrays. The constructor copies both
 * arrays into Java, creates the Java object and attaches it to this wrapper. Contains forwards
 * point tests to Java. Java calls to contains can also reach a C# override through n_Contains_II.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Model
{
	/// <summary>
	/// <para>Polygon represents an ordered sequence of points. </para>
	/// </summary>
	/// <java-name>
	/// com/obratra/fieldview/model/Polygon
	/// </java-name>
	[global::Android.Runtime.Register ("com/obratra/fieldview/model/Polygon", DoNotGenerateAcw=true)]
	public class Polygon : global::Java.Lang.Object {
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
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

		/// <summary>
		/// Used when a Java object already exists, for example by subclasses or when Java returns a
		/// Polygon.
		/// </summary>
		protected Polygon (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Polygon']/constructor[@name='Polygon' and count(parameter)=2 and parameter[1][@type='int[]'] and parameter[2][@type='int[]']]"
		[global::Android.Runtime.Register (".ctor", "([I[I)V", "")]
		public unsafe Polygon (int[] px, int[] py)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "([I[I)V";

			// A nonzero handle means a Java object is already attached to this wrapper, so no
			// second one is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Each managed array is copied into a new Java int[] local reference.
			var native_px = global::Android.Runtime.JNIEnv.NewArray (px);
			var native_py = global::Android.Runtime.JNIEnv.NewArray (py);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_px);
				__args [1] = new JniArgumentValue (native_py);
				// Passing the runtime type lets a managed subclass be created as its own Java
				// class. SetHandle binds the new object before FinishCreateInstance completes
				// construction.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Copies the Java array back into px, so changes made by the Java constructor show
				// in the caller's array. The local reference is freed afterwards. Null arrays are
				// skipped.
				if (px != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_px, px);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_px);
				}
				if (py != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_py, py);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_py);
				}
				// Keeps both managed arrays reachable until the copy-back has finished.
				global::System.GC.KeepAlive (px);
				global::System.GC.KeepAlive (py);
			}
		}

		/// <summary>
		/// Holds the delegate for the contains callback. It is built on first request and reused
		/// after that.
		/// </summary>
		static Delegate cb_contains_II;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Contains, so the runtime can fetch this handler when
		/// a managed subclass overrides Contains.
		/// </summary>
		static Delegate GetContains_IIHandler ()
		{
			if (cb_contains_II == null)
				cb_contains_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_Z) n_Contains_II);
			return cb_contains_II;
		}

		/// <summary>
		/// Entry point for Java calls. It finds the managed wrapper without taking ownership of the
		/// reference, then calls the virtual Contains so any C# override runs.
		/// </summary>
		static bool n_Contains_II (IntPtr jnienv, IntPtr native__this, int x, int y)
		{
			global::Com.Obratra.Fieldview.Model.Polygon __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Polygon> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Contains (x, y);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='Polygon']/method[@name='contains' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("contains", "(II)Z", "GetContains_IIHandler")]
		public virtual unsafe bool Contains (int x, int y)
		{
			const string __id = "contains.(II)Z";
			// For example, Contains(3, 4) sends 3 and 4 as the two JNI int arguments to Java's
			// contains(int, int).
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (x);
			__args [1] = new JniArgumentValue (y);
			bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __ret;
		}

		/// <summary>
		/// Binds the JNI class name to typeof(Polygon). The constructor, class_ref and Contains all
		/// look up their Java members through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/Polygon", typeof (Polygon));
	}
}
