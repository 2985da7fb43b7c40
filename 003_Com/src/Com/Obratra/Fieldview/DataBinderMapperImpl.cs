/*
 * Lets managed code call a Java data-binding mapper and lets Java call managed overrides of it.
 * Each bound Java method has three parts. A public method packs its arguments into a
 * stack-allocated JniArgumentValue array and invokes the Java method virtually through the shared
 * _members. A static n_ callback is what Java invokes; it recovers the managed peer from the
 * native handle and calls that public method or its override. A Get…Handler method, named in the
 * Register attribute, lazily builds the delegate for that callback and caches it in a static
 * field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview']/class[@name='DataBinderMapperImpl']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/DataBinderMapperImpl", DoNotGenerateAcw=true)]
	public partial class DataBinderMapperImpl : global::AndroidX.DataBinding.DataBinderMapper {

	/// <summary>
	/// JNI class handle for com.obratra.fieldview.DataBinderMapperImpl, shared by every instance.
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
	/// Resolved per type, not per instance. Every JNI invocation below finds its method through it.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/DataBinderMapperImpl", typeof (DataBinderMapperImpl));

	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	protected DataBinderMapperImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview']/class[@name='DataBinderMapperImpl']/constructor[@name='DataBinderMapperImpl' and count(parameter)=0]"
	[Register (".ctor", "()V", "")]
	public unsafe DataBinderMapperImpl () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}

	/// <summary>
	/// Cached delegate for the Java-to-managed path of convertBrIdToString. It stays null until the
	/// runtime first asks for the handler, which then fills it and reuses it.
	/// </summary>
	static Delegate? cb_convertBrIdToString_I;
#pragma warning disable 0169
	static Delegate GetConvertBrIdToString_IHandler ()
	{
		if (cb_convertBrIdToString_I == null)
			cb_convertBrIdToString_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_ConvertBrIdToString_I);
		return cb_convertBrIdToString_I;
	}

	/// <summary>
	/// Called from Java with the raw JNI environment and object handle. DoNotTransfer leaves the
	/// caller's reference alone, and the managed string result becomes a new Java string handle
	/// returned to the caller.
	/// </summary>
	static IntPtr n_ConvertBrIdToString_I (IntPtr jnienv, IntPtr native__this, int localId)
	{
		global::Com.Obratra.Fieldview.DataBinderMapperImpl __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.DataBinderMapperImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewString (__this.ConvertBrIdToString (localId));
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview']/class[@name='DataBinderMapperImpl']/method[@name='convertBrIdToString' and count(parameter)=1 and parameter[1][@type='int']]"
	[Register ("convertBrIdToString", "(I)Ljava/lang/String;", "GetConvertBrIdToString_IHandler")]
	public override unsafe string? ConvertBrIdToString (int localId)
	{
		// One stack slot holds the int id. stackalloc keeps the argument buffer off the heap for
		// the duration of the call.
		JniArgumentValue* __args = stackalloc JniArgumentValue [1];
		__args [0] = new JniArgumentValue (localId);
		// Virtual dispatch means a Java subclass's override runs. GetString with TransferLocalRef
		// converts and releases the returned local reference, and a null Java result yields a null
		// string.
		var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("convertBrIdToString.(I)Ljava/lang/String;", this, __args);
		return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// Same caching scheme as the convertBrIdToString delegate, used for the single-View overload.
	/// </summary>
	static Delegate? cb_getDataBinder_Landroidx_databinding_DataBindingComponent_Landroid_view_View_I;
#pragma warning disable 0169
	static Delegate GetGetDataBinder_Landroidx_databinding_DataBindingComponent_Landroid_view_View_IHandler ()
	{
		if (cb_getDataBinder_Landroidx_databinding_DataBindingComponent_Landroid_view_View_I == null)
			cb_getDataBinder_Landroidx_databinding_DataBindingComponent_Landroid_view_View_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_L) n_GetDataBinder_Landroidx_databinding_DataBindingComponent_Landroid_view_View_I);
		return cb_getDataBinder_Landroidx_databinding_DataBindingComponent_Landroid_view_View_I;
	}

	/// <summary>
	/// Recovers the peer, the component and the view from Java handles without taking ownership of
	/// them, so null handles become null arguments. The binding is then returned as a new local
	/// reference for Java to own.
	/// </summary>
	static IntPtr n_GetDataBinder_Landroidx_databinding_DataBindingComponent_Landroid_view_View_I (IntPtr jnienv, IntPtr native__this, IntPtr native_component, IntPtr native_view, int layoutId)
	{
		global::Com.Obratra.Fieldview.DataBinderMapperImpl __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.DataBinderMapperImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Androidx.Databinding.IDataBindingComponent? component = global::Java.Lang.Object.GetObject<global::Androidx.Databinding.IDataBindingComponent> (native_component, JniHandleOwnership.DoNotTransfer);
		global::Android.Views.View? view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
		IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetDataBinder (component, view, layoutId));
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview']/class[@name='DataBinderMapperImpl']/method[@name='getDataBinder' and count(parameter)=3 and parameter[1][@type='androidx.databinding.DataBindingComponent'] and parameter[2][@type='android.view.View'] and parameter[3][@type='int']]"
	[Register ("getDataBinder", "(Landroidx/databinding/DataBindingComponent;Landroid/view/View;I)Landroidx/databinding/ViewDataBinding;", "GetGetDataBinder_Landroidx_databinding_DataBindingComponent_Landroid_view_View_IHandler")]
	public virtual unsafe global::AndroidX.DataBinding.ViewDataBinding? GetDataBinder (global::Androidx.Databinding.IDataBindingComponent? component, global::Android.Views.View? view, int layoutId)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// A null component or view is passed as a null Java reference. Otherwise the existing
			// Java handle is reused, so no new references are created that would need deleting.
			__args [0] = new JniArgumentValue (component == null ? IntPtr.Zero : ((global::Java.Lang.Object) component).Handle);
			__args [1] = new JniArgumentValue ((object?) view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
			__args [2] = new JniArgumentValue (layoutId);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDataBinder.(Landroidx/databinding/DataBindingComponent;Landroid/view/View;I)Landroidx/databinding/ViewDataBinding;", this, __args);
			// TransferLocalRef lets the wrapper take over the returned local reference while
			// converting it to a ViewDataBinding peer.
			return global::Java.Lang.Object.GetObject<global::AndroidX.DataBinding.ViewDataBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Keeps the managed peers alive until the Java call returns. Only their raw handles
			// went into the argument buffer, so without this, collection could release them
			// mid-call.
			global::System.GC.KeepAlive (component);
			global::System.GC.KeepAlive (view);
		}
	}

	static Delegate? cb_getDataBinder_Landroidx_databinding_DataBindingComponent_arrayLandroid_view_View_I;
#pragma warning disable 0169
	static Delegate GetGetDataBinder_Landroidx_databinding_DataBindingComponent_arrayLandroid_view_View_IHandler ()
	{
		if (cb_getDataBinder_Landroidx_databinding_DataBindingComponent_arrayLandroid_view_View_I == null)
			cb_getDataBinder_Landroidx_databinding_DataBindingComponent_arrayLandroid_view_View_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_L) n_GetDataBinder_Landroidx_databinding_DataBindingComponent_arrayLandroid_view_View_I);
		return cb_getDataBinder_Landroidx_databinding_DataBindingComponent_arrayLandroid_view_View_I;
	}

	/// <summary>
	/// Array variant of the callback. The Java array is copied into a new managed View array and
	/// passed to the override, then copied back so changes the override makes to its elements reach
	/// the Java array.
	/// </summary>
	static IntPtr n_GetDataBinder_Landroidx_databinding_DataBindingComponent_arrayLandroid_view_View_I (IntPtr jnienv, IntPtr native__this, IntPtr native_component, IntPtr native_views, int layoutId)
	{
		global::Com.Obratra.Fieldview.DataBinderMapperImpl __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.DataBinderMapperImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Androidx.Databinding.IDataBindingComponent? component = global::Java.Lang.Object.GetObject<global::Androidx.Databinding.IDataBindingComponent> (native_component, JniHandleOwnership.DoNotTransfer);
		global::Android.Views.View[] views = (global::Android.Views.View[]) JNIEnv.GetArray (native_views, JniHandleOwnership.DoNotTransfer, typeof (global::Android.Views.View));
		IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetDataBinder (component, views, layoutId));
		// A null Java array yields a null managed array, and then there is nothing to copy back.
		if (views != null)
			JNIEnv.CopyArray (views, native_views);
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview']/class[@name='DataBinderMapperImpl']/method[@name='getDataBinder' and count(parameter)=3 and parameter[1][@type='androidx.databinding.DataBindingComponent'] and parameter[2][@type='android.view.View[]'] and parameter[3][@type='int']]"
	[Register ("getDataBinder", "(Landroidx/databinding/DataBindingComponent;[Landroid/view/View;I)Landroidx/databinding/ViewDataBinding;", "GetGetDataBinder_Landroidx_databinding_DataBindingComponent_arrayLandroid_view_View_IHandler")]
	public virtual unsafe global::AndroidX.DataBinding.ViewDataBinding? GetDataBinder (global::Androidx.Databinding.IDataBindingComponent? component, global::Android.Views.View[]? views, int layoutId)
	{
		// The managed array is copied into a fresh Java array before the call. A null views gives
		// a null handle, which is why the cleanup below is guarded.
		IntPtr native_views = JNIEnv.NewArray (views);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (component == null ? IntPtr.Zero : ((global::Java.Lang.Object) component).Handle);
			__args [1] = new JniArgumentValue (native_views);
			__args [2] = new JniArgumentValue (layoutId);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDataBinder.(Landroidx/databinding/DataBindingComponent;[Landroid/view/View;I)Landroidx/databinding/ViewDataBinding;", this, __args);
			return global::Java.Lang.Object.GetObject<global::AndroidX.DataBinding.ViewDataBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Runs even when the Java call throws. Java-side changes to the elements are copied
			// back into the caller's managed array, then the local array reference is deleted.
			if (views != null) {
				JNIEnv.CopyArray (native_views, views);
				JNIEnv.DeleteLocalRef (native_views);
			}
			global::System.GC.KeepAlive (component);
			global::System.GC.KeepAlive (views);
		}
	}

	static Delegate? cb_getLayoutId_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetGetLayoutId_Ljava_lang_String_Handler ()
	{
		if (cb_getLayoutId_Ljava_lang_String_ == null)
			cb_getLayoutId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetLayoutId_Ljava_lang_String_);
		return cb_getLayoutId_Ljava_lang_String_;
	}

	/// <summary>
	/// Converts the Java tag to a managed string without releasing the caller's reference, then
	/// returns the override's int result unchanged.
	/// </summary>
	static int n_GetLayoutId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag)
	{
		global::Com.Obratra.Fieldview.DataBinderMapperImpl __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.DataBinderMapperImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		string? tag = JNIEnv.GetString (native_tag, JniHandleOwnership.DoNotTransfer);
		int __ret = __this.GetLayoutId (tag);
		return __ret;
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview']/class[@name='DataBinderMapperImpl']/method[@name='getLayoutId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("getLayoutId", "(Ljava/lang/String;)I", "GetGetLayoutId_Ljava_lang_String_Handler")]
	public override unsafe int GetLayoutId (string? tag)
	{
		// The managed tag becomes a new local Java string owned by this method, and a null tag
		// maps to a null reference. The finally block deletes it on every exit, including when the
		// Java call throws.
		IntPtr native_tag = JNIEnv.NewString (tag);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_tag);
			int __ret = _members.InstanceMethods.InvokeVirtualInt32Method ("getLayoutId.(Ljava/lang/String;)I", this, __args);
			return __ret;
		} finally {
			JNIEnv.DeleteLocalRef (native_tag);
		}
	}

	}
}
