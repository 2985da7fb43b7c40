/*
 * Gives .NET code a managed peer for a Java object holding a long element id and a string
 * description. The two-argument constructor turns the description into a temporary Java string,
 * creates the Java object through JNI, and releases that temporary reference whether or not
 * creation succeeds. Both properties forward to the Java getters through the shared _members
 * table. The static n_ callbacks let Java read the managed properties, which is how overrides in
 * managed subclasses take effect. Strings cross as new Java strings toward Java and are read back
 * into .NET strings on return.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Model {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='AssetTaskAction']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/model/AssetTaskAction", DoNotGenerateAcw=true)]
	public class AssetTaskAction : global::Java.Lang.Object {


		/// <summary>
		/// Lazily built delegate for the getDescription callback. GetGetDescriptionHandler creates
		/// it on first request and reuses it afterwards.
		/// </summary>
		static Delegate? cb_getDescription;
#pragma warning disable 0169
		static Delegate GetGetDescriptionHandler ()
		{
			if (cb_getDescription == null)
				cb_getDescription = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDescription);
			return cb_getDescription;
		}

		/// <summary>
		/// Java expects a Java string back, so the managed Description, possibly from a subclass
		/// override, is converted with NewString, and that reference becomes the callback's return
		/// value.
		/// </summary>
		static IntPtr n_GetDescription (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<AssetTaskAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Description);
		}
#pragma warning restore 0169

		static Delegate? cb_getElementId;
#pragma warning disable 0169
		static Delegate GetGetElementIdHandler ()
		{
			if (cb_getElementId == null)
				cb_getElementId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetElementId);
			return cb_getElementId;
		}

		/// <summary>
		/// Same peer lookup as n_GetDescription. A long needs no conversion, so it is returned
		/// directly.
		/// </summary>
		static long n_GetElementId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<AssetTaskAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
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

		protected AssetTaskAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='AssetTaskAction']/constructor[@name='AssetTaskAction' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(JLjava/lang/String;)V", "")]
		public unsafe AssetTaskAction (long elementId, string? description)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java construction when this peer already has a handle, meaning the Java object
			// was created first.
			if (Handle != IntPtr.Zero)
				return;

			// The Java copy of description must live until the constructor has run, hence the
			// try/finally. DeleteLocalRef frees it even if creation throws, so repeated
			// construction does not accumulate local references.
			IntPtr native_description = JNIEnv.NewString (description);
			try {
				// In (JLjava/lang/String;)V, J is the long and Ljava/lang/String; is the String,
				// with a void return. Argument slots 0 and 1 must follow that order: elementId
				// first, then native_description.
				const string __id = "(JLjava/lang/String;)V";
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (elementId);
				__args [1] = new JniArgumentValue (native_description);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_description);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='AssetTaskAction']/method[@name='getDescription' and count(parameter)=0]"
		public virtual unsafe string? Description {
			// Calls the Java getter and converts its result to a .NET string. TransferLocalRef
			// lets GetString release the returned local reference once the text is read.
			[Register ("getDescription", "()Ljava/lang/String;", "GetGetDescriptionHandler")]
			get {
				const string __id = "getDescription.()Ljava/lang/String;";

				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='AssetTaskAction']/method[@name='getElementId' and count(parameter)=0]"
		public virtual unsafe long ElementId {
			// The long comes straight back from InvokeVirtualInt64Method, with no reference to
			// release.
			[Register ("getElementId", "()J", "GetGetElementIdHandler")]
			get {
				const string __id = "getElementId.()J";

				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Member table bound to the JNI class path. The __id strings used by the constructor and
		/// getters are resolved against it, so each name and signature must match the Java side
		/// exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/model/AssetTaskAction", typeof (AssetTaskAction));
	}
}
