/*
 * Managed view of the Java class SyncLogUtilResult, the object that SyncLogUtil.LoadFileIntoList
 * returns, pairing a 64-bit file position with a list of log items. Both properties are live
 * accessors over the Java instance fields: each get reads the field through JNI and each set
 * writes it. No copy is kept in C#, so a change made on either side is seen by the other.
 */
using System;
using System.Collections;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Util {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='SyncLogUtilResult']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/util/SyncLogUtilResult", DoNotGenerateAcw=true)]
	public class SyncLogUtilResult : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='SyncLogUtilResult']/field[@name='FilePosition']"
		[Register ("FilePosition")]
		public long FilePosition {
			get {
				// The J descriptor marks a Java long, so the full 64-bit value is read without
				// narrowing.
				long __v = _members.InstanceFields.GetInt64Value ("FilePosition.J", this);
				return __v;
			}
			set {
				_members.InstanceFields.SetValue ("FilePosition.J", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='SyncLogUtilResult']/field[@name='LogItemList']"
		[Register ("LogItemList")]
		public IList LogItemList {
			get {
				// The Java ArrayList field is wrapped as a JavaList over the same Java list
				// object, not copied, so adding to the returned IList changes the list the field
				// points to.
				return global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("LogItemList.Ljava/util/ArrayList;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// ToLocalJniHandle yields a local reference to a Java list for the value. It is
				// deleted in the finally block, after the field has taken its own reference.
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("LogItemList.Ljava/util/ArrayList;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lets the runtime wrap an existing Java instance, such as the one LoadFileIntoList
		/// returns.
		/// </summary>
		protected SyncLogUtilResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='SyncLogUtilResult']/constructor[@name='SyncLogUtilResult' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SyncLogUtilResult () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound to this peer, so a second one is
			// not made.
			if (Handle != IntPtr.Zero)
				return;

			try {
					// Creates the Java object, hands its local reference to SetHandle, then
					// finishes construction through the no-argument Java constructor.
					global::Java.Interop.JniObjectReference peerReference = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (peerReference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Lookup table through which both field accessors and the constructor resolve their JNI
		/// IDs.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/util/SyncLogUtilResult", typeof (SyncLogUtilResult));
	}
}
