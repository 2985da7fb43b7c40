/*
 * Lets managed code drive a Java overlay that draws paths. SetPath turns a managed list of
 * PathColorPair items into a Java list and calls Java setPath. A single Paint, shared through a
 * Java static field, is read and written via OverlayPaint. When a managed subclass overrides
 * SetPath, Java calls come in through n_SetPath_Ljava_util_List_, which wraps the Java list and
 * dispatches to the override; its delegate is built once and cached. The constructor must run
 * first, since every call targets the Java object behind Handle.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Android.Views;
using Java.Interop;
using IOnClickListener = Android.Content.IDialogInterfaceOnClickListener;


namespace Com.Obratra.Fieldview.Plan {
	/// <summary>
	/// <para>Draws one or multiple paths. </para>
	/// </summary>
	/// <java-name>com/obratra/fieldview/plan/PathOverlay</java-name>
	[global::Android.Runtime.Register ("com/obratra/fieldview/plan/PathOverlay", DoNotGenerateAcw=true)]
	public partial class PathOverlay : global::Java.Lang.Object {

		[Register ("overlayPaint")]
		public static global::Android.Graphics.Paint? OverlayPaint {
			get {
				// A static field, so every overlay sees the same Paint. Each read wraps whatever
				// Java object the field holds at that moment.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Paint> (_members.StaticFields.GetObjectValue ("overlayPaint.Landroid/graphics/Paint;").Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A new local reference is passed to the static field store and deleted
				// afterwards; the field keeps its own reference.
				IntPtr jnivalue = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue ("overlayPaint.Landroid/graphics/Paint;", new JniObjectReference (jnivalue));
				} finally {
					JNIEnv.DeleteLocalRef (jnivalue);
				}
			}
		}

		static Delegate? cb_setPath_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// This factory is named in SetPath's Register attribute. The null check means the delegate
		/// is created only on first use and then reused.
		/// </summary>
		static Delegate GetSetPath_Ljava_util_List_Handler ()
		{
			if (cb_setPath_Ljava_util_List_ is null)
				cb_setPath_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPath_Ljava_util_List_);
			return cb_setPath_Ljava_util_List_;
		}

		static void n_SetPath_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_paths)
		{
			// DoNotTransfer is used because these references belong to the JNI call and are
			// released by Java when the call returns. The list arrives as a JavaList over the Java
			// reference before it is handed to the managed SetPath.
			global::Com.Obratra.Fieldview.Plan.PathOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Plan.PathOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<global::Com.Obratra.Fieldview.Plan.PathColorPair>? paths = global::Android.Runtime.JavaList<global::Com.Obratra.Fieldview.Plan.PathColorPair>.FromJniHandle (native_paths, JniHandleOwnership.DoNotTransfer);
			__this.SetPath (paths);
		}
#pragma warning restore 0169

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected PathOverlay (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/plan/PathOverlay", typeof (PathOverlay));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.plan']/class[@name='PathOverlay']"
		[Register (".ctor", "()V", "")]
		public unsafe PathOverlay () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.plan']/class[@name='PathOverlay']/method[@name='setPath' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.obratra.fieldview.plan.PathColorPair&gt;']]"
		[Register ("setPath", "(Ljava/util/List;)V", "GetSetPath_Ljava_util_List_Handler")]
		public virtual unsafe void SetPath (global::System.Collections.Generic.IList<global::Com.Obratra.Fieldview.Plan.PathColorPair>? paths)
		{
			// Builds a Java list reference from the managed list. That local reference is deleted
			// in the finally block, and KeepAlive holds the managed list until the Java call has
			// returned.
			IntPtr native_paths = global::Android.Runtime.JavaList<global::Com.Obratra.Fieldview.Plan.PathColorPair>.ToLocalJniHandle (paths);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_paths);
				// Virtual dispatch reaches a Java override of setPath if there is one. For a
				// managed subclass, the member table compares the runtime type with ThresholdType,
				// which keeps the call from looping back into the same override.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setPath.(Ljava/util/List;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_paths);
				GC.KeepAlive (paths);
			}
		}

	}
}
