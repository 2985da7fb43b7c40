/*
 * Exposes a Java class to managed code through JNI. The public constructor creates the Java
 * object. Each public method packs its arguments into a stack-allocated JNI argument array and
 * calls the Java method of the same name through the shared _members table. The three static cb_
 * fields, with their Get...Handler and n_ methods, run the other direction: when Java calls one of
 * these virtual methods on an object whose managed class overrides it, the n_ method rebuilds
 * managed wrappers from the raw handles and dispatches to the managed override. Null references go
 * to Java as a zero handle, and each reference argument is kept alive until its call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Util {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='LoadableSpinnerManager']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/util/LoadableSpinnerManager", DoNotGenerateAcw=true)]
	public partial class LoadableSpinnerManager : global::Java.Lang.Object {
		/// <summary>
		/// Cached callback delegate for initializeSpinner. It stays null until
		/// GetInitializeSpinner_Ljava_lang_Class_Landroid_widget_Spinner_Handler first runs, and is
		/// reused after that.
		/// </summary>
		static Delegate? cb_initializeSpinner_Ljava_lang_Class_Landroid_widget_Spinner_;
		/// <summary>
		/// Same caching for the three-argument selectItemWhenSpinnerHasLoaded overload. It is kept
		/// apart from the next field because the two overloads have different JNI signatures and
		/// delegate shapes.
		/// </summary>
		static Delegate? cb_selectItemWhenSpinnerHasLoaded_Ljava_lang_Class_Landroid_widget_Spinner_J;
		/// <summary>
		/// Cache for the four-argument overload, whose delegate type _JniMarshal_PPLLJL_V adds the
		/// trailing observer handle.
		/// </summary>
		static Delegate? cb_selectItemWhenSpinnerHasLoaded_Ljava_lang_Class_Landroid_widget_Spinner_JLandroid_database_DataSetObserver_;

		/// <summary>
		/// JNI handle of the Java class com/obratra/fieldview/util/LoadableSpinnerManager,
		/// resolved through _members.
		/// </summary>
		internal static IntPtr class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		/// <summary>
		/// Hands the base Java.Lang.Object the same per-class member table that the methods below
		/// use. It is hidden from the debugger and the editor.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base class which Java class and managed type
		/// this binding stands for. The runtime compares them with an object's actual type when it
		/// chooses between a virtual and a non-virtual Java call.
		/// </summary>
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
		/// Wraps a Java object that already exists; transfer says whether the wrapper takes over
		/// the given JNI reference. The runtime can use this when it needs a managed peer for a
		/// Java-created instance, for example in the n_ methods below.
		/// </summary>
		protected LoadableSpinnerManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='LoadableSpinnerManager']/constructor[@name='LoadableSpinnerManager' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='androidx.loader.app.LoaderManager']]"
		[Register (".ctor", "(Landroid/content/Context;Landroidx/loader/app/LoaderManager;)V", "")]
		public unsafe LoadableSpinnerManager (global::Android.Content.Context? context, global::AndroidX.Loader.App.LoaderManager? loaderManager) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer is already attached, as when Java constructed
			// the object and the runtime is activating its managed side, so no second Java
			// instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Two slots in JNI signature order (Context, then LoaderManager), living on the
				// stack only for this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((loaderManager == null) ? IntPtr.Zero : ((global::Java.Lang.Object) loaderManager).Handle);
				// StartCreateInstance works from the runtime type returned by GetType(), so a
				// managed subclass gets an instance of its own Java class. SetHandle takes over
				// the returned local reference before FinishCreateInstance runs, so the object is
				// already bound to its handle when construction completes.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroidx/loader/app/LoaderManager;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroidx/loader/app/LoaderManager;)V", this, __args);
			} finally {
				// KeepAlive holds both wrappers reachable until the Java constructor returns, so a
				// collection cannot release the handles stored in __args during the call.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (loaderManager);
			}
		}

		/// <summary>
		/// Connector named in the Register attribute of InitializeSpinner, which the runtime uses
		/// to bind a managed override to the Java method. CreateDelegate wraps the callback so that
		/// a managed exception becomes a Java exception instead of crossing the native boundary.
		/// </summary>
		static Delegate GetInitializeSpinner_Ljava_lang_Class_Landroid_widget_Spinner_Handler ()
		{
			if (cb_initializeSpinner_Ljava_lang_Class_Landroid_widget_Spinner_ == null)
				cb_initializeSpinner_Ljava_lang_Class_Landroid_widget_Spinner_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_InitializeSpinner_Ljava_lang_Class_Landroid_widget_Spinner_);
			return cb_initializeSpinner_Ljava_lang_Class_Landroid_widget_Spinner_;
		}

		/// <summary>
		/// Java-to-managed entry point. The handles are borrowed from the JNI call frame, hence
		/// DoNotTransfer.
		/// </summary>
		static void n_InitializeSpinner_Ljava_lang_Class_Landroid_widget_Spinner_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type, IntPtr native_spinner)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.LoadableSpinnerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Class? type = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_type, JniHandleOwnership.DoNotTransfer);
			global::Android.Widget.Spinner? spinner = global::Java.Lang.Object.GetObject<global::Android.Widget.Spinner> (native_spinner, JniHandleOwnership.DoNotTransfer);
			// The null-forgiving operators pass a Java null through to the managed method as null.
			// The virtual call reaches a managed override if there is one; otherwise it leads back
			// to Java through InitializeSpinner below.
			__this.InitializeSpinner (type!, spinner!);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='LoadableSpinnerManager']/method[@name='initializeSpinner' and count(parameter)=2 and parameter[1][@type='java.lang.Class&lt;T&gt;'] and parameter[2][@type='android.widget.Spinner']]"
		[Register ("initializeSpinner", "(Ljava/lang/Class;Landroid/widget/Spinner;)V", "GetInitializeSpinner_Ljava_lang_Class_Landroid_widget_Spinner_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public virtual unsafe void InitializeSpinner (global::Java.Lang.Class type, global::Android.Widget.Spinner spinner)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [1] = new JniArgumentValue ((spinner == null) ? IntPtr.Zero : ((global::Java.Lang.Object) spinner).Handle);
				// InvokeVirtualVoidMethod calls the Java method virtually for a plain instance but
				// non-virtually for a managed subclass, so an override that calls base reaches the
				// Java code instead of looping back through the n_ callback.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("initializeSpinner.(Ljava/lang/Class;Landroid/widget/Spinner;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (type);
				global::System.GC.KeepAlive (spinner);
			}
		}

		/// <summary>
		/// Connector for the three-argument overload, with the same lazy caching; the long itemId
		/// travels in the J slot of _JniMarshal_PPLLJ_V.
		/// </summary>
		static Delegate GetSelectItemWhenSpinnerHasLoaded_Ljava_lang_Class_Landroid_widget_Spinner_JHandler ()
		{
			if (cb_selectItemWhenSpinnerHasLoaded_Ljava_lang_Class_Landroid_widget_Spinner_J == null)
				cb_selectItemWhenSpinnerHasLoaded_Ljava_lang_Class_Landroid_widget_Spinner_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLJ_V) n_SelectItemWhenSpinnerHasLoaded_Ljava_lang_Class_Landroid_widget_Spinner_J);
			return cb_selectItemWhenSpinnerHasLoaded_Ljava_lang_Class_Landroid_widget_Spinner_J;
		}

		/// <summary>
		/// itemId arrives as a plain long and needs no conversion; only the reference arguments are
		/// rewrapped, again without taking ownership of the borrowed handles.
		/// </summary>
		static void n_SelectItemWhenSpinnerHasLoaded_Ljava_lang_Class_Landroid_widget_Spinner_J (IntPtr jnienv, IntPtr native__this, IntPtr native_klass, IntPtr native_spinner, long itemId)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.LoadableSpinnerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Class? klass = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_klass, JniHandleOwnership.DoNotTransfer);
			global::Android.Widget.Spinner? spinner = global::Java.Lang.Object.GetObject<global::Android.Widget.Spinner> (native_spinner, JniHandleOwnership.DoNotTransfer);
			__this.SelectItemWhenSpinnerHasLoaded (klass!, spinner!, itemId);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='LoadableSpinnerManager']/method[@name='selectItemWhenSpinnerHasLoaded' and count(parameter)=3 and parameter[1][@type='java.lang.Class'] and parameter[2][@type='android.widget.Spinner'] and parameter[3][@type='long']]"
		[Register ("selectItemWhenSpinnerHasLoaded", "(Ljava/lang/Class;Landroid/widget/Spinner;J)V", "GetSelectItemWhenSpinnerHasLoaded_Ljava_lang_Class_Landroid_widget_Spinner_JHandler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.obratra.fieldview.interfaces.HasNumericId"})]
		public virtual unsafe void SelectItemWhenSpinnerHasLoaded (global::Java.Lang.Class klass, global::Android.Widget.Spinner spinner, long itemId)
		{
			try {
				// Three slots: klass, spinner, then itemId as a JNI long. A null klass or spinner
				// reaches Java as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((klass == null) ? IntPtr.Zero : ((global::Java.Lang.Object) klass).Handle);
				__args [1] = new JniArgumentValue ((spinner == null) ? IntPtr.Zero : ((global::Java.Lang.Object) spinner).Handle);
				__args [2] = new JniArgumentValue (itemId);
				// The key is the method name plus its JNI signature, which is how _members tells
				// this overload apart from the four-argument one.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("selectItemWhenSpinnerHasLoaded.(Ljava/lang/Class;Landroid/widget/Spinner;J)V", this, __args);
			} finally {
				// Only the reference arguments need KeepAlive; itemId was copied into its slot by
				// value.
				global::System.GC.KeepAlive (klass);
				global::System.GC.KeepAlive (spinner);
			}
		}

		/// <summary>
		/// Connector for the four-argument overload, cached in its own field like the other two.
		/// </summary>
		static Delegate GetSelectItemWhenSpinnerHasLoaded_Ljava_lang_Class_Landroid_widget_Spinner_JLandroid_database_DataSetObserver_Handler ()
		{
			if (cb_selectItemWhenSpinnerHasLoaded_Ljava_lang_Class_Landroid_widget_Spinner_JLandroid_database_DataSetObserver_ == null)
				cb_selectItemWhenSpinnerHasLoaded_Ljava_lang_Class_Landroid_widget_Spinner_JLandroid_database_DataSetObserver_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLJL_V) n_SelectItemWhenSpinnerHasLoaded_Ljava_lang_Class_Landroid_widget_Spinner_JLandroid_database_DataSetObserver_);
			return cb_selectItemWhenSpinnerHasLoaded_Ljava_lang_Class_Landroid_widget_Spinner_JLandroid_database_DataSetObserver_;
		}

		/// <summary>
		/// observer is rewrapped like the other references; a Java null becomes a managed null
		/// despite the non-nullable parameter it is passed to.
		/// </summary>
		static void n_SelectItemWhenSpinnerHasLoaded_Ljava_lang_Class_Landroid_widget_Spinner_JLandroid_database_DataSetObserver_ (IntPtr jnienv, IntPtr native__this, IntPtr native_klass, IntPtr native_spinner, long itemId, IntPtr native_observer)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.LoadableSpinnerManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Class? klass = global::Java.Lang.Object.GetObject<global::Java.Lang.Class> (native_klass, JniHandleOwnership.DoNotTransfer);
			global::Android.Widget.Spinner? spinner = global::Java.Lang.Object.GetObject<global::Android.Widget.Spinner> (native_spinner, JniHandleOwnership.DoNotTransfer);
			global::Android.Database.DataSetObserver? observer = global::Java.Lang.Object.GetObject<global::Android.Database.DataSetObserver> (native_observer, JniHandleOwnership.DoNotTransfer);
			__this.SelectItemWhenSpinnerHasLoaded (klass!, spinner!, itemId, observer!);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/class[@name='LoadableSpinnerManager']/method[@name='selectItemWhenSpinnerHasLoaded' and count(parameter)=4 and parameter[1][@type='java.lang.Class'] and parameter[2][@type='android.widget.Spinner'] and parameter[3][@type='long'] and parameter[4][@type='android.database.DataSetObserver']]"
		[Register ("selectItemWhenSpinnerHasLoaded", "(Ljava/lang/Class;Landroid/widget/Spinner;JLandroid/database/DataSetObserver;)V", "GetSelectItemWhenSpinnerHasLoaded_Ljava_lang_Class_Landroid_widget_Spinner_JLandroid_database_DataSetObserver_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T extends com.obratra.fieldview.interfaces.HasNumericId"})]
		public virtual unsafe void SelectItemWhenSpinnerHasLoaded (global::Java.Lang.Class klass, global::Android.Widget.Spinner spinner, long itemId, global::Android.Database.DataSetObserver observer)
		{
			try {
				// Four slots in signature order: klass, spinner, itemId, observer.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((klass == null) ? IntPtr.Zero : ((global::Java.Lang.Object) klass).Handle);
				__args [1] = new JniArgumentValue ((spinner == null) ? IntPtr.Zero : ((global::Java.Lang.Object) spinner).Handle);
				__args [2] = new JniArgumentValue (itemId);
				__args [3] = new JniArgumentValue ((observer == null) ? IntPtr.Zero : ((global::Java.Lang.Object) observer).Handle);
				// Uses the same virtual or non-virtual choice as InitializeSpinner, so a managed
				// override calling base reaches the Java code.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("selectItemWhenSpinnerHasLoaded.(Ljava/lang/Class;Landroid/widget/Spinner;JLandroid/database/DataSetObserver;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (klass);
				global::System.GC.KeepAlive (spinner);
				global::System.GC.KeepAlive (observer);
			}
		}

		/// <summary>
		/// Per-class JNI member table, built from the Java class name and this managed type. Every
		/// call above goes through it, and the method IDs it looks up are kept for later calls.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/util/LoadableSpinnerManager", typeof (LoadableSpinnerManager));
	}
}
