/*
 * Exposes static database helpers from a Java class, plus a nested Java callback interface, to
 * .NET. The static methods pass a Context to Java static methods, and for the delayed take-offline
 * call also a listener, and keep those wrappers alive until the call returns. The listener
 * interface can be implemented by managed classes, which Java reaches through the registered
 * handlers and n_ methods. It can also be implemented by Java objects, which .NET reaches through
 * ICloseDatabaseListenerInvoker. The invoker checks the Java type when it is built, holds a global
 * reference to the object's class for method lookups and frees it on Dispose.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Provider.Database {

	[global::Android.Runtime.Register ("com/obratra/fieldview/provider/database/DatabaseUtil", DoNotGenerateAcw=true)]
	public partial class DatabaseUtil : global::Java.Lang.Object {

		/// <summary>
		/// Peer table for the outer Java class; the nested invoker uses a separate table of its
		/// own.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/provider/database/DatabaseUtil", typeof (DatabaseUtil));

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

		protected DatabaseUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Calls the Java databaseExists each time; the result is not cached.
		/// </summary>
		[Register ("databaseExists", "()Z", "")]
		public static unsafe bool DatabaseExists ()
		{
			const string __id = "databaseExists.()Z";
			try {
				return _members.StaticMethods.InvokeBooleanMethod (__id, null);
			} finally {
			}
		}

		/// <summary>
		/// A null context is passed to Java as a null reference; what happens then is decided on
		/// the Java side.
		/// </summary>
		[Register ("bringDatabaseOnlineIfNeeded", "(Landroid/content/Context;)V", "")]
		public static unsafe void BringDatabaseOnlineIfNeeded (global::Android.Content.Context? context)
		{
			const string __id = "bringDatabaseOnlineIfNeeded.(Landroid/content/Context;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Same marshalling as BringDatabaseOnlineIfNeeded, but calls the Java
		/// forceBringDatabaseOnline.
		/// </summary>
		[Register ("forceBringDatabaseOnline", "(Landroid/content/Context;)V", "")]
		public static unsafe void ForceBringDatabaseOnline (global::Android.Content.Context? context)
		{
			const string __id = "forceBringDatabaseOnline.(Landroid/content/Context;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// The listener is cast to Java.Lang.Object to get its handle, so a managed implementation
		/// has to derive from it. Its callbacks then arrive through the handlers below.
		/// </summary>
		[Register ("takeDatabaseOfflineWithDelay", "(Landroid/content/Context;Lcom/obratra/fieldview/provider/database/DatabaseUtil$CloseDatabaseListener;)V", "")]
		public static unsafe void TakeDatabaseOfflineWithDelay (global::Android.Content.Context? context, global::Com.Obratra.Fieldview.Provider.Database.DatabaseUtil.ICloseDatabaseListener? listener)
		{
			const string __id = "takeDatabaseOfflineWithDelay.(Landroid/content/Context;Lcom/obratra/fieldview/provider/database/DatabaseUtil$CloseDatabaseListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (listener);
			}
		}

		[Register ("com/obratra/fieldview/provider/database/DatabaseUtil$CloseDatabaseListener", "", "Com.Obratra.Fieldview.Provider.Database.DatabaseUtil+ICloseDatabaseListenerInvoker")]
		public partial interface ICloseDatabaseListener : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

			/// <summary>
			/// The handler string names the invoker type whose static method builds the callback
			/// delegate; this is how Java calls to onDatabaseClosed reach a managed implementation.
			/// </summary>
			[Register ("onDatabaseClosed", "()V", "GetOnDatabaseClosedHandler:Com.Obratra.Fieldview.Provider.Database.DatabaseUtil.ICloseDatabaseListenerInvoker, FieldViewMobile.Maui")]
			void OnDatabaseClosed ();

			/// <summary>
			/// Reached the same way when Java calls onDatabaseCloseFailed.
			/// </summary>
			[Register ("onDatabaseCloseFailed", "()V", "GetOnDatabaseCloseFailedHandler:Com.Obratra.Fieldview.Provider.Database.DatabaseUtil.ICloseDatabaseListenerInvoker, FieldViewMobile.Maui")]
			void OnDatabaseCloseFailed ();

		}
		[global::Android.Runtime.Register ("com/obratra/fieldview/provider/database/DatabaseUtil$CloseDatabaseListener", DoNotGenerateAcw=true)]
		internal partial class ICloseDatabaseListenerInvoker : global::Java.Lang.Object, global::Com.Obratra.Fieldview.Provider.Database.DatabaseUtil.ICloseDatabaseListener {
			/// <summary>
			/// Peer table for the nested Java interface, separate from the outer class's _members.
			/// </summary>
			static readonly JniPeerMembers _members_com_obratra_fieldview_provider_database_DatabaseUtil_CloseDatabaseListener = new XAPeerMembers ("com/obratra/fieldview/provider/database/DatabaseUtil$CloseDatabaseListener", typeof (ICloseDatabaseListenerInvoker));

			/// <summary>
			/// Handle of the interface type itself; Validate uses it for the instance-of check.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members_com_obratra_fieldview_provider_database_DatabaseUtil_CloseDatabaseListener.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members_com_obratra_fieldview_provider_database_DatabaseUtil_CloseDatabaseListener; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Returns the concrete class of the wrapped object, saved in the constructor,
				// rather than the interface type.
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members_com_obratra_fieldview_provider_database_DatabaseUtil_CloseDatabaseListener.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's class. It is set in the constructor and
			/// released and zeroed in Dispose.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Wraps a handle as the interface through the runtime's object lookup; transfer
			/// decides who owns the reference.
			/// </summary>
			public static global::Com.Obratra.Fieldview.Provider.Database.DatabaseUtil.ICloseDatabaseListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Database.DatabaseUtil.ICloseDatabaseListener> (handle, transfer);
			}

			/// <summary>
			/// Runs before the base constructor stores the handle. A Java object that does not
			/// implement the interface is rejected with InvalidCastException, and the message gives
			/// its actual class.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.obratra.fieldview.provider.database.DatabaseUtil.CloseDatabaseListener'.");
				return handle;
			}

			protected override void Dispose (bool disposing)
			{
				// Zeroing after the delete means a second Dispose does not release the same global
				// reference again.
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			public ICloseDatabaseListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				// GetObjectClass returns a local reference. It is promoted to a global reference
				// so it outlives the current JNI frame, and the local one is deleted right away.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			static Delegate? cb_onDatabaseClosed;
	#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on OnDatabaseClosed; the delegate is built once and
			/// cached.
			/// </summary>
			static Delegate GetOnDatabaseClosedHandler ()
			{
				if (cb_onDatabaseClosed == null)
					cb_onDatabaseClosed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnDatabaseClosed);
				return cb_onDatabaseClosed;
			}

			/// <summary>
			/// Called when Java invokes onDatabaseClosed on an object backed by a managed
			/// implementation. It finds that implementation without taking over the reference and
			/// calls it.
			/// </summary>
			static void n_OnDatabaseClosed (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Database.DatabaseUtil.ICloseDatabaseListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnDatabaseClosed ();
			}
	#pragma warning restore 0169

			/// <summary>
			/// .NET-to-Java path: calls onDatabaseClosed on the wrapped Java object through
			/// interface dispatch.
			/// </summary>
			public unsafe void OnDatabaseClosed ()
			{
				const string __id = "onDatabaseClosed.()V";
				try {
					_members_com_obratra_fieldview_provider_database_DatabaseUtil_CloseDatabaseListener.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
				} finally {
				}
			}

			static Delegate? cb_onDatabaseCloseFailed;
	#pragma warning disable 0169
			/// <summary>
			/// Built once on first request and cached, like the closed handler.
			/// </summary>
			static Delegate GetOnDatabaseCloseFailedHandler ()
			{
				if (cb_onDatabaseCloseFailed == null)
					cb_onDatabaseCloseFailed = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_OnDatabaseCloseFailed);
				return cb_onDatabaseCloseFailed;
			}

			/// <summary>
			/// Same routing as n_OnDatabaseClosed, for the close-failed callback.
			/// </summary>
			static void n_OnDatabaseCloseFailed (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Provider.Database.DatabaseUtil.ICloseDatabaseListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.OnDatabaseCloseFailed ();
			}
	#pragma warning restore 0169

			/// <summary>
			/// Calls onDatabaseCloseFailed on the wrapped Java object; there are no arguments and
			/// no result to marshal.
			/// </summary>
			public unsafe void OnDatabaseCloseFailed ()
			{
				const string __id = "onDatabaseCloseFailed.()V";
				try {
					_members_com_obratra_fieldview_provider_database_DatabaseUtil_CloseDatabaseListener.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
				} finally {
				}
			}

		}
	}
}
