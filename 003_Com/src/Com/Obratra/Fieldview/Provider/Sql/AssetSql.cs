/*
 * Exposes the static members of a Java class to .NET as thin JNI calls. Each member packs its
 * arguments, calls one static Java method through the shared _members lookup, and turns the
 * returned Java reference into a .NET string or a SqlQuery wrapper. Apart from _members, no
 * managed state is kept, so members can be called in any order and without an instance. A null Uri
 * reaches Java as null, and a Java null comes back as a .NET null.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Provider.Sql
{
	/// <summary>
	/// Register binds this managed type to the Java class name. DoNotGenerateAcw=true tells the
	/// Android build not to emit a Java-side wrapper, because the existing Java class is the peer
	/// itself.
	/// </summary>
	[Register ("com/obratra/fieldview/provider/sql/AssetSql", DoNotGenerateAcw=true)]
	public class AssetSql : global::Java.Lang.Object
	{

		/// <summary>
		/// One JNI lookup per type, shared by every member here. The Java class and each method are
		/// found by the exact strings passed in, so a mismatched name or signature only fails at
		/// run time, on the first call that uses it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/provider/sql/AssetSql", typeof (AssetSql));

		/// <summary>
		/// Raw JNI handle of the Java class. It is declared new to hide the base class_ref, so code
		/// in this assembly gets this class rather than java.lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this tells the Java.Lang.Object base which Java class and
		/// managed type mark the bound boundary. A managed subclass whose GetType() differs is
		/// treated as derived when calls are dispatched.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an already existing Java object of this class, for example
		/// when GetObject meets one. transfer says how the passed reference is owned.
		/// </summary>
		protected AssetSql (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}




		/// <summary>
		/// Creates a new Java instance through its no-argument constructor ()V. The base call
		/// starts with a zero handle so that the steps below can attach the real object.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe AssetSql () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle here means a Java object is already attached to this peer. Creating
			// another would leave two Java objects for one managed object.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is used instead of typeof(AssetSql) so that a managed subclass gets its
			// own Java class allocated.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef hands the new local reference to this object, which keeps its own
			// reference and releases the local one.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java ()V constructor on the allocated object. This comes after SetHandle so
			// the object is already tied to this managed peer when the constructor body runs.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		public static unsafe string ElementClassificationFilter {
			[Register ("getElementClassificationFilter", "()Ljava/lang/String;", "")]
			get {
				// The signature ()Ljava/lang/String; means no arguments and a String result.
				// GetString copies the text into a .NET string, and with TransferLocalRef it
				// deletes the local reference afterwards, so repeated reads do not pile up
				// references.
				return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getElementClassificationFilter.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public static unsafe string ElementClassificationList {
			[Register ("getElementClassificationList", "()Ljava/lang/String;", "")]
			get {
				// Nothing is cached on the managed side, so each read is a separate Java call.
				return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getElementClassificationList.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public static unsafe string NewAssetIdFromPool {
			[Register ("getNewAssetIdFromPool", "()Ljava/lang/String;", "")]
			get {
				// This is a property read, but each read still makes a Java call; storing the
				// value locally avoids calling again.
				return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getNewAssetIdFromPool.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("buildElementTree", "(Landroid/net/Uri;)Ljava/lang/String;", "")]
		public static unsafe string BuildElementTree (global::Android.Net.Uri? uri)
		{
			// The try/finally ensures KeepAlive runs even if the Java call throws.
			try {
				// One stack slot per Java argument; this method has one, so the array has length
				// 1, with no heap allocation.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Only the raw handle goes into the slot. A null uri becomes IntPtr.Zero, which
				// Java receives as null.
				__args [0] = new JniArgumentValue (uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				// The key is the Java name, a dot and the JNI signature: here one android.net.Uri
				// in and a String out. It must match the Java method exactly.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("buildElementTree.(Landroid/net/Uri;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the uri wrapper reachable until the call has returned. Only its raw handle
				// is on the stack, so otherwise the collector could release the handle while Java
				// is still using it.
				GC.KeepAlive (uri);
			}
		}

		[Register ("checkDuplicateBarcode", "(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery CheckDuplicateBarcode (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("checkDuplicateBarcode.(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", __args);
				// GetObject returns the managed peer already registered for that Java object, or
				// builds a new SqlQuery wrapper through its handle constructor. It returns null
				// when Java returned null.
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (uri);
			}
		}

		[Register ("checkDuplicateDescription", "(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery CheckDuplicateDescription (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				// Same one-Uri call shape as CheckDuplicateBarcode, differing only in the Java
				// method named by the key.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("checkDuplicateDescription.(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (uri);
			}
		}

		[Register ("doesBarcodeBelongToAnElement", "(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery DoesBarcodeBelongToAnElement (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				// Returns a SqlQuery wrapper rather than a string, so the caller gets a Java
				// object it can use further.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("doesBarcodeBelongToAnElement.(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (uri);
			}
		}

		[Register ("getAsset", "(Landroid/net/Uri;)Ljava/lang/String;", "")]
		public static unsafe string GetAsset (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				// The string result is returned to the caller unchanged, and a Java null becomes a
				// .NET null.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getAsset.(Landroid/net/Uri;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (uri);
			}
		}

		[Register ("getAssetForms", "(Landroid/net/Uri;)Ljava/lang/String;", "")]
		public static unsafe string GetAssetForms (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				// Follows the same marshalling as GetAsset; only the Java method called differs.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getAssetForms.(Landroid/net/Uri;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (uri);
			}
		}

		[Register ("getAssetTasks", "(Landroid/net/Uri;)Ljava/lang/String;", "")]
		public static unsafe string GetAssetTasks (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				// The result arrives as one string, and any structure in it is left to the caller
				// to read.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getAssetTasks.(Landroid/net/Uri;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (uri);
			}
		}

		[Register ("getAssetsForParentElement", "(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", "")]
		public static unsafe global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery GetAssetsForParentElement (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				// One of four methods here that return a SqlQuery wrapper instead of text.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getAssetsForParentElement.(Landroid/net/Uri;)Lcom/obratra/fieldview/provider/sql/SqlQuery;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Sql.SqlQuery> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (uri);
			}
		}

		[Register ("getElementPath", "(Landroid/net/Uri;)Ljava/lang/String;", "")]
		public static unsafe string GetElementPath (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				// Copies the Java result into a .NET string before the local reference is deleted,
				// so the returned string stays valid after the call.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getElementPath.(Landroid/net/Uri;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (uri);
			}
		}

		[Register ("getMaxSortOrderForParentElement", "(Landroid/net/Uri;)Ljava/lang/String;", "")]
		public static unsafe string GetMaxSortOrderForParentElement (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				// The result is a string, not a number. Any numeric parsing is left to the caller.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getMaxSortOrderForParentElement.(Landroid/net/Uri;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (uri);
			}
		}

		[Register ("getParentLocationOfAsset", "(Landroid/net/Uri;)Ljava/lang/String;", "")]
		public static unsafe string GetParentLocationOfAsset (global::Android.Net.Uri? uri)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (uri == null ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				// Last of the Uri-to-String calls. Like every member here, it keeps no state
				// between calls.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getParentLocationOfAsset.(Landroid/net/Uri;)Ljava/lang/String;", __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (uri);
			}
		}

	}
}
