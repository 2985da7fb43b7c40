/*
 * Gives .NET code a managed peer for a Java object that carries one long element id. Constructing
 * from C# creates the Java object through JNI and takes ownership of its handle. Reading ElementId
 * calls the Java getter through the shared _members table. The static n_GetElementId callback
 * works in the opposite direction: Java can reach the managed property through it, so an override
 * in a managed subclass supplies the value Java sees.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Model {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='AssetFormAction']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/model/AssetFormAction", DoNotGenerateAcw=true)]
	public class AssetFormAction : global::Java.Lang.Object {


		/// <summary>
		/// Cached delegate for the getElementId callback. It stays null until
		/// GetGetElementIdHandler first builds it, and later calls reuse it.
		/// </summary>
		static Delegate? cb_getElementId;
#pragma warning disable 0169
		static Delegate GetGetElementIdHandler ()
		{
			if (cb_getElementId == null)
				cb_getElementId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetElementId);
			return cb_getElementId;
		}

		/// <summary>
		/// Finds the existing managed peer without taking over the caller's reference
		/// (DoNotTransfer), then reads the virtual property, so a subclass override decides the
		/// returned long.
		/// </summary>
		static long n_GetElementId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<AssetFormAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ElementId;
		}
#pragma warning restore 0169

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

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		protected AssetFormAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='AssetFormAction']/constructor[@name='AssetFormAction' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register (".ctor", "(J)V", "")]
		public unsafe AssetFormAction (long elementId)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists, as when Java started the
			// construction, so a second Java instance must not be created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(J)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (elementId);
			// The signature (J)V selects the Java constructor taking one long. SetHandle takes the
			// returned local reference before FinishCreateInstance completes construction on this
			// peer.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='AssetFormAction']/method[@name='getElementId' and count(parameter)=0]"
		public virtual unsafe long ElementId {
			// The getter invokes Java virtually, so a Java subclass's getElementId result is
			// returned. The Register attribute links it to GetGetElementIdHandler for calls coming
			// from Java.
			[Register ("getElementId", "()J", "GetGetElementIdHandler")]
			get {
				const string __id = "getElementId.()J";

				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// One member table per class, keyed by the JNI class path. Every accessor, class_ref,
		/// ThresholdClass and ThresholdType read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/AssetFormAction", typeof (AssetFormAction));
	}
}
