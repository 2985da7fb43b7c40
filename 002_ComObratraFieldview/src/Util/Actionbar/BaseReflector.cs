/*
 * Exposes an abstract Java class to C# through Xamarin.Android bindings, so that managed code can
 * call its Java methods and Java can call managed overrides. Calls from C# go through _members,
 * which finds each Java method by name and JNI signature and invokes it on the Java peer object.
 * Calls from Java arrive at the static n_ functions, which the Get...Handler methods named in the
 * Register attributes supply. Each of these looks up the managed object for the incoming handle,
 * calls the C# member, and converts any result back to a local JNI reference. BaseReflectorInvoker
 * is a concrete subclass whose overrides call the abstract Java methods directly on an existing
 * Java instance.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Java.Interop;
using Android.Runtime;

namespace Com.Obratra.Fieldview.Util.Actionbar {
	[global::Android.Runtime.Register ("com/obratra/fieldview/util/actionbar/BaseReflector", DoNotGenerateAcw=true)]
	public abstract class BaseReflector : global::Java.Lang.Object
	{
		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.actionbar']/class[@name='BaseReflector']/method[@name='getHomeButton' and count(parameter)=0]"
		public abstract global::Android.Views.View HomeButton {
			[Register ("getHomeButton", "()Landroid/view/View;", "GetGetHomeButtonHandler")]
			get;
		}

		/// <summary>
		/// The Get...Handler methods fill these cached delegates on first request, so each
		/// marshalling delegate is created once and then reused.
		/// </summary>
		static Delegate cb_getActionBarView;

		static Delegate cb_getHomeButton;

		static Delegate cb_showcaseActionItem_I;

		/// <summary>
		/// Handle of the Java class reference that _members holds for this binding.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected BaseReflector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.util.actionbar']/class[@name='BaseReflector']/constructor[@name='BaseReflector' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BaseReflector () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when this instance already has a handle attached.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// Passing GetType() lets a managed subclass get its matching Java type. SetHandle
				// takes ownership of the returned local reference (TransferLocalRef), and then
				// FinishCreateInstance completes construction with the no-argument signature.
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		static Delegate GetGetActionBarViewHandler ()
		{
			// Built on the first call; later calls return the same delegate.
			if (cb_getActionBarView == null)
				cb_getActionBarView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetActionBarView);
			return cb_getActionBarView;
		}

		static IntPtr n_GetActionBarView (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the incoming handle belongs to the JNI caller.
			// ToLocalJniHandle gives Java a new local reference to the managed result.
			global::Com.Obratra.Fieldview.Util.Actionbar.BaseReflector __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.Actionbar.BaseReflector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ActionBarView);
		}

		public virtual unsafe global::Android.Views.IViewParent ActionBarView {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.actionbar']/class[@name='BaseReflector']/method[@name='getActionBarView' and count(parameter)=0]"
			[Register ("getActionBarView", "()Landroid/view/ViewParent;", "GetGetActionBarViewHandler")]
			get {
				const string __id = "getActionBarView.()Landroid/view/ViewParent;";

				// Virtual dispatch, so a Java override of getActionBarView runs if one exists.
				// GetObject then owns the returned local reference through TransferLocalRef.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Views.IViewParent> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetHomeButtonHandler ()
		{
			if (cb_getHomeButton == null)
				cb_getHomeButton = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHomeButton);
			return cb_getHomeButton;
		}

		static IntPtr n_GetHomeButton (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Util.Actionbar.BaseReflector __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.Actionbar.BaseReflector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.HomeButton);
		}

		static Delegate GetShowcaseActionItem_IHandler ()
		{
			if (cb_showcaseActionItem_I == null)
				cb_showcaseActionItem_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_ShowcaseActionItem_I);
			return cb_showcaseActionItem_I;
		}

		/// <summary>
		/// The int from Java reaches the managed override unchanged.
		/// </summary>
		static void n_ShowcaseActionItem_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Com.Obratra.Fieldview.Util.Actionbar.BaseReflector __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.Actionbar.BaseReflector> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ShowcaseActionItem (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.actionbar']/class[@name='BaseReflector']/method[@name='showcaseActionItem' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("showcaseActionItem", "(I)V", "GetShowcaseActionItem_IHandler")]
		public abstract void ShowcaseActionItem (int p0);

		/// <summary>
		/// Ties the JNI class name to this managed type; every method lookup and the class handle
		/// above come from this instance.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/util/actionbar/BaseReflector", typeof (global::Com.Obratra.Fieldview.Util.Actionbar.BaseReflector));

	}

	[global::Android.Runtime.Register ("com/obratra/fieldview/util/actionbar/BaseReflector", DoNotGenerateAcw=true)]
	internal class BaseReflectorInvoker : BaseReflector {

		/// <summary>
		/// Wraps an existing Java object handle, with ownership set by transfer.
		/// </summary>
		public BaseReflectorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public override unsafe global::Android.Views.View HomeButton {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.actionbar']/class[@name='BaseReflector']/method[@name='getHomeButton' and count(parameter)=0]"
			[Register ("getHomeButton", "()Landroid/view/View;", "GetGetHomeButtonHandler")]
			get {
				const string __id = "getHomeButton.()Landroid/view/View;";

				// Invoked as abstract because BaseReflector declares getHomeButton without a body,
				// so the call is served by the Java object's concrete class.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.actionbar']/class[@name='BaseReflector']/method[@name='showcaseActionItem' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("showcaseActionItem", "(I)V", "GetShowcaseActionItem_IHandler")]
		public override unsafe void ShowcaseActionItem (int p0)
		{
			const string __id = "showcaseActionItem.(I)V";
			// A one-slot argument array on the stack carries the int to Java; it is valid only for
			// the duration of this call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Keyed on BaseReflectorInvoker so that ThresholdType and JniPeerMembers here report the
		/// invoker type rather than the abstract base.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/util/actionbar/BaseReflector", typeof (BaseReflectorInvoker));
	}
}
