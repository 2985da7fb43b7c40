/*
 * Exposes a Java class holding a table name constant and one static getter that returns a string.
 * The getter makes a new Java call on every read.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Provider.Sql
{
	[Register ("com/obratra/fieldview/provider/sql/DeviceSql", DoNotGenerateAcw=true)]
	public class DeviceSql : global::Java.Lang.Object
	{

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/provider/sql/DeviceSql", typeof (DeviceSql));
		/// <summary>
		/// Bound to the Java field REQUIRED_TABLE. As a C# const, the value is copied into every
		/// caller at compile time, so changing it requires rebuilding those callers.
		/// </summary>
		[Register ("REQUIRED_TABLE")]
		public const string RequiredTable = (string)"tbl_DVC_Device";

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected DeviceSql (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}




		[Register (".ctor", "()V", "")]
		public unsafe DeviceSql () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		public static unsafe string Device {
			[Register ("getDevice", "()Ljava/lang/String;", "")]
			get {
				// ()Ljava/lang/String; means no arguments and a String result. The result is
				// copied into .NET, the local reference is deleted, and a Java null becomes a .NET
				// null.
				return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getDevice.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
