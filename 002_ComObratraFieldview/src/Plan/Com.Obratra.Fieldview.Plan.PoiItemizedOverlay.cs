/*
 * Wraps a Java overlay that collects PoiIcon items. AddPoiIcon passes an icon's Java handle to
 * Java addPoiIcon, and Clear calls Java clear, so the collection lives only on the Java side. Both
 * methods are virtual and have n_ handlers with lazily cached delegates, so Java can reach
 * overrides in managed subclasses. The constructor must run before either call, since both target
 * the Java object behind Handle.
 */
using System;
using Android.Runtime;
using Android.Views;
using Java.Interop;
using IOnClickListener = Android.Content.IDialogInterfaceOnClickListener;


namespace Com.Obratra.Fieldview.Plan {
	/// <summary>
	/// <para>Packs a collection of PoiIcon instances into a single overlay. </para>
	/// </summary>
	/// <java-name>com/obratra/fieldview/plan/PoiItemizedOverlay</java-name>
	[global::Android.Runtime.Register ("com/obratra/fieldview/plan/PoiItemizedOverlay", DoNotGenerateAcw=true)]
	public partial class PoiItemizedOverlay : global::Java.Lang.Object {

		/// <summary>
		/// Callback delegate for addPoiIcon, created on the first call to the factory below and
		/// then reused.
		/// </summary>
		static Delegate? cb_addPoiIcon_Lcom_obratra_fieldview_plan_PoiIcon_;
#pragma warning disable 0169
		static Delegate GetAddPoiIcon_Lcom_obratra_fieldview_plan_PoiIcon_Handler ()
		{
			if (cb_addPoiIcon_Lcom_obratra_fieldview_plan_PoiIcon_ is null)
				cb_addPoiIcon_Lcom_obratra_fieldview_plan_PoiIcon_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddPoiIcon_Lcom_obratra_fieldview_plan_PoiIcon_);
			return cb_addPoiIcon_Lcom_obratra_fieldview_plan_PoiIcon_;
		}

		static void n_AddPoiIcon_Lcom_obratra_fieldview_plan_PoiIcon_ (IntPtr jnienv, IntPtr native__this, IntPtr native_poiIcon)
		{
			global::Com.Obratra.Fieldview.Plan.PoiItemizedOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Plan.PoiItemizedOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The icon reference belongs to the JNI frame, hence DoNotTransfer. If Java passes
			// null, a null PoiIcon reaches the override.
			global::Com.Obratra.Fieldview.Plan.PoiIcon? poiIcon = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Plan.PoiIcon> (native_poiIcon, JniHandleOwnership.DoNotTransfer);
			__this.AddPoiIcon (poiIcon);
		}
#pragma warning restore 0169

		static Delegate? cb_clear;
#pragma warning disable 0169
		static Delegate GetClearHandler ()
		{
			if (cb_clear is null)
				cb_clear = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Clear);
			return cb_clear;
		}

		/// <summary>
		/// Lets Java's clear reach a Clear override in a managed subclass; no arguments are
		/// converted.
		/// </summary>
		static void n_Clear (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Plan.PoiItemizedOverlay __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Plan.PoiItemizedOverlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Clear ();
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

		protected PoiItemizedOverlay (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/plan/PoiItemizedOverlay", typeof (PoiItemizedOverlay));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.plan']/class[@name='PoiItemizedOverlay']"
		[Register (".ctor", "()V", "")]
		public unsafe PoiItemizedOverlay () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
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

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.plan']/class[@name='PoiItemizedOverlay']/method[@name='addPoiIcon' and count(parameter)=1 and parameter[1][@type='com.obratra.fieldview.plan.PoiIcon']]"
		[Register ("addPoiIcon", "(Lcom/obratra/fieldview/plan/PoiIcon;)V", "GetAddPoiIcon_Lcom_obratra_fieldview_plan_PoiIcon_Handler")]
		public virtual unsafe void AddPoiIcon (global::Com.Obratra.Fieldview.Plan.PoiIcon? poiIcon)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the icon's existing handle, or IntPtr.Zero for null, instead of a new
				// reference, so no local reference needs deleting. KeepAlive in the finally block
				// keeps the handle valid for the duration of the call.
				__args [0] = new JniArgumentValue (poiIcon == null ? IntPtr.Zero : ((global::Java.Lang.Object) poiIcon).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addPoiIcon.(Lcom/obratra/fieldview/plan/PoiIcon;)V", this, __args);
			} finally {
				GC.KeepAlive (poiIcon);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.plan']/class[@name='PoiItemizedOverlay']/method[@name='clear' and count(parameter)=0]"
		[Register ("clear", "()V", "GetClearHandler")]
		public virtual unsafe void Clear ()
		{
			// Takes no arguments, so null is passed for the argument array. What happens to icons
			// already added depends entirely on the Java clear method.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("clear.()V", this, null);
		}

	}
}
