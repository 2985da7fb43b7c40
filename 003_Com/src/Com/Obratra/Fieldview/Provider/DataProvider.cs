/*
 * Binds an abstract Java ContentProvider subclass so .NET code can both call it and subclass it.
 * Each provider method has three parts: a cached delegate field, a Get...Handler method named in
 * the Register attribute, and an n_ method. The runtime uses the handler when Java calls a method
 * that a managed subclass overrides, and the n_ method turns the JNI handles into managed values
 * before calling the managed override. Calls in the other direction marshal arguments to JNI
 * values and invoke the Java method. In finally they release the local references they created and
 * keep the passed wrappers alive. The two static properties call Java static methods that take no
 * arguments.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Provider {

	[global::Android.Runtime.Register ("com/obratra/fieldview/provider/DataProvider", DoNotGenerateAcw=true)]
	public abstract partial class DataProvider : global::Android.Content.ContentProvider {

		/// <summary>
		/// One peer table for the Java provider class; instance calls, static calls and the class
		/// handle all go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/provider/DataProvider", typeof (DataProvider));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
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
		/// Wraps an existing Java provider object rather than creating one; the runtime uses it
		/// when a Java reference needs a managed wrapper.
		/// </summary>
		protected DataProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates the Java object through its no-argument constructor, for this wrapper or for a
		/// managed subclass.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe DataProvider () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A bound handle means a Java object already exists for this wrapper, and a second one
			// must not be made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Casting to object calls System.Object.GetType, giving the runtime type, rather
				// than this class's GetType(Uri). Creation is therefore based on the most derived
				// managed type. SetHandle attaches the new reference before FinishCreateInstance
				// completes construction.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Each read calls the static Java isDatabaseOnline; the value is not cached here.
		/// </summary>
		public static unsafe bool DatabaseOnline {
			[Register ("isDatabaseOnline", "()Z", "")]
			get {
				const string __id = "isDatabaseOnline.()Z";
				try {
					return _members.StaticMethods.InvokeBooleanMethod (__id, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Each read calls the static Java getNullSafeCursor and wraps the result as an ICursor,
		/// taking over the returned local reference.
		/// </summary>
		public static unsafe global::Android.Database.ICursor? NullSafeCursor {
			[Register ("getNullSafeCursor", "()Landroid/database/Cursor;", "")]
			get {
				const string __id = "getNullSafeCursor.()Landroid/database/Cursor;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return global::Java.Lang.Object.GetObject<global::Android.Database.ICursor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate for onCreate calls from Java, built on first request and shared by all
		/// instances.
		/// </summary>
		static Delegate? cb_onCreate;
#pragma warning disable 0169
		/// <summary>
		/// Found by the name in the Register attribute on OnCreate; renaming either one breaks the
		/// callback from Java.
		/// </summary>
		static Delegate GetOnCreateHandler ()
		{
			if (cb_onCreate == null)
				cb_onCreate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_OnCreate);
			return cb_onCreate;
		}

		/// <summary>
		/// Entry point when Java calls onCreate. It looks up the managed wrapper without taking
		/// over the reference and runs OnCreate, which is the managed subclass's override when one
		/// exists.
		/// </summary>
		static bool n_OnCreate (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.OnCreate ();
		}
#pragma warning restore 0169

		[Register ("onCreate", "()Z", "GetOnCreateHandler")]
		public override unsafe bool OnCreate ()
		{
			const string __id = "onCreate.()Z";
			try {
				// Invokes the Java onCreate through the peer table; a managed override that calls
				// base.OnCreate reaches this call.
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for query calls from Java; the field name spells out the Java parameter
		/// types of the query signature.
		/// </summary>
		static Delegate? cb_query_Landroid_net_Uri__Ljava_lang_String_Ljava_lang_String__Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetQuery_Landroid_net_Uri__Ljava_lang_String_Ljava_lang_String__Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_query_Landroid_net_Uri__Ljava_lang_String_Ljava_lang_String__Ljava_lang_String_Ljava_lang_String_ == null)
				cb_query_Landroid_net_Uri__Ljava_lang_String_Ljava_lang_String__Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_L) n_Query_Landroid_net_Uri__Ljava_lang_String_Ljava_lang_String__Ljava_lang_String_Ljava_lang_String_);
			return cb_query_Landroid_net_Uri__Ljava_lang_String_Ljava_lang_String__Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-.NET path for query. Each handle is converted without taking ownership, since
		/// those references belong to the Java caller. The managed Query result then goes back as a
		/// new local reference.
		/// </summary>
		static IntPtr n_Query_Landroid_net_Uri__Ljava_lang_String_Ljava_lang_String__Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_uri, IntPtr native_projection, IntPtr native_selection, IntPtr native_selectionArgs, IntPtr native_sortOrder)
		{
			var __this = global::Java.Lang.Object.GetObject<DataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var uri = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_uri, JniHandleOwnership.DoNotTransfer);
			// GetArray copies into a new managed array, and this path writes nothing back, so
			// changes the override makes to projection or selectionArgs do not reach the Java
			// arrays.
			var projection = (string[]) JNIEnv.GetArray (native_projection, JniHandleOwnership.DoNotTransfer, typeof (string));
			var selection = JNIEnv.GetString (native_selection, JniHandleOwnership.DoNotTransfer);
			var selectionArgs = (string[]) JNIEnv.GetArray (native_selectionArgs, JniHandleOwnership.DoNotTransfer, typeof (string));
			var sortOrder = JNIEnv.GetString (native_sortOrder, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle produces a new local reference to the cursor's Java object, which
			// is what the JNI return expects.
			return JNIEnv.ToLocalJniHandle (__this.Query (uri, projection, selection, selectionArgs, sortOrder));
		}
#pragma warning restore 0169

		[Register ("query", "(Landroid/net/Uri;[Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;Ljava/lang/String;)Landroid/database/Cursor;", "GetQuery_Landroid_net_Uri__Ljava_lang_String_Ljava_lang_String__Ljava_lang_String_Ljava_lang_String_Handler")]
		public override unsafe global::Android.Database.ICursor? Query (global::Android.Net.Uri? uri, string[]? projection, string? selection, string[]? selectionArgs, string? sortOrder)
		{
			const string __id = "query.(Landroid/net/Uri;[Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;Ljava/lang/String;)Landroid/database/Cursor;";
			// Strings and arrays become new Java local references before the call. All of them are
			// handled in finally, so they are released even when the Java call throws.
			IntPtr native_projection = JNIEnv.NewArray (projection);
			IntPtr native_selection = JNIEnv.NewString (selection);
			IntPtr native_selectionArgs = JNIEnv.NewArray (selectionArgs);
			IntPtr native_sortOrder = JNIEnv.NewString (sortOrder);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// A null Uri is passed as a null Java reference. Otherwise the wrapper's own
				// handle is passed, not a new reference, so it is not deleted afterwards.
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				__args [1] = new JniArgumentValue (native_projection);
				__args [2] = new JniArgumentValue (native_selection);
				__args [3] = new JniArgumentValue (native_selectionArgs);
				__args [4] = new JniArgumentValue (native_sortOrder);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Takes over the returned local reference; a null cursor from Java gives null.
				return global::Java.Lang.Object.GetObject<global::Android.Database.ICursor> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the Uri wrapper, and with it the handle passed to Java, from being
				// collected before the call returns.
				global::System.GC.KeepAlive (uri);
				// CopyArray writes the Java array's elements back into the managed array, so edits
				// made on the Java side reach the caller; only after that is the reference
				// deleted. When projection is null, this step is skipped.
				if (projection != null) {
								JNIEnv.CopyArray (native_projection, projection);
								JNIEnv.DeleteLocalRef (native_projection);
							}
				// String references are deleted without a copy-back step, since a string's
				// contents cannot be written back into the caller's value.
				JNIEnv.DeleteLocalRef (native_selection);
				if (selectionArgs != null) {
								JNIEnv.CopyArray (native_selectionArgs, selectionArgs);
								JNIEnv.DeleteLocalRef (native_selectionArgs);
							}
				JNIEnv.DeleteLocalRef (native_sortOrder);
			}
		}

		/// <summary>
		/// Cached delegate for getType calls from Java.
		/// </summary>
		static Delegate? cb_getType_Landroid_net_Uri_;
#pragma warning disable 0169
		static Delegate GetGetType_Landroid_net_Uri_Handler ()
		{
			if (cb_getType_Landroid_net_Uri_ == null)
				cb_getType_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetType_Landroid_net_Uri_);
			return cb_getType_Landroid_net_Uri_;
		}

		/// <summary>
		/// Handles Java calls to getType. It wraps the Uri without taking ownership, calls the
		/// managed GetType(Uri) and returns the string as a new Java string.
		/// </summary>
		static IntPtr n_GetType_Landroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, IntPtr native_uri)
		{
			var __this = global::Java.Lang.Object.GetObject<DataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var uri = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_uri, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.GetType (uri));
		}
#pragma warning restore 0169

		/// <summary>
		/// This overload takes a Uri and returns the provider's type string for it. It is separate
		/// from the parameterless System.Object.GetType.
		/// </summary>
		[Register ("getType", "(Landroid/net/Uri;)Ljava/lang/String;", "GetGetType_Landroid_net_Uri_Handler")]
		public override unsafe string? GetType (global::Android.Net.Uri? uri)
		{
			const string __id = "getType.(Landroid/net/Uri;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned Java string is copied into a managed string and its local reference
				// is released; null stays null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
			}
		}

		/// <summary>
		/// Cached delegate for insert calls from Java.
		/// </summary>
		static Delegate? cb_insert_Landroid_net_Uri_Landroid_content_ContentValues_;
#pragma warning disable 0169
		static Delegate GetInsert_Landroid_net_Uri_Landroid_content_ContentValues_Handler ()
		{
			if (cb_insert_Landroid_net_Uri_Landroid_content_ContentValues_ == null)
				cb_insert_Landroid_net_Uri_Landroid_content_ContentValues_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Insert_Landroid_net_Uri_Landroid_content_ContentValues_);
			return cb_insert_Landroid_net_Uri_Landroid_content_ContentValues_;
		}

		/// <summary>
		/// Both arguments are wrapped without taking ownership. The Uri returned by the managed
		/// Insert goes back to Java as a new local reference.
		/// </summary>
		static IntPtr n_Insert_Landroid_net_Uri_Landroid_content_ContentValues_ (IntPtr jnienv, IntPtr native__this, IntPtr native_uri, IntPtr native_values)
		{
			var __this = global::Java.Lang.Object.GetObject<DataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var uri = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_uri, JniHandleOwnership.DoNotTransfer);
			var values = global::Java.Lang.Object.GetObject<global::Android.Content.ContentValues> (native_values, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Insert (uri, values));
		}
#pragma warning restore 0169

		[Register ("insert", "(Landroid/net/Uri;Landroid/content/ContentValues;)Landroid/net/Uri;", "GetInsert_Landroid_net_Uri_Landroid_content_ContentValues_Handler")]
		public override unsafe global::Android.Net.Uri? Insert (global::Android.Net.Uri? uri, global::Android.Content.ContentValues? values)
		{
			const string __id = "insert.(Landroid/net/Uri;Landroid/content/ContentValues;)Landroid/net/Uri;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				// ContentValues, like the Uri, passes its existing wrapper handle, and both are
				// kept alive in finally until Java returns.
				__args [1] = new JniArgumentValue ((values == null) ? IntPtr.Zero : ((global::Java.Lang.Object) values).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned Uri and takes over its local reference; a null result gives
				// null.
				return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uri);
				global::System.GC.KeepAlive (values);
			}
		}

		/// <summary>
		/// Cached delegate for delete calls from Java.
		/// </summary>
		static Delegate? cb_delete_Landroid_net_Uri_Ljava_lang_String__Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetDelete_Landroid_net_Uri_Ljava_lang_String__Ljava_lang_String_Handler ()
		{
			if (cb_delete_Landroid_net_Uri_Ljava_lang_String__Ljava_lang_String_ == null)
				cb_delete_Landroid_net_Uri_Ljava_lang_String__Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_I) n_Delete_Landroid_net_Uri_Ljava_lang_String__Ljava_lang_String_);
			return cb_delete_Landroid_net_Uri_Ljava_lang_String__Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the selection and its argument array to managed copies. The int count from the
		/// managed Delete goes straight back, because a primitive needs no reference handling.
		/// </summary>
		static int n_Delete_Landroid_net_Uri_Ljava_lang_String__Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_uri, IntPtr native_selection, IntPtr native_selectionArgs)
		{
			var __this = global::Java.Lang.Object.GetObject<DataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var uri = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_uri, JniHandleOwnership.DoNotTransfer);
			var selection = JNIEnv.GetString (native_selection, JniHandleOwnership.DoNotTransfer);
			var selectionArgs = (string[]) JNIEnv.GetArray (native_selectionArgs, JniHandleOwnership.DoNotTransfer, typeof (string));
			return __this.Delete (uri, selection, selectionArgs);
		}
#pragma warning restore 0169

		[Register ("delete", "(Landroid/net/Uri;Ljava/lang/String;[Ljava/lang/String;)I", "GetDelete_Landroid_net_Uri_Ljava_lang_String__Ljava_lang_String_Handler")]
		public override unsafe int Delete (global::Android.Net.Uri? uri, string? selection, string[]? selectionArgs)
		{
			const string __id = "delete.(Landroid/net/Uri;Ljava/lang/String;[Ljava/lang/String;)I";
			// Only selection and selectionArgs need new Java references; the Uri passes its
			// existing handle.
			IntPtr native_selection = JNIEnv.NewString (selection);
			IntPtr native_selectionArgs = JNIEnv.NewArray (selectionArgs);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				__args [1] = new JniArgumentValue (native_selection);
				__args [2] = new JniArgumentValue (native_selectionArgs);
				// The int result comes back by value, so nothing needs to be wrapped or released
				// on return.
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (uri);
				JNIEnv.DeleteLocalRef (native_selection);
				// Copy-back then delete, as in Query; this is skipped when selectionArgs is null.
				if (selectionArgs != null) {
								JNIEnv.CopyArray (native_selectionArgs, selectionArgs);
								JNIEnv.DeleteLocalRef (native_selectionArgs);
							}
			}
		}

		/// <summary>
		/// Cached delegate for update calls from Java.
		/// </summary>
		static Delegate? cb_update_Landroid_net_Uri_Landroid_content_ContentValues_Ljava_lang_String__Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetUpdate_Landroid_net_Uri_Landroid_content_ContentValues_Ljava_lang_String__Ljava_lang_String_Handler ()
		{
			if (cb_update_Landroid_net_Uri_Landroid_content_ContentValues_Ljava_lang_String__Ljava_lang_String_ == null)
				cb_update_Landroid_net_Uri_Landroid_content_ContentValues_Ljava_lang_String__Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_I) n_Update_Landroid_net_Uri_Landroid_content_ContentValues_Ljava_lang_String__Ljava_lang_String_);
			return cb_update_Landroid_net_Uri_Landroid_content_ContentValues_Ljava_lang_String__Ljava_lang_String_;
		}

		/// <summary>
		/// Uses the same conversions as delete, plus a ContentValues wrapper made without taking
		/// ownership. The managed Update count is returned to Java unchanged.
		/// </summary>
		static int n_Update_Landroid_net_Uri_Landroid_content_ContentValues_Ljava_lang_String__Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_uri, IntPtr native_values, IntPtr native_selection, IntPtr native_selectionArgs)
		{
			var __this = global::Java.Lang.Object.GetObject<DataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var uri = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_uri, JniHandleOwnership.DoNotTransfer);
			var values = global::Java.Lang.Object.GetObject<global::Android.Content.ContentValues> (native_values, JniHandleOwnership.DoNotTransfer);
			var selection = JNIEnv.GetString (native_selection, JniHandleOwnership.DoNotTransfer);
			var selectionArgs = (string[]) JNIEnv.GetArray (native_selectionArgs, JniHandleOwnership.DoNotTransfer, typeof (string));
			return __this.Update (uri, values, selection, selectionArgs);
		}
#pragma warning restore 0169

		[Register ("update", "(Landroid/net/Uri;Landroid/content/ContentValues;Ljava/lang/String;[Ljava/lang/String;)I", "GetUpdate_Landroid_net_Uri_Landroid_content_ContentValues_Ljava_lang_String__Ljava_lang_String_Handler")]
		public override unsafe int Update (global::Android.Net.Uri? uri, global::Android.Content.ContentValues? values, string? selection, string[]? selectionArgs)
		{
			const string __id = "update.(Landroid/net/Uri;Landroid/content/ContentValues;Ljava/lang/String;[Ljava/lang/String;)I";
			// Four arguments go to Java: two existing wrapper handles and two new references,
			// which finally releases.
			IntPtr native_selection = JNIEnv.NewString (selection);
			IntPtr native_selectionArgs = JNIEnv.NewArray (selectionArgs);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
				__args [1] = new JniArgumentValue ((values == null) ? IntPtr.Zero : ((global::Java.Lang.Object) values).Handle);
				__args [2] = new JniArgumentValue (native_selection);
				__args [3] = new JniArgumentValue (native_selectionArgs);
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (uri);
				global::System.GC.KeepAlive (values);
				JNIEnv.DeleteLocalRef (native_selection);
				// As in Delete, Java-side edits to the argument array are copied back before the
				// reference is deleted.
				if (selectionArgs != null) {
								JNIEnv.CopyArray (native_selectionArgs, selectionArgs);
								JNIEnv.DeleteLocalRef (native_selectionArgs);
							}
			}
		}

	}
}
