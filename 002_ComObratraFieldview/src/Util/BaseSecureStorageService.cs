/*
 * Exposes a Java abstract class with four void methods, three of which take a SyncSettings, to
 * managed code in both directions. When Java calls one of these methods on a managed subclass, the
 * Register attribute names a handler getter. That getter builds a cached delegate around a static
 * n_ callback, which turns the raw JNI handles back into managed objects and calls the managed
 * override. When managed code holds a plain Java object of this class,
 * BaseSecureStorageServiceInvoker forwards each call to the Java implementation instead. Each type
 * keeps its own static _members table keyed by the Java class name.
 */
using System;

using AndroidX.DataBinding;

using Android.Runtime;

using Java.Interop;
using Java.Lang;
using Java.Util;

namespace Com.Obratra.Fieldview.Util
{
	// Metadata.xml XPath class reference: path="/crosswalk/class[@name='BaseSecureStorageService']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/util/BaseSecureStorageService", DoNotGenerateAcw=true)]
	public abstract class BaseSecureStorageService : global::Java.Lang.Object {
		/// <summary>
		/// Resolves and caches the Java class reference and the method ids used by the constructor,
		/// class_ref and the threshold properties.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/util/BaseSecureStorageService", typeof (BaseSecureStorageService));

		/// <summary>
		/// Raw JNI handle of the Java class, for other binding code in the assembly; new hides the
		/// base class's class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType report this binding level's Java class and managed
			// type to the base class, both taken from _members.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java object already exists and only needs a managed wrapper; no Java
		/// constructor runs on this path.
		/// </summary>
		protected BaseSecureStorageService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/crosswalk/class[@name='BaseSecureStorageService']/constructor[@name='BaseSecureStorageService' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BaseSecureStorageService () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already bound to this peer, so creating a
			// second Java instance would orphan one of them.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			try {
				// GetType() is a subclass here because this class is abstract, and
				// StartCreateInstance uses that type to choose which Java class to allocate.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// The new local reference is attached to this peer before the Java constructor
				// runs, so callbacks made during construction can find the managed object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the no-argument Java constructor on the object allocated above, which is
				// why it must follow SetHandle.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Built once and held in a static field so the delegate stays reachable for as long as
		/// Java may call through it; each of the four methods repeats this pattern.
		/// </summary>
		static Delegate? cb_migrateProjectsToSecureStorage;
		/// <summary>
		/// Named in the Register attribute of MigrateProjectsToSecureStorage; it is used when the
		/// native method is registered for a managed subclass.
		/// </summary>
		static Delegate GetMigrateProjectsToSecureStorageHandler ()
		{
			if (cb_migrateProjectsToSecureStorage == null)
				cb_migrateProjectsToSecureStorage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_MigrateProjectsToSecureStorage);
			return cb_migrateProjectsToSecureStorage;
		}

		static void n_MigrateProjectsToSecureStorage (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer for the Java this; DoNotTransfer is used because the callback
			// does not own the JNI reference it receives.
			var __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Util.BaseSecureStorageService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Virtual dispatch reaches the managed subclass override, since the abstract method
			// has no body.
			__this.MigrateProjectsToSecureStorage ();
		}

		// Metadata.xml XPath method reference: path="/crosswalk/class[@name='BaseSecureStorageService']/method[@name='migrateProjectsToSecureStorage' and count(parameter)=0]"
		[global::Android.Runtime.Register ("migrateProjectsToSecureStorage", "()V", "GetMigrateProjectsToSecureStorageHandler")]
		public abstract void MigrateProjectsToSecureStorage ();

		/// <summary>
		/// Same caching as above, but the delegate shape carries one extra reference argument for
		/// the SyncSettings.
		/// </summary>
		static Delegate? cb_populatePasswordFromSecureStorage_Lcom_obratra_fieldview_model_SyncSettings_;
		static Delegate GetPopulatePasswordFromSecureStorage_Lcom_obratra_fieldview_model_SyncSettings_Handler ()
		{
			if (cb_populatePasswordFromSecureStorage_Lcom_obratra_fieldview_model_SyncSettings_ == null)
				cb_populatePasswordFromSecureStorage_Lcom_obratra_fieldview_model_SyncSettings_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_PopulatePasswordFromSecureStorage_Lcom_obratra_fieldview_model_SyncSettings_);
			return cb_populatePasswordFromSecureStorage_Lcom_obratra_fieldview_model_SyncSettings_;
		}

		static void n_PopulatePasswordFromSecureStorage_Lcom_obratra_fieldview_model_SyncSettings_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Util.BaseSecureStorageService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The SyncSettings handle is wrapped the same way, again without taking ownership of
			// the JNI reference.
			var p0 = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Model.SyncSettings> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			// The managed override receives the wrapped SyncSettings object, not the raw handle.
			__this.PopulatePasswordFromSecureStorage (p0);
		}

		// Metadata.xml XPath method reference: path="/crosswalk/class[@name='BaseSecureStorageService']/method[@name='populatePasswordFromSecureStorage' and count(parameter)=1 and parameter[1][@type='com.obratra.fieldview.model.SyncSettings']]"
		[global::Android.Runtime.Register ("populatePasswordFromSecureStorage", "(Lcom/obratra/fieldview/model/SyncSettings;)V", "GetPopulatePasswordFromSecureStorage_Lcom_obratra_fieldview_model_SyncSettings_Handler")]
		public abstract void PopulatePasswordFromSecureStorage (global::Com.Obratra.Fieldview.Model.SyncSettings? p0);

		/// <summary>
		/// Cache for the removeSecureStorageKey callback, built lazily by the getter below with the
		/// same one-argument shape.
		/// </summary>
		static Delegate? cb_removeSecureStorageKey_Lcom_obratra_fieldview_model_SyncSettings_;
		static Delegate GetRemoveSecureStorageKey_Lcom_obratra_fieldview_model_SyncSettings_Handler ()
		{
			if (cb_removeSecureStorageKey_Lcom_obratra_fieldview_model_SyncSettings_ == null)
				cb_removeSecureStorageKey_Lcom_obratra_fieldview_model_SyncSettings_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveSecureStorageKey_Lcom_obratra_fieldview_model_SyncSettings_);
			return cb_removeSecureStorageKey_Lcom_obratra_fieldview_model_SyncSettings_;
		}

		static void n_RemoveSecureStorageKey_Lcom_obratra_fieldview_model_SyncSettings_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Same steps as the populate callback: resolve this, wrap the argument, then call the
			// override.
			var __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Util.BaseSecureStorageService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Model.SyncSettings> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.RemoveSecureStorageKey (p0);
		}

		// Metadata.xml XPath method reference: path="/crosswalk/class[@name='BaseSecureStorageService']/method[@name='removeSecureStorageKey' and count(parameter)=1 and parameter[1][@type='com.obratra.fieldview.model.SyncSettings']]"
		[global::Android.Runtime.Register ("removeSecureStorageKey", "(Lcom/obratra/fieldview/model/SyncSettings;)V", "GetRemoveSecureStorageKey_Lcom_obratra_fieldview_model_SyncSettings_Handler")]
		public abstract void RemoveSecureStorageKey (global::Com.Obratra.Fieldview.Model.SyncSettings? p0);

		/// <summary>
		/// Cache for the storePasswordInSecureStorage callback, using the same one-argument
		/// delegate shape.
		/// </summary>
		static Delegate? cb_storePasswordInSecureStorage_Lcom_obratra_fieldview_model_SyncSettings_;
		static Delegate GetStorePasswordInSecureStorage_Lcom_obratra_fieldview_model_SyncSettings_Handler ()
		{
			if (cb_storePasswordInSecureStorage_Lcom_obratra_fieldview_model_SyncSettings_ == null)
				cb_storePasswordInSecureStorage_Lcom_obratra_fieldview_model_SyncSettings_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_StorePasswordInSecureStorage_Lcom_obratra_fieldview_model_SyncSettings_);
			return cb_storePasswordInSecureStorage_Lcom_obratra_fieldview_model_SyncSettings_;
		}

		static void n_StorePasswordInSecureStorage_Lcom_obratra_fieldview_model_SyncSettings_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// Resolves the managed peer and wraps the SyncSettings before the managed override
			// runs.
			var __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Util.BaseSecureStorageService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Model.SyncSettings> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.StorePasswordInSecureStorage (p0);
		}

		// Metadata.xml XPath method reference: path="/crosswalk/class[@name='BaseSecureStorageService']/method[@name='storePasswordInSecureStorage' and count(parameter)=1 and parameter[1][@type='com.obratra.fieldview.model.SyncSettings']]"
		[global::Android.Runtime.Register ("storePasswordInSecureStorage", "(Lcom/obratra/fieldview/model/SyncSettings;)V", "GetStorePasswordInSecureStorage_Lcom_obratra_fieldview_model_SyncSettings_Handler")]
		public abstract void StorePasswordInSecureStorage (global::Com.Obratra.Fieldview.Model.SyncSettings? p0);

	}

	// Metadata.xml XPath class reference: path="/crosswalk/class[@name='BaseSecureStorageService']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/util/BaseSecureStorageService", DoNotGenerateAcw=true)]
	internal class BaseSecureStorageServiceInvoker : BaseSecureStorageService {
		/// <summary>
		/// Used when a Java object of this class reaches managed code without a more specific
		/// managed type; it only wraps the existing reference.
		/// </summary>
		public BaseSecureStorageServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// A separate table from the base class's, with the invoker as the managed peer type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/util/BaseSecureStorageService", typeof (BaseSecureStorageServiceInvoker));

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/crosswalk/class[@name='BaseSecureStorageService']/method[@name='migrateProjectsToSecureStorage' and count(parameter)=0]"
		[global::Android.Runtime.Register ("migrateProjectsToSecureStorage", "()V", "GetMigrateProjectsToSecureStorageHandler")]
		public override unsafe void MigrateProjectsToSecureStorage ()
		{
			const string __id = "migrateProjectsToSecureStorage.()V";
			// Dispatches virtually on the Java object, so its Java implementation runs; null is
			// passed because there are no arguments.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/crosswalk/class[@name='BaseSecureStorageService']/method[@name='populatePasswordFromSecureStorage' and count(parameter)=1 and parameter[1][@type='com.obratra.fieldview.model.SyncSettings']]"
		[global::Android.Runtime.Register ("populatePasswordFromSecureStorage", "(Lcom/obratra/fieldview/model/SyncSettings;)V", "GetPopulatePasswordFromSecureStorage_Lcom_obratra_fieldview_model_SyncSettings_Handler")]
		public override unsafe void PopulatePasswordFromSecureStorage (global::Com.Obratra.Fieldview.Model.SyncSettings? p0)
		{
			const string __id = "populatePasswordFromSecureStorage.(Lcom/obratra/fieldview/model/SyncSettings;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null SyncSettings becomes a null Java reference instead of being dereferenced.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The id string pairs the Java method name with its JNI signature and is used to
				// find and cache the method id.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0 alive until Java returns so its handle stays valid during the call; the
				// two methods below use the same guard.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/crosswalk/class[@name='BaseSecureStorageService']/method[@name='removeSecureStorageKey' and count(parameter)=1 and parameter[1][@type='com.obratra.fieldview.model.SyncSettings']]"
		[global::Android.Runtime.Register ("removeSecureStorageKey", "(Lcom/obratra/fieldview/model/SyncSettings;)V", "GetRemoveSecureStorageKey_Lcom_obratra_fieldview_model_SyncSettings_Handler")]
		public override unsafe void RemoveSecureStorageKey (global::Com.Obratra.Fieldview.Model.SyncSettings? p0)
		{
			const string __id = "removeSecureStorageKey.(Lcom/obratra/fieldview/model/SyncSettings;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Packs the SyncSettings handle, or a null reference, as the single JNI argument.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Holds p0 reachable until removeSecureStorageKey returns on the Java side.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/crosswalk/class[@name='BaseSecureStorageService']/method[@name='storePasswordInSecureStorage' and count(parameter)=1 and parameter[1][@type='com.obratra.fieldview.model.SyncSettings']]"
		[global::Android.Runtime.Register ("storePasswordInSecureStorage", "(Lcom/obratra/fieldview/model/SyncSettings;)V", "GetStorePasswordInSecureStorage_Lcom_obratra_fieldview_model_SyncSettings_Handler")]
		public override unsafe void StorePasswordInSecureStorage (global::Com.Obratra.Fieldview.Model.SyncSettings? p0)
		{
			const string __id = "storePasswordInSecureStorage.(Lcom/obratra/fieldview/model/SyncSettings;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Forwards to the Java storePasswordInSecureStorage with the one packed argument.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps p0 from being collected while the Java store call is still using its
				// handle.
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
