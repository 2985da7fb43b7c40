/*
 * Gives .NET code one static Java call, which takes a Uri and returns a SqlQuery wrapper, along
 * with the two constructors needed to wrap an existing Java object or create a new one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Provider.Sql
{
	[Register ("com/obratra/fieldview/provider/sql/CommentSql", DoNotGenerateAcw=true)]
	public class CommentSql : global::Java.Lang.Object
	{

		/// <summary>
		/// Per-type lookup that resolves the Java class and the getComments method from their JNI
		/// names.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/provider/sql/CommentSql", typeof (CommentSql));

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

		protected CommentSql (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}




		[Register (".ctor", "()V", "")]
		public unsafe CommentSql () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already attached, so a second one is not
			// created.
			if (Handle != IntPtr.Zero)
				return;

			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[Register ("getComments", "(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery GetComments (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null uri is sent as IntPtr.Zero, which Java receives as null.
				__args [0] = new JniArgumentValue (uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getComments.(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", __args);
				// A Java null result becomes a .NET null; otherwise GetObject returns the managed
				// SqlQuery peer for that Java object.
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps uri reachable until Java has returned.
				GC.KeepAlive (uri);
			}
		}

	}
}
