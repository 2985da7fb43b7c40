/*
 * Binds the abstract Java class com/obratra/fieldview/util/BaseOvernightSyncUtil so a managed
 * subclass can implement ScheduleOvernightSyncs and OpenQAScreen. Java calls into the subclass
 * through two static n_ bridges. Each bridge is reached by a connector delegate that is created on
 * first request and cached in a static field. The bridge maps the raw JNI this, plus a Context
 * handle where there is one, to managed wrappers before calling the abstract member.
 */
using System;
using Android.Runtime;
using Java.Interop;

#nullable restore
#pragma warning disable 1591

	namespace Com.Obratra.Fieldview.Util {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='BaseOvernightSyncUtil']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/util/BaseOvernightSyncUtil", DoNotGenerateAcw=true)]
	public abstract class BaseOvernightSyncUtil : global::Java.Lang.Object {
		/// <summary>
		/// JNI handle of the Java class. It hides the inherited member of the same name for code in
		/// this assembly.
		/// </summary>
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
		/// Wraps an existing Java object, passing the ownership mode through to the base class.
		/// </summary>
		protected BaseOvernightSyncUtil (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Method lookup for this class by its exact JNI name. The properties above all read from
		/// it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/obratra/fieldview/util/BaseOvernightSyncUtil", typeof (BaseOvernightSyncUtil));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='BaseOvernightSyncUtil']/constructor[@name='BaseOvernightSyncUtil' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BaseOvernightSyncUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An existing binding means a Java object already exists, so no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			// Creates or allocates the Java object, adopts its local reference, then runs the
			// no-argument constructor. The managed object is therefore bound before Java
			// constructor code can call back.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='BaseOvernightSyncUtil']/method[@name='OpenQAScreen' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register ("OpenQAScreen", "(Landroid/content/Context;)V", "GetOpenQAScreen_Landroid_content_Context_Handler")]
		public abstract unsafe void OpenQAScreen (global::Android.Content.Context? p0);

		/// <summary>
		/// Cached connector for ScheduleOvernightSyncs, built on first request by the handler
		/// below.
		/// </summary>
		static Delegate? cb_ScheduleOvernightSyncs;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='BaseOvernightSyncUtil']/method[@name='ScheduleOvernightSyncs' and count(parameter)=0]"
		[global::Android.Runtime.Register ("ScheduleOvernightSyncs", "()V", "GetScheduleOvernightSyncsHandler")]
		public abstract unsafe void ScheduleOvernightSyncs ();
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate once and returns the same instance on later calls.
		/// </summary>
		static Delegate GetScheduleOvernightSyncsHandler ()
		{
			if (cb_ScheduleOvernightSyncs == null)
				cb_ScheduleOvernightSyncs = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ScheduleOvernightSyncs);
			return cb_ScheduleOvernightSyncs;
		}

		/// <summary>
		/// Java entry point. It resolves the managed object for the Java this, borrowing the
		/// reference, and calls the subclass implementation.
		/// </summary>
		static void n_ScheduleOvernightSyncs (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Obratra.Fieldview.Util.BaseOvernightSyncUtil __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.BaseOvernightSyncUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ScheduleOvernightSyncs ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached connector for OpenQAScreen, whose marshal type takes one object reference and
		/// returns nothing.
		/// </summary>
		static Delegate? cb_OpenQAScreen_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetOpenQAScreen_Landroid_content_Context_Handler ()
		{
			if (cb_OpenQAScreen_Landroid_content_Context_ == null)
				cb_OpenQAScreen_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OpenQAScreen_Landroid_content_Context_);
			return cb_OpenQAScreen_Landroid_content_Context_;
		}

		static void n_OpenQAScreen_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Obratra.Fieldview.Util.BaseOvernightSyncUtil __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.BaseOvernightSyncUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Maps the Java Context handle to its managed wrapper without taking ownership. A Java
			// null yields null despite the ! mark.
			global::Android.Content.Context? p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// Calls the subclass implementation, which may therefore receive a null Context.
			__this.OpenQAScreen (p0!);
		}
#pragma warning restore 0169
	}

#pragma warning restore 1591
}
