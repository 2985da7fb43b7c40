/*
 * Declares the managed interface IMauiContentService and its nested IMauiEmbeddingFactory. Each
 * member's Register attribute maps it to a Java method name and JNI signature, and names the
 * static handler method, on an invoker class, that builds the Java-to-managed callback. The two
 * invoker classes wrap Java objects of those types: outgoing calls marshal strings and string maps
 * into local references, invoke the Java method by id, and free those references in finally. A
 * caller gets a factory from GetMauiEmbeddingFactory(context) and asks it for Android views by
 * key, optionally with a string map. Route launches return a Java boolean unchanged.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Util {

	[Register ("com/obratra/fieldview/util/MauiContentService", "", "Com.Obratra.Fieldview.Util.IMauiContentServiceInvoker")]
	public partial interface IMauiContentService : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// Java descriptor (Ljava/lang/String;)Z means one String argument and a boolean result;
		/// the third part names the handler and the class and assembly holding it, which is how
		/// GetLaunchContentView_Ljava_lang_String_Handler is found without a direct call.
		/// </summary>
		[Register ("launchContentView", "(Ljava/lang/String;)Z", "GetLaunchContentView_Ljava_lang_String_Handler:Com.Obratra.Fieldview.Util.IMauiContentServiceInvoker, FieldViewMobile.Maui")]
		bool LaunchContentView (string? route);

		/// <summary>
		/// Same Java name as the overload above but a distinct signature with a java.util.Map, so
		/// each overload gets its own handler and its own cached delegate.
		/// </summary>
		[Register ("launchContentView", "(Ljava/lang/String;Ljava/util/Map;)Z", "GetLaunchContentView_Ljava_lang_String_Ljava_util_Map_Handler:Com.Obratra.Fieldview.Util.IMauiContentServiceInvoker, FieldViewMobile.Maui")]
		bool LaunchContentView (string? route, global::System.Collections.Generic.IDictionary<string, string>? parameters);

		/// <summary>
		/// The $ in the return type marks MauiEmbeddingFactory as a type nested in
		/// MauiContentService on the Java side, mirrored here by the nested interface.
		/// </summary>
		[Register ("getMauiEmbeddingFactory", "(Landroid/content/Context;)Lcom/obratra/fieldview/util/MauiContentService$MauiEmbeddingFactory;", "GetGetMauiEmbeddingFactory_Landroid_content_Context_Handler:Com.Obratra.Fieldview.Util.IMauiContentServiceInvoker, FieldViewMobile.Maui")]
		global::Com.Obratra.Fieldview.Util.IMauiContentService.IMauiEmbeddingFactory? GetMauiEmbeddingFactory (global::Android.Content.Context? context);

		[Register ("com/obratra/fieldview/util/MauiContentService$MauiEmbeddingFactory", "", "Com.Obratra.Fieldview.Util.IMauiContentServiceMauiEmbeddingFactoryInvoker")]
		public partial interface IMauiEmbeddingFactory : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

			[Register ("getMauiView", "(Ljava/lang/String;)Landroid/view/View;", "GetGetMauiView_Ljava_lang_String_Handler:Com.Obratra.Fieldview.Util.IMauiContentServiceMauiEmbeddingFactoryInvoker, FieldViewMobile.Maui")]
			global::Android.Views.View? GetMauiView (string? key);

			/// <summary>
			/// The map overload takes a string-to-string dictionary; its invoker converts it to and
			/// from a Java Map.
			/// </summary>
			[Register ("getMauiView", "(Ljava/lang/String;Ljava/util/Map;)Landroid/view/View;", "GetGetMauiView_Ljava_lang_String_Ljava_util_Map_Handler:Com.Obratra.Fieldview.Util.IMauiContentServiceMauiEmbeddingFactoryInvoker, FieldViewMobile.Maui")]
			global::Android.Views.View? GetMauiView (string? key, global::System.Collections.Generic.IDictionary<string, string>? param);

		}
	}

	[global::Android.Runtime.Register ("com/obratra/fieldview/util/MauiContentService", DoNotGenerateAcw=true)]
	internal partial class IMauiContentServiceInvoker : global::Java.Lang.Object, global::Com.Obratra.Fieldview.Util.IMauiContentService {
		/// <summary>
		/// Static table shared by all MauiContentService wrappers; every call below goes through
		/// its instance methods by id string.
		/// </summary>
		static readonly JniPeerMembers _members_com_obratra_fieldview_util_MauiContentService = new XAPeerMembers ("com/obratra/fieldview/util/MauiContentService", typeof (IMauiContentServiceInvoker));

		/// <summary>
		/// Handle of the Java MauiContentService type, read only by Validate and owned by the
		/// peer-members table.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members_com_obratra_fieldview_util_MauiContentService.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_obratra_fieldview_util_MauiContentService; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the concrete Java class captured in the constructor, not the interface type.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_com_obratra_fieldview_util_MauiContentService.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's own Java class; non-zero from construction
		/// until Dispose.
		/// </summary>
		IntPtr class_ref;

		public static global::Com.Obratra.Fieldview.Util.IMauiContentService? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.IMauiContentService> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base(...) argument, before any wrapper state exists; a handle to an
		/// object that does not implement MauiContentService raises InvalidCastException naming its
		/// real Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.obratra.fieldview.util.MauiContentService'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroed after release so a repeated Dispose does not delete the same global reference
			// again.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMauiContentServiceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference lasts only for the current JNI frame, so it is promoted to
			// a global reference and the local one is deleted straight away.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Cached after the first GetLaunchContentView_Ljava_lang_String_Handler call; later calls
		/// return the same delegate.
		/// </summary>
		static Delegate? cb_launchContentView_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetLaunchContentView_Ljava_lang_String_Handler ()
		{
			if (cb_launchContentView_Ljava_lang_String_ == null)
				cb_launchContentView_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_LaunchContentView_Ljava_lang_String_);
			return cb_launchContentView_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-managed entry for launchContentView(String): the route handle stays owned by
		/// Java (DoNotTransfer), and the managed bool goes back as the JNI boolean result with no
		/// further conversion.
		/// </summary>
		static bool n_LaunchContentView_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_route)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.IMauiContentService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var route = JNIEnv.GetString (native_route, JniHandleOwnership.DoNotTransfer);
			return __this.LaunchContentView (route);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java launchContentView(String). The route string is the only reference created,
		/// and finally deletes it whether the call returns or throws; the boolean result passes
		/// through as is.
		/// </summary>
		public unsafe bool LaunchContentView (string? route)
		{
			const string __id = "launchContentView.(Ljava/lang/String;)Z";
			IntPtr native_route = JNIEnv.NewString (route);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_route);
				return _members_com_obratra_fieldview_util_MauiContentService.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_route);
			}
		}

		/// <summary>
		/// Separate delegate for the map overload, since it has a different JNI signature and
		/// marshalling shape.
		/// </summary>
		static Delegate? cb_launchContentView_Ljava_lang_String_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetLaunchContentView_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			if (cb_launchContentView_Ljava_lang_String_Ljava_util_Map_ == null)
				cb_launchContentView_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_LaunchContentView_Ljava_lang_String_Ljava_util_Map_);
			return cb_launchContentView_Ljava_lang_String_Ljava_util_Map_;
		}

		/// <summary>
		/// Like the single-argument entry, but the Java Map is wrapped as a JavaDictionary over the
		/// caller's handle without taking ownership, so the map stays owned by Java.
		/// </summary>
		static bool n_LaunchContentView_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_route, IntPtr native_parameters)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.IMauiContentService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var route = JNIEnv.GetString (native_route, JniHandleOwnership.DoNotTransfer);
			var parameters = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_parameters, JniHandleOwnership.DoNotTransfer);
			return __this.LaunchContentView (route, parameters);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java launchContentView(String, Map). Both the route and the parameter map are
		/// turned into new local references before the try, and both are released in finally.
		/// </summary>
		public unsafe bool LaunchContentView (string? route, global::System.Collections.Generic.IDictionary<string, string>? parameters)
		{
			const string __id = "launchContentView.(Ljava/lang/String;Ljava/util/Map;)Z";
			IntPtr native_route = JNIEnv.NewString (route);
			// Creates a Java Map reference from the managed dictionary; this method owns it until
			// the finally block below.
			IntPtr native_parameters = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (parameters);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_route);
				__args [1] = new JniArgumentValue (native_parameters);
				return _members_com_obratra_fieldview_util_MauiContentService.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_route);
				// Released after the route reference, so the call cannot leave the map's local
				// reference behind.
				JNIEnv.DeleteLocalRef (native_parameters);
			}
		}

		/// <summary>
		/// Delegate for Java calls of getMauiEmbeddingFactory, built once and reused.
		/// </summary>
		static Delegate? cb_getMauiEmbeddingFactory_Landroid_content_Context_;
#pragma warning disable 0169
		static Delegate GetGetMauiEmbeddingFactory_Landroid_content_Context_Handler ()
		{
			if (cb_getMauiEmbeddingFactory_Landroid_content_Context_ == null)
				cb_getMauiEmbeddingFactory_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetMauiEmbeddingFactory_Landroid_content_Context_);
			return cb_getMauiEmbeddingFactory_Landroid_content_Context_;
		}

		/// <summary>
		/// Wraps the Java context without taking ownership, and returns the managed factory as a
		/// new local reference via ToLocalJniHandle; a null factory becomes a Java null.
		/// </summary>
		static IntPtr n_GetMauiEmbeddingFactory_Landroid_content_Context_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.IMauiContentService> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetMauiEmbeddingFactory (context));
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getMauiEmbeddingFactory(Context) and wraps the returned factory, whose local
		/// reference is handed to the wrapper with TransferLocalRef. No new reference is created
		/// for the context; its existing handle, or IntPtr.Zero for null, is passed directly.
		/// </summary>
		public unsafe global::Com.Obratra.Fieldview.Util.IMauiContentService.IMauiEmbeddingFactory? GetMauiEmbeddingFactory (global::Android.Content.Context? context)
		{
			const string __id = "getMauiEmbeddingFactory.(Landroid/content/Context;)Lcom/obratra/fieldview/util/MauiContentService$MauiEmbeddingFactory;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members_com_obratra_fieldview_util_MauiContentService.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.IMauiContentService.IMauiEmbeddingFactory> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the context wrapper reachable until the Java call returns, since only its
				// raw handle was placed in the argument array.
				global::System.GC.KeepAlive (context);
			}
		}

	}

	[global::Android.Runtime.Register ("com/obratra/fieldview/util/MauiContentService$MauiEmbeddingFactory", DoNotGenerateAcw=true)]
	internal partial class IMauiContentServiceMauiEmbeddingFactoryInvoker : global::Java.Lang.Object, global::Com.Obratra.Fieldview.Util.IMauiContentService.IMauiEmbeddingFactory {
		/// <summary>
		/// Static table for the nested Java type; the $ in the name matches the JNI form of a
		/// nested class.
		/// </summary>
		static readonly JniPeerMembers _members_com_obratra_fieldview_util_MauiContentService_MauiEmbeddingFactory = new XAPeerMembers ("com/obratra/fieldview/util/MauiContentService$MauiEmbeddingFactory", typeof (IMauiContentServiceMauiEmbeddingFactoryInvoker));

		static IntPtr java_class_ref {
			// Handle of the Java MauiEmbeddingFactory type, used only by Validate below.
			get { return _members_com_obratra_fieldview_util_MauiContentService_MauiEmbeddingFactory.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_com_obratra_fieldview_util_MauiContentService_MauiEmbeddingFactory; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Managed type registered for this Java type in the peer-members table.
			get { return _members_com_obratra_fieldview_util_MauiContentService_MauiEmbeddingFactory.ManagedPeerType; }
		}

		IntPtr class_ref;

		public static global::Com.Obratra.Fieldview.Util.IMauiContentService.IMauiEmbeddingFactory? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.IMauiContentService.IMauiEmbeddingFactory> (handle, transfer);
		}

		/// <summary>
		/// Checked before the base constructor runs, so a wrong-type handle fails with
		/// InvalidCastException before class_ref is set.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ($"Unable to convert instance of type '{JNIEnv.GetClassNameFromInstance (handle)}' to type 'com.obratra.fieldview.util.MauiContentService.MauiEmbeddingFactory'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Reset to IntPtr.Zero so Dispose can run more than once without a second
			// DeleteGlobalRef.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IMauiContentServiceMauiEmbeddingFactoryInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Promotes the object's runtime class to a global reference and drops the short-lived
			// local reference at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for Java calls of getMauiView(String), created lazily from
		/// n_GetMauiView_Ljava_lang_String_ and reused.
		/// </summary>
		static Delegate? cb_getMauiView_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetGetMauiView_Ljava_lang_String_Handler ()
		{
			if (cb_getMauiView_Ljava_lang_String_ == null)
				cb_getMauiView_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetMauiView_Ljava_lang_String_);
			return cb_getMauiView_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java key string without taking ownership, asks the managed factory for a
		/// view, and returns it as a new local reference; a null view reaches Java as null.
		/// </summary>
		static IntPtr n_GetMauiView_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.IMauiContentService.IMauiEmbeddingFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetMauiView (key));
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getMauiView(String) and wraps the returned android.view.View, taking
		/// ownership of its local reference. Only the key string reference is created here, and
		/// finally releases it.
		/// </summary>
		public unsafe global::Android.Views.View? GetMauiView (string? key)
		{
			const string __id = "getMauiView.(Ljava/lang/String;)Landroid/view/View;";
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_key);
				var __rm = _members_com_obratra_fieldview_util_MauiContentService_MauiEmbeddingFactory.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

		/// <summary>
		/// Separate cached delegate for the overload that also takes a Map.
		/// </summary>
		static Delegate? cb_getMauiView_Ljava_lang_String_Ljava_util_Map_;
#pragma warning disable 0169
		static Delegate GetGetMauiView_Ljava_lang_String_Ljava_util_Map_Handler ()
		{
			if (cb_getMauiView_Ljava_lang_String_Ljava_util_Map_ == null)
				cb_getMauiView_Ljava_lang_String_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_GetMauiView_Ljava_lang_String_Ljava_util_Map_);
			return cb_getMauiView_Ljava_lang_String_Ljava_util_Map_;
		}

		/// <summary>
		/// Wraps the Java map over the caller's handle (DoNotTransfer) and forwards key and map to
		/// the managed factory, returning the view as a local reference.
		/// </summary>
		static IntPtr n_GetMauiView_Ljava_lang_String_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_param)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.IMauiContentService.IMauiEmbeddingFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer);
			var param = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_param, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.GetMauiView (key, param));
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getMauiView(String, Map). The key and the parameter map each become a new
		/// local reference, and the returned view's reference is handed to the wrapper.
		/// </summary>
		public unsafe global::Android.Views.View? GetMauiView (string? key, global::System.Collections.Generic.IDictionary<string, string>? param)
		{
			const string __id = "getMauiView.(Ljava/lang/String;Ljava/util/Map;)Landroid/view/View;";
			IntPtr native_key = JNIEnv.NewString (key);
			// Builds a Java Map from param; it is passed in slot 1 after the key and must be
			// released after the call.
			IntPtr native_param = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (param);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_key);
				__args [1] = new JniArgumentValue (native_param);
				var __rm = _members_com_obratra_fieldview_util_MauiContentService_MauiEmbeddingFactory.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
				// Frees the map's local reference after the key's, whether the Java call returned
				// or threw.
				JNIEnv.DeleteLocalRef (native_param);
			}
		}

	}
}
