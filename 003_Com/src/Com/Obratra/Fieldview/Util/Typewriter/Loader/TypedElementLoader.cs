/*
 * Wraps a Java AsyncTaskLoader subclass built from a Context and a java.lang.Class, optionally
 * with a Uri, a projection array, a selection string, a selection-argument array and a sort order.
 * Each of these five values can be read and replaced afterwards through properties or Get/Set
 * methods, and LoadInBackground returns the loader's result as an untyped Java object. Every
 * member works in both directions. Managed calls marshal their arguments to JNI and invoke the
 * Java method through the shared _members table, while the paired handler and n_ callback let Java
 * reach a managed subclass's override. String arrays cross the boundary as copies, so after each
 * call their contents are copied back to keep both sides in agreement.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Util.Typewriter.Loader {
// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.util.typewriter.loader']/class[@name='TypedElementLoader']"
[global::Android.Runtime.Register ("com/obratra/fieldview/util/typewriter/loader/TypedElementLoader", DoNotGenerateAcw=true)]
[global::Java.Interop.JavaTypeParameters (new global::System.String [] {"T"})]
public class TypedElementLoader : global::AndroidX.Loader.Content.AsyncTaskLoader {
	// Lookup table for the Java class and its method IDs. Every Invoke call and both Threshold
	// properties read from it.
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/util/typewriter/loader/TypedElementLoader", typeof (TypedElementLoader));
	// One lazily built delegate per overridable Java method. Each is created on first request by
	// its Get...Handler method and kept in this static field, so it is not collected while Java
	// can still call it.
	static Delegate? cb_getSelection;
	static Delegate? cb_setSelection_Ljava_lang_String_;
	static Delegate? cb_getSortOrder;
	static Delegate? cb_setSortOrder_Ljava_lang_String_;
	static Delegate? cb_getUri;
	static Delegate? cb_setUri_Landroid_net_Uri_;
	static Delegate? cb_getProjection;
	static Delegate? cb_getSelectionArgs;
	static Delegate? cb_loadInBackground;
	static Delegate? cb_setProjection_arrayLjava_lang_String_;
	static Delegate? cb_setSelectionArgs_arrayLjava_lang_String_;
	internal new static nint class_ref {
		get => _members.JniPeerType.PeerReference.Handle;
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get => _members;
	}

	// ThresholdClass and ThresholdType identify this Java class and this managed type to the base
	// Java.Lang.Object, which uses them to tell this exact type apart from managed subclasses.
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override nint ThresholdClass {
		get => _members.JniPeerType.PeerReference.Handle;
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get => _members.ManagedPeerType;
	}

	// Used by the runtime to wrap a Java instance that already exists. transfer says whether the
	// wrapper takes ownership of javaReference.
	protected TypedElementLoader (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.util.typewriter.loader']/class[@name='TypedElementLoader']/constructor[@name='TypedElementLoader' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.Class']]"
	[Register (".ctor", "(Landroid/content/Context;Ljava/lang/Class;)V", "")]
	public unsafe TypedElementLoader (global::Android.Content.Context? context, global::Java.Lang.Class? what) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero handle means the Java object already exists and is bound to this wrapper, so
		// creating a second Java instance must be skipped.
		if (Handle != IntPtr.Zero)
			return;

		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((what == null) ? IntPtr.Zero : ((global::Java.Lang.Object) what).Handle);
			// Because StartCreateInstance is given GetType(), a managed subclass gets an instance
			// of its own Java counterpart class rather than of this one.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Ljava/lang/Class;)V", GetType (), __args);
			// The handle is set before FinishCreateInstance runs the Java constructor. If that
			// constructor calls back into an override, the callback can then find this wrapper.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Ljava/lang/Class;)V", this, __args);
		} finally {
			// context and what must stay reachable until the Java constructor returns, because
			// only their raw handles were passed.
			GC.KeepAlive (context);
			GC.KeepAlive (what);
		}
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.util.typewriter.loader']/class[@name='TypedElementLoader']/constructor[@name='TypedElementLoader' and count(parameter)=7 and parameter[1][@type='android.content.Context'] and parameter[2][@type='java.lang.Class'] and parameter[3][@type='android.net.Uri'] and parameter[4][@type='java.lang.String[]'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String[]'] and parameter[7][@type='java.lang.String']]"
	[Register (".ctor", "(Landroid/content/Context;Ljava/lang/Class;Landroid/net/Uri;[Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;Ljava/lang/String;)V", "")]
	public unsafe TypedElementLoader (global::Android.Content.Context? context, global::Java.Lang.Class? what, global::Android.Net.Uri? uri, string[]? projection, string? selection, string[]? selectionArgs, string? sortOrder) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Same guard as in the two-argument constructor: creation is skipped when a Java object is
		// already bound.
		if (Handle != IntPtr.Zero)
			return;

		// The strings and string arrays are turned into new local Java objects before the call.
		// Null inputs become zero handles, which Java sees as null.
		IntPtr native_projection = global::Android.Runtime.JNIEnv.NewArray (projection);
		IntPtr native_selection = global::Android.Runtime.JNIEnv.NewString (selection);
		IntPtr native_selectionArgs = global::Android.Runtime.JNIEnv.NewArray (selectionArgs);
		IntPtr native_sortOrder = global::Android.Runtime.JNIEnv.NewString (sortOrder);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [7];
			__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
			__args [1] = new JniArgumentValue ((what == null) ? IntPtr.Zero : ((global::Java.Lang.Object) what).Handle);
			__args [2] = new JniArgumentValue ((uri == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uri).Handle);
			__args [3] = new JniArgumentValue (native_projection);
			__args [4] = new JniArgumentValue (native_selection);
			__args [5] = new JniArgumentValue (native_selectionArgs);
			__args [6] = new JniArgumentValue (native_sortOrder);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Ljava/lang/Class;Landroid/net/Uri;[Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Ljava/lang/Class;Landroid/net/Uri;[Ljava/lang/String;Ljava/lang/String;[Ljava/lang/String;Ljava/lang/String;)V", this, __args);
		} finally {
			// After the call, each Java array is copied back into the caller's managed array, so
			// any element the Java constructor changed becomes visible to the caller; the local
			// reference is then freed. A null array had no Java copy, so there is nothing to copy
			// or delete.
			if (projection != null) {
				global::Android.Runtime.JNIEnv.CopyArray (native_projection, projection);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_projection);
			}
			// Java strings are immutable, so unlike the arrays nothing is copied back; only the
			// local reference is freed.
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_selection);
			if (selectionArgs != null) {
				global::Android.Runtime.JNIEnv.CopyArray (native_selectionArgs, selectionArgs);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_selectionArgs);
			}
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_sortOrder);
			// Keeps every wrapper argument, including the managed arrays, reachable until both the
			// Java constructor and the copy-back have finished.
			GC.KeepAlive (context);
			GC.KeepAlive (what);
			GC.KeepAlive (uri);
			GC.KeepAlive (projection);
			GC.KeepAlive (selectionArgs);
		}
	}

	// Returns the cached callback for getSelection, creating it on the first call. The runtime
	// asks for it when it registers a managed subclass that overrides Selection.
	static Delegate GetGetSelectionHandler ()
	{
		if (cb_getSelection == null)
			cb_getSelection = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSelection);
		return cb_getSelection;
	}

	// Entry point Java uses for getSelection on a managed subclass. It finds the managed peer for
	// the Java object and reads the virtual Selection property, so the override runs.
	static IntPtr n_GetSelection (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Obratra.Fieldview.Util.Typewriter.Loader.TypedElementLoader __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.Typewriter.Loader.TypedElementLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The managed string is returned to Java as a new local Java string, or as zero for null.
		return JNIEnv.NewString (__this.Selection);
	}

	static Delegate GetSetSelection_Ljava_lang_String_Handler ()
	{
		if (cb_setSelection_Ljava_lang_String_ == null)
			cb_setSelection_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSelection_Ljava_lang_String_);
		return cb_setSelection_Ljava_lang_String_;
	}

	static void n_SetSelection_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_selection)
	{
		global::Com.Obratra.Fieldview.Util.Typewriter.Loader.TypedElementLoader __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.Typewriter.Loader.TypedElementLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The incoming Java string is copied into a managed string. Java keeps ownership of
		// native_selection, hence DoNotTransfer.
		string? value = JNIEnv.GetString (native_selection, JniHandleOwnership.DoNotTransfer)!;
		__this.Selection = value;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.typewriter.loader']/class[@name='TypedElementLoader']/method[@name='getSelection' and count(parameter)=0]"
	[Register ("getSelection", "()Ljava/lang/String;", "GetGetSelectionHandler")]
	public virtual unsafe string? Selection {
		get {
			// For an instance of a managed subclass, the runtime calls the Java method
			// non-virtually, so an override that calls base.Selection does not loop back into
			// itself. The returned string is copied, TransferLocalRef frees its local reference,
			// and a null Java string gives null.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSelection.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.typewriter.loader']/class[@name='TypedElementLoader']/method[@name='setSelection' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setSelection", "(Ljava/lang/String;)V", "GetSetSelection_Ljava_lang_String_Handler")]
		set {
			// The temporary Java string belongs to this call only. The finally block frees it even
			// if the Java setter throws.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setSelection.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	// Cached callback for getSortOrder, built the same way as the Selection handler.
	static Delegate GetGetSortOrderHandler ()
	{
		if (cb_getSortOrder == null)
			cb_getSortOrder = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSortOrder);
		return cb_getSortOrder;
	}

	static IntPtr n_GetSortOrder (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Obratra.Fieldview.Util.Typewriter.Loader.TypedElementLoader __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.Typewriter.Loader.TypedElementLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Reads the possibly overridden SortOrder and hands Java a fresh local string, or zero for
		// null.
		return JNIEnv.NewString (__this.SortOrder);
	}

	static Delegate GetSetSortOrder_Ljava_lang_String_Handler ()
	{
		if (cb_setSortOrder_Ljava_lang_String_ == null)
			cb_setSortOrder_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSortOrder_Ljava_lang_String_);
		return cb_setSortOrder_Ljava_lang_String_;
	}

	static void n_SetSortOrder_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sortOrder)
	{
		global::Com.Obratra.Fieldview.Util.Typewriter.Loader.TypedElementLoader __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.Typewriter.Loader.TypedElementLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? value = JNIEnv.GetString (native_sortOrder, JniHandleOwnership.DoNotTransfer)!;
		__this.SortOrder = value;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.typewriter.loader']/class[@name='TypedElementLoader']/method[@name='getSortOrder' and count(parameter)=0]"
	[Register ("getSortOrder", "()Ljava/lang/String;", "GetGetSortOrderHandler")]
	public virtual unsafe string? SortOrder {
		get {
			// Reads sortOrder from Java. The string is copied into a managed string, and
			// TransferLocalRef releases the local reference.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSortOrder.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.typewriter.loader']/class[@name='TypedElementLoader']/method[@name='setSortOrder' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setSortOrder", "(Ljava/lang/String;)V", "GetSetSortOrder_Ljava_lang_String_Handler")]
		set {
			// A null value gives a zero handle, which reaches the Java setter as a null reference.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setSortOrder.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	static Delegate GetGetUriHandler ()
	{
		if (cb_getUri == null)
			cb_getUri = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUri);
		return cb_getUri;
	}

	static IntPtr n_GetUri (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Obratra.Fieldview.Util.Typewriter.Loader.TypedElementLoader __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.Typewriter.Loader.TypedElementLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Unlike the strings, the Uri is already a Java object. ToLocalJniHandle gives Java a new
		// local reference to it, or zero for null.
		return JNIEnv.ToLocalJniHandle (__this.Uri);
	}

	static Delegate GetSetUri_Landroid_net_Uri_Handler ()
	{
		if (cb_setUri_Landroid_net_Uri_ == null)
			cb_setUri_Landroid_net_Uri_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUri_Landroid_net_Uri_);
		return cb_setUri_Landroid_net_Uri_;
	}

	static void n_SetUri_Landroid_net_Uri_ (IntPtr jnienv, IntPtr native__this, IntPtr native_uri)
	{
		global::Com.Obratra.Fieldview.Util.Typewriter.Loader.TypedElementLoader __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.Typewriter.Loader.TypedElementLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Wraps the incoming Uri handle without taking ownership, because the Java caller still
		// holds that reference.
		global::Android.Net.Uri? value = global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (native_uri, JniHandleOwnership.DoNotTransfer)!;
		__this.Uri = value;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.typewriter.loader']/class[@name='TypedElementLoader']/method[@name='getUri' and count(parameter)=0]"
	[Register ("getUri", "()Landroid/net/Uri;", "GetGetUriHandler")]
	public virtual unsafe global::Android.Net.Uri? Uri {
		get {
			// The wrapper takes over the returned local reference. The ! only silences the
			// nullability warning: a null Uri from Java still comes back as null.
			return global::Java.Lang.Object.GetObject<global::Android.Net.Uri> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getUri.()Landroid/net/Uri;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.typewriter.loader']/class[@name='TypedElementLoader']/method[@name='setUri' and count(parameter)=1 and parameter[1][@type='android.net.Uri']]"
		[Register ("setUri", "(Landroid/net/Uri;)V", "GetSetUri_Landroid_net_Uri_Handler")]
		set {
			// No temporary reference is created here, because the Uri wrapper's own handle is
			// passed. GC.KeepAlive is only needed to hold the wrapper until the call returns.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setUri.(Landroid/net/Uri;)V", this, __args);
			} finally {
				GC.KeepAlive (value);
			}
		}
	}

	static Delegate GetGetProjectionHandler ()
	{
		if (cb_getProjection == null)
			cb_getProjection = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetProjection);
		return cb_getProjection;
	}

	static IntPtr n_GetProjection (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Obratra.Fieldview.Util.Typewriter.Loader.TypedElementLoader __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.Typewriter.Loader.TypedElementLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Arrays cross JNI as copies. The override's managed array is copied into a new Java
		// String[], which Java receives as a local reference.
		return JNIEnv.NewArray (__this.GetProjection ());
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.typewriter.loader']/class[@name='TypedElementLoader']/method[@name='getProjection' and count(parameter)=0]"
	[Register ("getProjection", "()[Ljava/lang/String;", "GetGetProjectionHandler")]
	public virtual unsafe string[]? GetProjection ()
	{
		// Copies the returned Java String[] into a new managed string[] and frees the local array
		// reference; a null array gives null. Changing the returned managed array does not change
		// the loader's Java array.
		return (string[]?) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("getProjection.()[Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
	}

	static Delegate GetGetSelectionArgsHandler ()
	{
		if (cb_getSelectionArgs == null)
			cb_getSelectionArgs = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSelectionArgs);
		return cb_getSelectionArgs;
	}

	static IntPtr n_GetSelectionArgs (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Obratra.Fieldview.Util.Typewriter.Loader.TypedElementLoader __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.Typewriter.Loader.TypedElementLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Same copy-out as n_GetProjection, applied to the selection arguments.
		return JNIEnv.NewArray (__this.GetSelectionArgs ());
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.typewriter.loader']/class[@name='TypedElementLoader']/method[@name='getSelectionArgs' and count(parameter)=0]"
	[Register ("getSelectionArgs", "()[Ljava/lang/String;", "GetGetSelectionArgsHandler")]
	public virtual unsafe string[]? GetSelectionArgs ()
	{
		// Returns a managed copy of the Java selection-arguments array. The copy rules are those
		// of GetProjection.
		return (string[]?) JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod ("getSelectionArgs.()[Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
	}

	static Delegate GetLoadInBackgroundHandler ()
	{
		if (cb_loadInBackground == null)
			cb_loadInBackground = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_LoadInBackground);
		return cb_loadInBackground;
	}

	// AsyncTaskLoader invokes loadInBackground on a worker thread, so this callback, and any
	// override it reaches, runs off the main thread. The result object goes back to Java as a new
	// local reference.
	static IntPtr n_LoadInBackground (IntPtr jnienv, IntPtr native__this)
	{
		global::Com.Obratra.Fieldview.Util.Typewriter.Loader.TypedElementLoader __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.Typewriter.Loader.TypedElementLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.LoadInBackground ());
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.typewriter.loader']/class[@name='TypedElementLoader']/method[@name='loadInBackground' and count(parameter)=0]"
	[Register ("loadInBackground", "()Ljava/lang/Object;", "GetLoadInBackgroundHandler")]
	public override unsafe global::Java.Lang.Object? LoadInBackground ()
	{
		// Runs the Java loadInBackground on the calling thread and wraps the result as a plain
		// Java.Lang.Object. Callers must convert it to whatever element type they expect.
		return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeVirtualObjectMethod ("loadInBackground.()Ljava/lang/Object;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
	}

	static Delegate GetSetProjection_arrayLjava_lang_String_Handler ()
	{
		if (cb_setProjection_arrayLjava_lang_String_ == null)
			cb_setProjection_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetProjection_arrayLjava_lang_String_);
		return cb_setProjection_arrayLjava_lang_String_;
	}

	static void n_SetProjection_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_projection)
	{
		global::Com.Obratra.Fieldview.Util.Typewriter.Loader.TypedElementLoader __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.Typewriter.Loader.TypedElementLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Copies the Java array into a managed array, with null staying null, without taking
		// ownership of the caller's reference.
		string[]? value = (string[]?)JNIEnv.GetArray (native_projection, JniHandleOwnership.DoNotTransfer, typeof (string));
		__this.SetProjection (value);
		// After the override returns, any changes it made to the managed array are written back
		// into the caller's Java array, because the two are separate copies.
		if (value != null)
			JNIEnv.CopyArray (value, native_projection);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.typewriter.loader']/class[@name='TypedElementLoader']/method[@name='setProjection' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
	[Register ("setProjection", "([Ljava/lang/String;)V", "GetSetProjection_arrayLjava_lang_String_Handler")]
	public virtual unsafe void SetProjection (string[]? projection)
	{
		// The managed array is copied into a new Java String[]. A null projection gives a zero
		// handle, which Java receives as null.
		IntPtr native_projection = JNIEnv.NewArray (projection);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_projection);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setProjection.([Ljava/lang/String;)V", this, __args);
		} finally {
			// Copies the Java array back into projection after the call, so edits the Java setter
			// made to its elements show up in the caller's array, then frees the local reference.
			// Java only ever received a copy, so later changes to projection are not seen by the
			// Java object unless SetProjection is called again.
			if (projection != null) {
				global::Android.Runtime.JNIEnv.CopyArray (native_projection, projection);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_projection);
			}
			GC.KeepAlive (projection);
		}
	}

	static Delegate GetSetSelectionArgs_arrayLjava_lang_String_Handler ()
	{
		if (cb_setSelectionArgs_arrayLjava_lang_String_ == null)
			cb_setSelectionArgs_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetSelectionArgs_arrayLjava_lang_String_);
		return cb_setSelectionArgs_arrayLjava_lang_String_;
	}

	static void n_SetSelectionArgs_arrayLjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_selectionArgs)
	{
		global::Com.Obratra.Fieldview.Util.Typewriter.Loader.TypedElementLoader __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.Typewriter.Loader.TypedElementLoader> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string[]? value = (string[]?)JNIEnv.GetArray (native_selectionArgs, JniHandleOwnership.DoNotTransfer, typeof (string));
		__this.SetSelectionArgs (value);
		// Writes the override's edits back into the Java caller's array, as n_SetProjection does.
		if (value != null)
			JNIEnv.CopyArray (value, native_selectionArgs);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.typewriter.loader']/class[@name='TypedElementLoader']/method[@name='setSelectionArgs' and count(parameter)=1 and parameter[1][@type='java.lang.String[]']]"
	[Register ("setSelectionArgs", "([Ljava/lang/String;)V", "GetSetSelectionArgs_arrayLjava_lang_String_Handler")]
	public virtual unsafe void SetSelectionArgs (string[]? selectionArgs)
	{
		// Converted to a new Java String[] for the call; a null array reaches Java as null.
		IntPtr native_selectionArgs = JNIEnv.NewArray (selectionArgs);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_selectionArgs);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setSelectionArgs.([Ljava/lang/String;)V", this, __args);
		} finally {
			// Copy-back and release work as in SetProjection. The Java object holds only the copy,
			// so later edits to selectionArgs need another SetSelectionArgs call to take effect.
			if (selectionArgs != null) {
				global::Android.Runtime.JNIEnv.CopyArray (native_selectionArgs, selectionArgs);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_selectionArgs);
			}
			GC.KeepAlive (selectionArgs);
		}
	}

}
}
