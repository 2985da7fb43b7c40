/*
 * Wraps a Java class's static methods for .NET callers, passing a Uri, a .NET string or nothing,
 * and returning a .NET string or an ObjectSqlQuery wrapper. String arguments are copied into new
 * local Java strings, which are freed in finally blocks once the call ends. A Java name is reached
 * through one shared lookup keyed by name and signature, so the property and the method that share
 * a Java name are kept apart by signature alone.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Provider.Sql
{
	[Register ("com/obratra/fieldview/provider/sql/ClipboardSql", DoNotGenerateAcw=true)]
	public class ClipboardSql : global::Java.Lang.Object
	{

		/// <summary>
		/// Lookup for this class shared by all members. Each "name.signature" key selects exactly
		/// one Java overload.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/provider/sql/ClipboardSql", typeof (ClipboardSql));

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

		protected ClipboardSql (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}




		[Register (".ctor", "()V", "")]
		public unsafe ClipboardSql () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java ()V constructor only after SetHandle has bound the new object to this
			// peer.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		public static unsafe string ClipboardItemList {
			[Register ("getClipboardItemList", "()Ljava/lang/String;", "")]
			get {
				// Reaches the Java getClipboardItemList with signature ()Ljava/lang/String;.
				// GetClipboardItemList below reaches the same Java name with a String argument,
				// and only the signature in the key separates the two.
				return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getClipboardItemList.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("createClipboardTable", "()Ljava/lang/String;", "")]
		public static unsafe string CreateClipboardTable ()
		{
			// A method instead of a property, but the call is the same: no arguments and a String
			// result.
			return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("createClipboardTable.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("deleteClipboardItemFromTaskId", "(Ljava/lang/String;)Lcom/obratra/fieldview/provider/sql/ObjectSqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.ObjectSqlQuery DeleteClipboardItemFromTaskId (string? taskId)
		{
			// NewString makes a Java copy of taskId as a local reference. A null taskId gives
			// IntPtr.Zero, so Java receives null.
			IntPtr native_taskId = JNIEnv.NewString (taskId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_taskId);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("deleteClipboardItemFromTaskId.(Ljava/lang/String;)Lcom/obratra/fieldview/provider/sql/ObjectSqlQuery;", __args);
				// Unlike the Uri calls in this document, which return SqlQuery or strings, this
				// one returns an ObjectSqlQuery wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.ObjectSqlQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the local Java string even if the call throws. Otherwise each call would
				// hold a slot in the limited local reference table until control returns to Java.
				JNIEnv.DeleteLocalRef (native_taskId);
			}
		}

		[Register ("getClipboardItem", "(Landroid/net/Uri;)Ljava/lang/String;", "")]
		public static unsafe string GetClipboardItem (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getClipboardItem.(Landroid/net/Uri;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (uri);
			}
		}

		[Register ("getClipboardItemList", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetClipboardItemList (string? whereClause)
		{
			// whereClause is passed to Java as text with no change or checking on this side.
			IntPtr native_whereClause = JNIEnv.NewString (whereClause);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_whereClause);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getClipboardItemList.(Ljava/lang/String;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_whereClause);
			}
		}

	}
}
