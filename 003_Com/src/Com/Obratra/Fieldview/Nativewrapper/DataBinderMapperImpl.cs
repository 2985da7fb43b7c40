/*
 * Wraps a Java subclass of the AndroidX DataBinderMapper and exposes its four Java methods to
 * managed code. These map a BR id to a string, a layout tag to a layout id, and a component with
 * either one view or an array of views, plus a layout id, to a ViewDataBinding. Each method has a
 * managed entry that marshals arguments and calls Java by name and signature through _members.
 * Each also has an n_ callback through which Java reaches managed overrides, registered through
 * the Get…Handler named in its Register attribute. Strings and arrays are copied across the
 * boundary, and their temporary local references are freed afterwards.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Nativewrapper {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.nativewrapper']/class[@name='DataBinderMapperImpl']"
	[global::Android.Runtime.Register ("com/obratra/fieldview/nativewrapper/DataBinderMapperImpl", DoNotGenerateAcw=true)]
	public class DataBinderMapperImpl : global::AndroidX.DataBinding.DataBinderMapper {

		/// <summary>
		/// Java class handle for this type, taken from the shared _members cache.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType report this class, not DataBinderMapper, as the
			// type the base object works against.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance. transfer decides whether this wrapper takes over the
		/// reference.
		/// </summary>
		protected DataBinderMapperImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared per-type cache of the Java class and of method IDs, keyed by the
		/// name-plus-signature strings used below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/nativewrapper/DataBinderMapperImpl", typeof (DataBinderMapperImpl));

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DataBinderMapperImpl () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java object exists, so no second one is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() lets a managed subclass get its own Java counterpart class. The handle is
			// bound before the Java ()V constructor runs in FinishCreateInstance.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate? cb_convertBrIdToString_I;
#pragma warning disable 0169
		static Delegate GetConvertBrIdToString_IHandler ()
		{
			// Builds the delegate once, on first request, and caches it. Java reaches it through
			// the name given in the Register attribute of ConvertBrIdToString.
			if (cb_convertBrIdToString_I is null)
				cb_convertBrIdToString_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_ConvertBrIdToString_I);
			return cb_convertBrIdToString_I;
		}

		static IntPtr n_ConvertBrIdToString_I (IntPtr jnienv, IntPtr native__this, int localId)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Nativewrapper.DataBinderMapperImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed result into a new Java string reference, which is returned to
			// the Java caller.
			return JNIEnv.NewString (__this.ConvertBrIdToString (localId));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.nativewrapper']/class[@name='DataBinderMapperImpl']/method[@name='convertBrIdToString' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("convertBrIdToString", "(I)Ljava/lang/String;", "GetConvertBrIdToString_IHandler")]
		public override unsafe string? ConvertBrIdToString (int localId)
		{
			// One int argument, localId, passed on the stack.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (localId);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("convertBrIdToString.(I)Ljava/lang/String;", this, __args);
			// TransferLocalRef copies the Java string into a .NET string and releases the returned
			// reference.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_getDataBinder_Landroidx_databinding_DataBindingComponent_Landroid_view_View_I;
#pragma warning disable 0169
		static Delegate GetGetDataBinder_Landroidx_databinding_DataBindingComponent_Landroid_view_View_IHandler ()
		{
			if (cb_getDataBinder_Landroidx_databinding_DataBindingComponent_Landroid_view_View_I is null)
				cb_getDataBinder_Landroidx_databinding_DataBindingComponent_Landroid_view_View_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_L) n_GetDataBinder_Landroidx_databinding_DataBindingComponent_Landroid_view_View_I);
			return cb_getDataBinder_Landroidx_databinding_DataBindingComponent_Landroid_view_View_I;
		}

		static IntPtr n_GetDataBinder_Landroidx_databinding_DataBindingComponent_Landroid_view_View_I (IntPtr jnienv, IntPtr native__this, IntPtr native_component, IntPtr native_view, int layoutId)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Nativewrapper.DataBinderMapperImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Both wrappers use DoNotTransfer because the references belong to the calling Java
			// frame.
			global::Androidx.Databinding.IDataBindingComponent? component = global::Java.Lang.Object.GetObject<global::Androidx.Databinding.IDataBindingComponent> (native_component, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View? view = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_view, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the binding the managed method
			// returned.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetDataBinder (component, view, layoutId));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.nativewrapper']/class[@name='DataBinderMapperImpl']/method[@name='getDataBinder' and count(parameter)=3 and parameter[1][@type='androidx.databinding.DataBindingComponent'] and parameter[2][@type='android.view.View'] and parameter[3][@type='int']]"
		[Register ("getDataBinder", "(Landroidx/databinding/DataBindingComponent;Landroid/view/View;I)Landroidx/databinding/ViewDataBinding;", "GetGetDataBinder_Landroidx_databinding_DataBindingComponent_Landroid_view_View_IHandler")]
		public virtual unsafe global::AndroidX.DataBinding.ViewDataBinding? GetDataBinder (global::Androidx.Databinding.IDataBindingComponent? component, global::Android.Views.View? view, int layoutId)
		{
			try {
				var __args = stackalloc JniArgumentValue [3];
				// A null component or view is sent as IntPtr.Zero, which Java receives as null.
				__args [0] = new JniArgumentValue ((component == null) ? IntPtr.Zero : ((global::Java.Lang.Object) component).Handle);
				__args [1] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [2] = new JniArgumentValue (layoutId);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDataBinder.(Landroidx/databinding/DataBindingComponent;Landroid/view/View;I)Landroidx/databinding/ViewDataBinding;", this, __args);
				// The returned binding reference is taken over by the wrapper and released there.
				return global::Java.Lang.Object.GetObject<global::AndroidX.DataBinding.ViewDataBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps component and view reachable until the Java call has returned, so their
				// handles stay valid during it.
				global::System.GC.KeepAlive (component);
				global::System.GC.KeepAlive (view);
			}
		}

		static Delegate? cb_getDataBinder_Landroidx_databinding_DataBindingComponent_arrayLandroid_view_View_I;
#pragma warning disable 0169
		static Delegate GetGetDataBinder_Landroidx_databinding_DataBindingComponent_arrayLandroid_view_View_IHandler ()
		{
			if (cb_getDataBinder_Landroidx_databinding_DataBindingComponent_arrayLandroid_view_View_I is null)
				cb_getDataBinder_Landroidx_databinding_DataBindingComponent_arrayLandroid_view_View_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_L) n_GetDataBinder_Landroidx_databinding_DataBindingComponent_arrayLandroid_view_View_I);
			return cb_getDataBinder_Landroidx_databinding_DataBindingComponent_arrayLandroid_view_View_I;
		}

		static IntPtr n_GetDataBinder_Landroidx_databinding_DataBindingComponent_arrayLandroid_view_View_I (IntPtr jnienv, IntPtr native__this, IntPtr native_component, IntPtr native_views, int layoutId)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Nativewrapper.DataBinderMapperImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Androidx.Databinding.IDataBindingComponent? component = global::Java.Lang.Object.GetObject<global::Androidx.Databinding.IDataBindingComponent> (native_component, JniHandleOwnership.DoNotTransfer);
			// GetArray copies the Java array's elements into a new managed array.
			global::Android.Views.View[]? views = (global::Android.Views.View[]?) global::Android.Runtime.JNIEnv.GetArray (native_views, JniHandleOwnership.DoNotTransfer, typeof (global::Android.Views.View));
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetDataBinder (component, views, layoutId));
			// After the managed call, the managed elements are written back into the Java array.
			// Element changes made by an override then reach the Java caller.
			if (views != null)
				global::Android.Runtime.JNIEnv.CopyArray (views, native_views);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.nativewrapper']/class[@name='DataBinderMapperImpl']/method[@name='getDataBinder' and count(parameter)=3 and parameter[1][@type='androidx.databinding.DataBindingComponent'] and parameter[2][@type='android.view.View[]'] and parameter[3][@type='int']]"
		[Register ("getDataBinder", "(Landroidx/databinding/DataBindingComponent;[Landroid/view/View;I)Landroidx/databinding/ViewDataBinding;", "GetGetDataBinder_Landroidx_databinding_DataBindingComponent_arrayLandroid_view_View_IHandler")]
		public virtual unsafe global::AndroidX.DataBinding.ViewDataBinding? GetDataBinder (global::Androidx.Databinding.IDataBindingComponent? component, global::Android.Views.View[]? views, int layoutId)
		{
			// Builds a Java array holding the elements of views for the call.
			IntPtr native_views = global::Android.Runtime.JNIEnv.NewArray (views);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((component == null) ? IntPtr.Zero : ((global::Java.Lang.Object) component).Handle);
				// The array is passed as its JNI reference.
				__args [1] = new JniArgumentValue (native_views);
				__args [2] = new JniArgumentValue (layoutId);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDataBinder.(Landroidx/databinding/DataBindingComponent;[Landroid/view/View;I)Landroidx/databinding/ViewDataBinding;", this, __args);
				return global::Java.Lang.Object.GetObject<global::AndroidX.DataBinding.ViewDataBinding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// After the call, the Java array is copied back into views, so element changes
				// made on the Java side are seen by the managed caller. Then its local reference
				// is deleted. Both steps run only when views is not null.
				if (views != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_views, views);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_views);
				}
				// Keeps component and views alive until the JNI call has finished.
				global::System.GC.KeepAlive (component);
				global::System.GC.KeepAlive (views);
			}
		}

		static Delegate? cb_getLayoutId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetLayoutId_Ljava_lang_String_Handler ()
		{
			// Lazily built and cached delegate for the getLayoutId callback, found through the
			// Register attribute of GetLayoutId.
			if (cb_getLayoutId_Ljava_lang_String_ is null)
				cb_getLayoutId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetLayoutId_Ljava_lang_String_);
			return cb_getLayoutId_Ljava_lang_String_;
		}

		static int n_GetLayoutId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_tag)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Obratra.Fieldview.Nativewrapper.DataBinderMapperImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java tag into a .NET string without taking over the caller's reference.
			string? tag = JNIEnv.GetString (native_tag, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetLayoutId (tag);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.nativewrapper']/class[@name='DataBinderMapperImpl']/method[@name='getLayoutId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getLayoutId", "(Ljava/lang/String;)I", "GetGetLayoutId_Ljava_lang_String_Handler")]
		public override unsafe int GetLayoutId (string? tag)
		{
			// Creates a temporary Java string from tag for the call.
			IntPtr native_tag = JNIEnv.NewString (tag);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_tag);
				// The int result comes straight back from Java, with no conversion.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getLayoutId.(Ljava/lang/String;)I", this, __args);
				return __rm;
			} finally {
				// Deleted in finally, so the temporary string reference is freed even when the
				// Java call throws.
				JNIEnv.DeleteLocalRef (native_tag);
			}
		}

	}
}
