/*
 * Lets managed code call the Java class sdk/alsato/io/Alsato and its nested AlsatoInitParams,
 * AlsatoOptions and AlsatoOptions$Builder classes through JNI. Each public member forms a key of
 * Java name and signature and turns its arguments into JNI values: new Java strings or maps, or
 * the existing handles of wrapped objects. It then invokes the method through its class's cached
 * JniPeerMembers, deletes the local references it made, and keeps wrapped arguments alive until
 * Java returns. NativeAlsato offers only static calls. Options are made with new
 * AlsatoOptions.Builder(), its chained setters and Build. The n_ methods carry Java calls back
 * into managed overrides.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

// The Java library this binding binds (here its stand-in, loaded by the host at start).
[assembly: Java.Interop.JavaLibraryReference ("AlsatoSdk.jar")]

namespace Sdk.Alsato.IO {

	/// <summary>
	/// Binds the existing Java class sdk/alsato/io/Alsato. DoNotGenerateAcw stops the build from
	/// generating a Java wrapper for it, so the registered name must match the class already in the
	/// native library. If it doesn't, type lookup fails at run time rather than at build time.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("sdk/alsato/io/Alsato", DoNotGenerateAcw=true)]
	public sealed class NativeAlsato : global::Java.Lang.Object {

		/// <summary>
		/// Every static member of NativeAlsato goes through this one object. It holds the Java
		/// class for the registered name and resolves methods from keys such as
		/// "getAccountId.()Ljava/lang/String;", so each call site only supplies its key. The name
		/// string here must match the RegisterAttribute name on the class, or lookups run against
		/// the wrong class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("sdk/alsato/io/Alsato", typeof (NativeAlsato));

		/// <summary>
		/// Hides the base class_ref so code that asks this type for its JNI class gets
		/// sdk/alsato/io/Alsato and not java.lang.Object.
		/// </summary>
		internal new static IntPtr class_ref {
			// The handle belongs to the class reference that _members keeps for the life of the
			// type. Callers only borrow it and must not delete it.
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning the static _members means every instance and every static member share one
		/// class reference and one set of method lookups.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the Java.Lang.Object base the Java class and
		/// managed type that this binding declares, so members resolve against sdk/alsato/io/Alsato
		/// rather than java.lang.Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// ManagedPeerType is the type handed to XAPeerMembers above, typeof(NativeAlsato).
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java instance it already holds. The class is sealed and
		/// this constructor is internal, so application code cannot subclass or construct
		/// NativeAlsato. Every public member is static.
		/// </summary>
		internal NativeAlsato (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// A static property mapped onto two Java statics: the getter calls getAccountId and the
		/// setter calls setAccountId. A read after a set returns whatever the Java side now holds,
		/// and this code does not compare the two values.
		/// </summary>
		public static unsafe string? AccountId {
			[Register ("getAccountId", "()Ljava/lang/String;", "")]
			get {
				// The key is the Java method name, a dot, then its JNI signature. Here
				// "()Ljava/lang/String;" means no parameters and a java.lang.String result. A typo
				// in either part still builds, and fails only when the method is looked up at run
				// time.
				const string __id = "getAccountId.()Ljava/lang/String;";

				// Passing null as the argument pointer matches the empty parameter list. The
				// result is a local JNI reference to the returned string, held by this method
				// until it is handed on below.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// TransferLocalRef gives the reference to GetString, which reads the characters
				// into a managed string and takes responsibility for releasing the reference, so
				// __rm must not be used after this line.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// The setter is registered on its own with signature (Ljava/lang/String;)V: one string
			// in, nothing out.
			[Register ("setAccountId", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setAccountId.(Ljava/lang/String;)V";
				// value becomes a new Java string local reference before the try block, so once
				// this line has run the finally clause always has a reference to release.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					// A one-slot argument array on the stack. It is valid only until the method
					// returns, and the Java call below completes before then.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.StaticMethods.InvokeVoidMethod (__id, __args);
				} finally {
					// Deleting in finally frees the string even when the Java method throws and
					// the exception surfaces here. Without this step each set would leave a local
					// reference behind, and JNI allows only a limited number of them at once.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Read-only: only getDeviceId is bound, so unlike AccountId there is no setter to pair
		/// with it.
		/// </summary>
		public static unsafe string? DeviceId {
			[Register ("getDeviceId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDeviceId.()Ljava/lang/String;";

				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static and read-only. The instance VisitorId on AlsatoInitParams is separate: it reads
		/// one parameters object, while this one calls the static getVisitorId on Alsato itself.
		/// </summary>
		public static unsafe string? VisitorId {
			[Register ("getVisitorId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getVisitorId.()Ljava/lang/String;";

				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Marked Obsolete, so callers get an obsolete warning at build time, but the call is still
		/// made in the usual way. The ()V signature means no arguments and no result, so null is
		/// passed for the argument pointer and nothing needs freeing.
		/// </summary>
		[global::System.Obsolete (@"deprecated")]
		[Register ("clearVisitor", "()V", "")]
		public static unsafe void ClearVisitor ()
		{
			const string __id = "clearVisitor.()V";
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		}

		/// <summary>
		/// DismissVisibleGuides, EndSession, the parameterless PauseGuides, ResumeGuides and
		/// ScreenContentChanged share one shape. Each is a static void call with no arguments,
		/// creates no references and has no cleanup.
		/// </summary>
		[Register ("dismissVisibleGuides", "()V", "")]
		public static unsafe void DismissVisibleGuides ()
		{
			const string __id = "dismissVisibleGuides.()V";
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		}

		[Register ("endSession", "()V", "")]
		public static unsafe void EndSession ()
		{
			const string __id = "endSession.()V";
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		}

		/// <summary>
		/// Activity overload of initSDK. Java tells overloads apart only by signature, so this key
		/// and the Application key below differ in nothing but the first parameter type.
		/// </summary>
		[global::System.Obsolete (@"deprecated")]
		[Register ("initSDK", "(Landroid/app/Activity;Ljava/lang/String;Lsdk/alsato/io/Alsato$AlsatoInitParams;)V", "")]
		public static unsafe void InitSDK (global::Android.App.Activity? p0, string? p1, global::Sdk.Alsato.IO.NativeAlsato.AlsatoInitParams? p2)
		{
			// The nested Java type appears as Alsato$AlsatoInitParams, with a dollar sign, in
			// JNI signatures. Writing it with a dot would not resolve.
			const string __id = "initSDK.(Landroid/app/Activity;Ljava/lang/String;Lsdk/alsato/io/Alsato$AlsatoInitParams;)V";
			// p1 becomes a new Java string local reference. p0 and p2 are already Java objects and
			// are passed by their existing handles, so this is the only reference created here and
			// the only one deleted in finally.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null Activity becomes IntPtr.Zero, which Java receives as null. A non-null one
				// passes the wrapper's own handle, so no new reference is made and none is deleted
				// afterwards; the same holds for p2 below.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// Slots follow the Java parameter order: activity, string, then AlsatoInitParams.
				// For example, InitSDK(activity, "k", p) puts the activity handle in slot 0, a
				// Java string "k" in slot 1 and the handle of p in slot 2.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				// KeepAlive keeps p0 and p2 reachable until the call has returned. Without it the
				// collector could finalize a wrapper right after its Handle was read and release
				// that handle while Java is still using it.
				GC.KeepAlive (p0);
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Application overload. C# chooses between this and the Activity version by the static
		/// type of the first argument. A value typed only as Context matches neither; Setup is the
		/// member that accepts a Context.
		/// </summary>
		[global::System.Obsolete (@"deprecated")]
		[Register ("initSDK", "(Landroid/app/Application;Ljava/lang/String;Lsdk/alsato/io/Alsato$AlsatoInitParams;)V", "")]
		public static unsafe void InitSDK (global::Android.App.Application? p0, string? p1, global::Sdk.Alsato.IO.NativeAlsato.AlsatoInitParams? p2)
		{
			const string __id = "initSDK.(Landroid/app/Application;Ljava/lang/String;Lsdk/alsato/io/Alsato$AlsatoInitParams;)V";
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Takes AlsatoOptions rather than AlsatoInitParams, so no visitor or account identifiers
		/// are sent at start.
		/// </summary>
		[global::System.Obsolete (@"deprecated")]
		[Register ("initSdkWithoutVisitor", "(Landroid/app/Activity;Ljava/lang/String;Lsdk/alsato/io/Alsato$AlsatoOptions;)V", "")]
		public static unsafe void InitSdkWithoutVisitor (global::Android.App.Activity? p0, string? p1, global::Sdk.Alsato.IO.NativeAlsato.AlsatoOptions? p2)
		{
			// initSdkWithoutVisitor with an Activity. Its third slot holds an AlsatoOptions
			// handle, so the result of AlsatoOptions.Builder.Build can be passed straight in.
			const string __id = "initSdkWithoutVisitor.(Landroid/app/Activity;Ljava/lang/String;Lsdk/alsato/io/Alsato$AlsatoOptions;)V";
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
				GC.KeepAlive (p2);
			}
		}

		[global::System.Obsolete (@"deprecated")]
		[Register ("initSdkWithoutVisitor", "(Landroid/app/Application;Ljava/lang/String;Lsdk/alsato/io/Alsato$AlsatoOptions;)V", "")]
		public static unsafe void InitSdkWithoutVisitor (global::Android.App.Application? p0, string? p1, global::Sdk.Alsato.IO.NativeAlsato.AlsatoOptions? p2)
		{
			// The same call for an Application; the key differs from the Activity form only in the
			// first parameter type.
			const string __id = "initSdkWithoutVisitor.(Landroid/app/Application;Ljava/lang/String;Lsdk/alsato/io/Alsato$AlsatoOptions;)V";
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Four-parameter form, offered only for an Application. The extra slot carries an
		/// IAlsatoPhasesCallbackInterface. Setup takes the same trailing options and callback with
		/// a Context in the first slot instead.
		/// </summary>
		[global::System.Obsolete (@"deprecated")]
		[Register ("initSdkWithoutVisitor", "(Landroid/app/Application;Ljava/lang/String;Lsdk/alsato/io/Alsato$AlsatoOptions;Lsdk/alsato/io/AlsatoPhasesCallbackInterface;)V", "")]
		public static unsafe void InitSdkWithoutVisitor (global::Android.App.Application? p0, string? p1, global::Sdk.Alsato.IO.NativeAlsato.AlsatoOptions? p2, global::Sdk.Alsato.IO.IAlsatoPhasesCallbackInterface? p3)
		{
			const string __id = "initSdkWithoutVisitor.(Landroid/app/Application;Ljava/lang/String;Lsdk/alsato/io/Alsato$AlsatoOptions;Lsdk/alsato/io/AlsatoPhasesCallbackInterface;)V";
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				// The interface is cast to Java.Lang.Object to reach its Handle. An implementation
				// that does not derive from Java.Lang.Object makes this cast throw
				// InvalidCastException before Java is called. The finally clause still runs and
				// deletes native_p1.
				__args [3] = new JniArgumentValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
				GC.KeepAlive (p2);
				// p3 is kept alive as well, since the callback object is passed by its own handle
				// just like p0 and p2.
				GC.KeepAlive (p3);
			}
		}

		[Register ("pauseGuides", "()V", "")]
		public static unsafe void PauseGuides ()
		{
			const string __id = "pauseGuides.()V";
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		}

		/// <summary>
		/// Boolean overload of pauseGuides. Because the key carries the signature,
		/// PauseGuides(true) resolves "pauseGuides.(Z)V" while PauseGuides() resolves
		/// "pauseGuides.()V". The two never share a lookup entry.
		/// </summary>
		[Register ("pauseGuides", "(Z)V", "")]
		public static unsafe void PauseGuides (bool p0)
		{
			const string __id = "pauseGuides.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The bool goes in by value as a JNI boolean (Z). No reference is made, so there is
			// nothing to free and no try block.
			__args [0] = new JniArgumentValue (p0);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		[Register ("resumeGuides", "()V", "")]
		public static unsafe void ResumeGuides ()
		{
			const string __id = "resumeGuides.()V";
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		}

		[Register ("screenContentChanged", "()V", "")]
		public static unsafe void ScreenContentChanged ()
		{
			const string __id = "screenContentChanged.()V";
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		}

		/// <summary>
		/// Calls sendClickAnalytic with a View and hands back the boolean that Java returns,
		/// unchanged. This code gives the value no meaning of its own.
		/// </summary>
		[Register ("sendClickAnalytic", "(Landroid/view/View;)Z", "")]
		public static unsafe bool SendClickAnalytic (global::Android.Views.View? p0)
		{
			const string __id = "sendClickAnalytic.(Landroid/view/View;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// InvokeBooleanMethod returns a primitive, so, unlike the string getters, there is
				// no result reference to take over or release.
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				// Only the View needs keeping alive, as it is the one wrapped object whose handle
				// was passed.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Two-string overload of setAccountData. This overload and the map overload below have
		/// different signatures, so they reach separate Java methods.
		/// </summary>
		[Register ("setAccountData", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void SetAccountData (string? p0, string? p1)
		{
			const string __id = "setAccountData.(Ljava/lang/String;Ljava/lang/String;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Both strings exist before the call. Their order is not checked: native_p0 must fill
			// slot 0 and native_p1 slot 1. Swapping them would still build and run, but would pass
			// the strings to Java in reverse.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// Each created string is deleted. There is no KeepAlive here because plain managed
				// strings have no wrapper whose finalizer could release a handle mid-call.
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		/// <summary>
		/// Map overload of setAccountData. Keys are strings and values are Java objects, so a
		/// number or a piece of text must already be wrapped as a Java.Lang.Object before it is put
		/// in the dictionary.
		/// </summary>
		[Register ("setAccountData", "(Ljava/util/Map;)V", "")]
		public static unsafe void SetAccountData (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p0)
		{
			const string __id = "setAccountData.(Ljava/util/Map;)V";
			// ToLocalJniHandle yields a local reference to a java.util.Map with p0's entries. The
			// reference belongs to this method and is deleted in finally.
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// KeepAlive keeps the dictionary reachable until after the Java call, as with the
				// other object arguments in this class.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Forwards the flag to the static Java setDebugMode. This is separate from
		/// AlsatoOptions.Builder.SetDebugModeEnabled, which only affects the options being built.
		/// </summary>
		[Register ("setDebugMode", "(Z)V", "")]
		public static unsafe void SetDebugMode (bool p0)
		{
			// Passes one boolean to the static Java setDebugMode. No references are made, so no
			// cleanup follows.
			const string __id = "setDebugMode.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		/// <summary>
		/// Two-string overload of setVisitorData. It is built like the two-string SetAccountData
		/// but keyed to a different Java method, so the same slot-order rule applies.
		/// </summary>
		[Register ("setVisitorData", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void SetVisitorData (string? p0, string? p1)
		{
			const string __id = "setVisitorData.(Ljava/lang/String;Ljava/lang/String;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		[Register ("setVisitorData", "(Ljava/util/Map;)V", "")]
		public static unsafe void SetVisitorData (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p0)
		{
			const string __id = "setVisitorData.(Ljava/util/Map;)V";
			IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Static setup call taking a Context, so either an Activity or an Application fits the
		/// first parameter. Unlike the InitSDK and InitSdkWithoutVisitor overloads it carries no
		/// Obsolete attribute. It passes options and a callback in one call.
		/// </summary>
		[Register ("setup", "(Landroid/content/Context;Ljava/lang/String;Lsdk/alsato/io/Alsato$AlsatoOptions;Lsdk/alsato/io/AlsatoPhasesCallbackInterface;)V", "")]
		public static unsafe void Setup (global::Android.Content.Context? p0, string? p1, global::Sdk.Alsato.IO.NativeAlsato.AlsatoOptions? p2, global::Sdk.Alsato.IO.IAlsatoPhasesCallbackInterface? p3)
		{
			// The key lists four parameters in order, Context, String, Alsato$AlsatoOptions and
			// AlsatoPhasesCallbackInterface, and a void result (V). The slots below must follow
			// exactly this order.
			const string __id = "setup.(Landroid/content/Context;Ljava/lang/String;Lsdk/alsato/io/Alsato$AlsatoOptions;Lsdk/alsato/io/AlsatoPhasesCallbackInterface;)V";
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// For Setup(context, "k", options, null), slots 0 and 2 get the wrapper handles,
				// slot 1 a new Java string "k", and slot 3 IntPtr.Zero, which Java sees as null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Only native_p1 was created here. p0, p2 and p3 were passed by borrowed handles,
				// so they are kept alive instead of deleted.
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p0);
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
			}
		}

		/// <summary>
		/// Two-string startSession. The four-argument overload below adds two maps after the same
		/// two strings.
		/// </summary>
		[Register ("startSession", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void StartSession (string? p0, string? p1)
		{
			const string __id = "startSession.(Ljava/lang/String;Ljava/lang/String;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		[Register ("startSession", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;)V", "")]
		public static unsafe void StartSession (string? p0, string? p1, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p2, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p3)
		{
			const string __id = "startSession.(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			// Each map argument is converted into its own local java.util.Map reference, created
			// before the try block like the two strings above it.
			IntPtr native_p2 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p2);
			IntPtr native_p3 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p3);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Four references were created, so four are deleted. The strings are not kept
				// alive because they have no wrapper; the two dictionaries are.
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
			}
		}

		/// <summary>
		/// Obsolete, but with the same parameter shape as the four-argument StartSession: two
		/// strings and two maps. Only the Java method name in the key differs, so the conversion
		/// and cleanup match line for line.
		/// </summary>
		[global::System.Obsolete (@"deprecated")]
		[Register ("switchVisitor", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;)V", "")]
		public static unsafe void SwitchVisitor (string? p0, string? p1, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p2, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p3)
		{
			const string __id = "switchVisitor.(Ljava/lang/String;Ljava/lang/String;Ljava/util/Map;Ljava/util/Map;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p2);
			IntPtr native_p3 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p3);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
			}
		}

		/// <summary>
		/// Passes a string and a map to Java track. Both references are created here and released
		/// in finally, and the dictionary is kept alive until the call ends.
		/// </summary>
		[Register ("track", "(Ljava/lang/String;Ljava/util/Map;)V", "")]
		public static unsafe void Track (string? p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p1)
		{
			const string __id = "track.(Ljava/lang/String;Ljava/util/Map;)V";
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
				GC.KeepAlive (p1);
			}
		}


		/// <summary>
		/// Bound Java class Alsato$AlsatoInitParams. Its getters and setters are virtual and
		/// carry a handler name, so a managed subclass can override them and be called from Java.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("sdk/alsato/io/Alsato$AlsatoInitParams", DoNotGenerateAcw=true)]
		public class AlsatoInitParams : global::Java.Lang.Object {

			/// <summary>
			/// Inside this class, _members means the field declared further down in
			/// AlsatoInitParams, which hides the outer NativeAlsato field. If that field were
			/// removed, this code would still build and would silently look up members on
			/// sdk/alsato/io/Alsato instead.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Cached delegate for the Java-to-managed path of getAccountData. The Register
			/// attribute on AccountData names GetGetAccountDataHandler, and the runtime reaches
			/// that handler through the name rather than a direct reference. This is why the
			/// unused-member warning is suppressed.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("CodeQuality", "IDE0051:Remove unused private members", Justification = "This method is needed to prevent trimming in cases where it won't be statically " +
			            "referenced.")]
			static Delegate cb_getAccountData;
#pragma warning disable 0169
			/// <summary>
			/// Creates the delegate on the first request and returns the same one afterwards.
			/// JNINativeWrapper.CreateDelegate wraps n_GetAccountData so that managed exceptions
			/// are dealt with at the JNI boundary instead of unwinding through Java frames.
			/// </summary>
			static Delegate GetGetAccountDataHandler ()
			{
				if (cb_getAccountData == null)
					cb_getAccountData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAccountData);
				return cb_getAccountData;
			}

			/// <summary>
			/// Runs when Java calls getAccountData on an object whose managed side is a subclass
			/// overriding AccountData. It finds the managed object for native__this without taking
			/// ownership of the reference, reads the property, and returns the dictionary as a new
			/// local java.util.Map reference.
			/// </summary>
			static IntPtr n_GetAccountData (IntPtr jnienv, IntPtr native__this)
			{
				return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Sdk.Alsato.IO.NativeAlsato.AlsatoInitParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AccountData);
			}
#pragma warning restore 0169

			/// <summary>
			/// Virtual so that a subclass can override it. The getter asks Java for the map on
			/// every read and wraps the returned reference each time; nothing is cached on the
			/// managed side.
			/// </summary>
			public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? AccountData {
				[Register ("getAccountData", "()Ljava/util/Map;", "GetGetAccountDataHandler")]
				get {
					const string __id = "getAccountData.()Ljava/util/Map;";

					// Calls getAccountData on this object's Java peer. The key is resolved against
					// the Alsato$AlsatoInitParams class held by this class's own _members.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands the returned reference to the dictionary wrapper,
					// which then owns it.
					return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("CodeQuality", "IDE0051:Remove unused private members", Justification = "This method is needed to prevent trimming in cases where it won't be statically " +
			            "referenced.")]
			static Delegate cb_getAccountId;
#pragma warning disable 0169
			static Delegate GetGetAccountIdHandler ()
			{
				if (cb_getAccountId == null)
					cb_getAccountId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAccountId);
				return cb_getAccountId;
			}

			static IntPtr n_GetAccountId (IntPtr jnienv, IntPtr native__this)
			{
				// The managed string goes back to Java as a new local reference that Java receives
				// as the method's return value, so this code neither keeps nor deletes it.
				return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Sdk.Alsato.IO.NativeAlsato.AlsatoInitParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AccountId);
			}
#pragma warning restore 0169

			/// <summary>
			/// An instance getter that reads the identifier from this parameters object. It is
			/// separate from the static NativeAlsato.AccountId, which calls Alsato's own
			/// getAccountId.
			/// </summary>
			public virtual unsafe string? AccountId {
				[Register ("getAccountId", "()Ljava/lang/String;", "GetGetAccountIdHandler")]
				get {
					const string __id = "getAccountId.()Ljava/lang/String;";

					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("CodeQuality", "IDE0051:Remove unused private members", Justification = "This method is needed to prevent trimming in cases where it won't be statically " +
			            "referenced.")]
			static Delegate cb_getCallbackInterface;
#pragma warning disable 0169
			static Delegate GetGetCallbackInterfaceHandler ()
			{
				if (cb_getCallbackInterface == null)
					cb_getCallbackInterface = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCallbackInterface);
				return cb_getCallbackInterface;
			}

			static IntPtr n_GetCallbackInterface (IntPtr jnienv, IntPtr native__this)
			{
				// Returns a fresh local reference to the Java peer of the callback object that the
				// override returned, for Java to use as the result.
				return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Sdk.Alsato.IO.NativeAlsato.AlsatoInitParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CallbackInterface);
			}
#pragma warning restore 0169

			/// <summary>
			/// Returns the callback held by the Java object, or whatever an overriding subclass
			/// supplies.
			/// </summary>
			public virtual unsafe global::Sdk.Alsato.IO.IAlsatoPhasesCallbackInterface? CallbackInterface {
				[Register ("getCallbackInterface", "()Lsdk/alsato/io/AlsatoPhasesCallbackInterface;", "GetGetCallbackInterfaceHandler")]
				get {
					const string __id = "getCallbackInterface.()Lsdk/alsato/io/AlsatoPhasesCallbackInterface;";

					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetObject turns the returned reference into a managed object of the
					// IAlsatoPhasesCallbackInterface type and takes over the local reference.
					return global::Java.Lang.Object.GetObject<global::Sdk.Alsato.IO.IAlsatoPhasesCallbackInterface> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("CodeQuality", "IDE0051:Remove unused private members", Justification = "This method is needed to prevent trimming in cases where it won't be statically " +
			            "referenced.")]
			static Delegate cb_getAlsatoOptions;
#pragma warning disable 0169
			static Delegate GetGetAlsatoOptionsHandler ()
			{
				if (cb_getAlsatoOptions == null)
					cb_getAlsatoOptions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAlsatoOptions);
				return cb_getAlsatoOptions;
			}

			static IntPtr n_GetAlsatoOptions (IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Sdk.Alsato.IO.NativeAlsato.AlsatoInitParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AlsatoOptions);
			}
#pragma warning restore 0169

			/// <summary>
			/// Gives back the AlsatoOptions stored in this parameters object; SetAlsatoOptions
			/// below stores it.
			/// </summary>
			public virtual unsafe global::Sdk.Alsato.IO.NativeAlsato.AlsatoOptions? AlsatoOptions {
				[Register ("getAlsatoOptions", "()Lsdk/alsato/io/Alsato$AlsatoOptions;", "GetGetAlsatoOptionsHandler")]
				get {
					const string __id = "getAlsatoOptions.()Lsdk/alsato/io/Alsato$AlsatoOptions;";

					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Sdk.Alsato.IO.NativeAlsato.AlsatoOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("CodeQuality", "IDE0051:Remove unused private members", Justification = "This method is needed to prevent trimming in cases where it won't be statically " +
			            "referenced.")]
			static Delegate cb_getVisitorData;
#pragma warning disable 0169
			static Delegate GetGetVisitorDataHandler ()
			{
				if (cb_getVisitorData == null)
					cb_getVisitorData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVisitorData);
				return cb_getVisitorData;
			}

			static IntPtr n_GetVisitorData (IntPtr jnienv, IntPtr native__this)
			{
				return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Sdk.Alsato.IO.NativeAlsato.AlsatoInitParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VisitorData);
			}
#pragma warning restore 0169

			/// <summary>
			/// The visitor counterpart of AccountData. It is read from getVisitorData with the same
			/// wrap-on-every-read behaviour.
			/// </summary>
			public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? VisitorData {
				[Register ("getVisitorData", "()Ljava/util/Map;", "GetGetVisitorDataHandler")]
				get {
					const string __id = "getVisitorData.()Ljava/util/Map;";

					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("CodeQuality", "IDE0051:Remove unused private members", Justification = "This method is needed to prevent trimming in cases where it won't be statically " +
			            "referenced.")]
			static Delegate cb_getVisitorId;
#pragma warning disable 0169
			static Delegate GetGetVisitorIdHandler ()
			{
				if (cb_getVisitorId == null)
					cb_getVisitorId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVisitorId);
				return cb_getVisitorId;
			}

			static IntPtr n_GetVisitorId (IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Sdk.Alsato.IO.NativeAlsato.AlsatoInitParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VisitorId);
			}
#pragma warning restore 0169

			public virtual unsafe string? VisitorId {
				[Register ("getVisitorId", "()Ljava/lang/String;", "GetGetVisitorIdHandler")]
				get {
					const string __id = "getVisitorId.()Ljava/lang/String;";

					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("CodeQuality", "IDE0051:Remove unused private members", Justification = "This method is needed to prevent trimming in cases where it won't be statically " +
			            "referenced.")]
			static Delegate cb_setAccountData_Ljava_util_Map_;
#pragma warning disable 0169
			static Delegate GetSetAccountData_Ljava_util_Map_Handler ()
			{
				if (cb_setAccountData_Ljava_util_Map_ == null)
					cb_setAccountData_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetAccountData_Ljava_util_Map_);
				return cb_setAccountData_Ljava_util_Map_;
			}

			/// <summary>
			/// Callback for a managed override of SetAccountData. The object and the map both
			/// arrive with DoNotTransfer because those references belong to the calling Java frame.
			/// The managed result is turned into a new local reference that Java receives as the
			/// return value.
			/// </summary>
			static IntPtr n_SetAccountData_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Sdk.Alsato.IO.NativeAlsato.AlsatoInitParams __this = global::Java.Lang.Object.GetObject<global::Sdk.Alsato.IO.NativeAlsato.AlsatoInitParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				IDictionary<string, global::Java.Lang.Object> p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.SetAccountData (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Returns an AlsatoInitParams from Java, which lets calls be chained. The result is
			/// whatever Java returns, wrapped again, so chaining relies on the Java method
			/// returning a usable object.
			/// </summary>
			[Register ("setAccountData", "(Ljava/util/Map;)Lsdk/alsato/io/Alsato$AlsatoInitParams;", "GetSetAccountData_Ljava_util_Map_Handler")]
			public virtual unsafe global::Sdk.Alsato.IO.NativeAlsato.AlsatoInitParams? SetAccountData (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p0)
			{
				// The signature ends in Lsdk/alsato/io/Alsato$AlsatoInitParams;, so the call goes
				// through InvokeVirtualObjectMethod and yields an object reference rather than
				// void.
				const string __id = "setAccountData.(Ljava/util/Map;)Lsdk/alsato/io/Alsato$AlsatoInitParams;";
				IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// The returned reference becomes an AlsatoInitParams wrapper. The result is
					// nullable, so a chain such as p.SetAccountData(a)?.SetVisitorId("v") must
					// allow for null at each step.
					return global::Java.Lang.Object.GetObject<global::Sdk.Alsato.IO.NativeAlsato.AlsatoInitParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
					GC.KeepAlive (p0);
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("CodeQuality", "IDE0051:Remove unused private members", Justification = "This method is needed to prevent trimming in cases where it won't be statically " +
			            "referenced.")]
			static Delegate cb_setAccountId_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetAccountId_Ljava_lang_String_Handler ()
			{
				if (cb_setAccountId_Ljava_lang_String_ == null)
					cb_setAccountId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetAccountId_Ljava_lang_String_);
				return cb_setAccountId_Ljava_lang_String_;
			}

			static IntPtr n_SetAccountId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Sdk.Alsato.IO.NativeAlsato.AlsatoInitParams __this = global::Java.Lang.Object.GetObject<global::Sdk.Alsato.IO.NativeAlsato.AlsatoInitParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.SetAccountId (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Same chain shape as SetAccountData, but the argument is a Java string that is
			/// created here and deleted in finally.
			/// </summary>
			[Register ("setAccountId", "(Ljava/lang/String;)Lsdk/alsato/io/Alsato$AlsatoInitParams;", "GetSetAccountId_Ljava_lang_String_Handler")]
			public virtual unsafe global::Sdk.Alsato.IO.NativeAlsato.AlsatoInitParams? SetAccountId (string? p0)
			{
				const string __id = "setAccountId.(Ljava/lang/String;)Lsdk/alsato/io/Alsato$AlsatoInitParams;";
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Sdk.Alsato.IO.NativeAlsato.AlsatoInitParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("CodeQuality", "IDE0051:Remove unused private members", Justification = "This method is needed to prevent trimming in cases where it won't be statically " +
			            "referenced.")]
			static Delegate cb_setCallbackInterface_Lsdk_alsato_io_AlsatoPhasesCallbackInterface_;
#pragma warning disable 0169
			static Delegate GetSetCallbackInterface_Lsdk_alsato_io_AlsatoPhasesCallbackInterface_Handler ()
			{
				if (cb_setCallbackInterface_Lsdk_alsato_io_AlsatoPhasesCallbackInterface_ == null)
					cb_setCallbackInterface_Lsdk_alsato_io_AlsatoPhasesCallbackInterface_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetCallbackInterface_Lsdk_alsato_io_AlsatoPhasesCallbackInterface_);
				return cb_setCallbackInterface_Lsdk_alsato_io_AlsatoPhasesCallbackInterface_;
			}

			static IntPtr n_SetCallbackInterface_Lsdk_alsato_io_AlsatoPhasesCallbackInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Sdk.Alsato.IO.NativeAlsato.AlsatoInitParams __this = global::Java.Lang.Object.GetObject<global::Sdk.Alsato.IO.NativeAlsato.AlsatoInitParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::Sdk.Alsato.IO.IAlsatoPhasesCallbackInterface? p0 = global::Java.Lang.Object.GetObject<global::Sdk.Alsato.IO.IAlsatoPhasesCallbackInterface> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.SetCallbackInterface (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Stores a callback object in the parameters. The argument is passed by its existing
			/// handle, so only KeepAlive is needed afterwards. An implementation that does not
			/// derive from Java.Lang.Object fails at the cast below before Java is called.
			/// </summary>
			[Register ("setCallbackInterface", "(Lsdk/alsato/io/AlsatoPhasesCallbackInterface;)Lsdk/alsato/io/Alsato$AlsatoInitParams;", "GetSetCallbackInterface_Lsdk_alsato_io_AlsatoPhasesCallbackInterface_Handler")]
			public virtual unsafe global::Sdk.Alsato.IO.NativeAlsato.AlsatoInitParams? SetCallbackInterface (global::Sdk.Alsato.IO.IAlsatoPhasesCallbackInterface? p0)
			{
				const string __id = "setCallbackInterface.(Lsdk/alsato/io/AlsatoPhasesCallbackInterface;)Lsdk/alsato/io/Alsato$AlsatoInitParams;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Sdk.Alsato.IO.NativeAlsato.AlsatoInitParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (p0);
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("CodeQuality", "IDE0051:Remove unused private members", Justification = "This method is needed to prevent trimming in cases where it won't be statically " +
			            "referenced.")]
			static Delegate cb_setAlsatoOptions_Lsdk_alsato_io_Alsato_AlsatoOptions_;
#pragma warning disable 0169
			static Delegate GetSetAlsatoOptions_Lsdk_alsato_io_Alsato_AlsatoOptions_Handler ()
			{
				if (cb_setAlsatoOptions_Lsdk_alsato_io_Alsato_AlsatoOptions_ == null)
					cb_setAlsatoOptions_Lsdk_alsato_io_Alsato_AlsatoOptions_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetAlsatoOptions_Lsdk_alsato_io_Alsato_AlsatoOptions_);
				return cb_setAlsatoOptions_Lsdk_alsato_io_Alsato_AlsatoOptions_;
			}

			/// <summary>
			/// Entry point for an overridden SetAlsatoOptions.
			/// </summary>
			static IntPtr n_SetAlsatoOptions_Lsdk_alsato_io_Alsato_AlsatoOptions_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Sdk.Alsato.IO.NativeAlsato.AlsatoInitParams __this = global::Java.Lang.Object.GetObject<global::Sdk.Alsato.IO.NativeAlsato.AlsatoInitParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The ! only quiets nullable warnings and checks nothing, so an override of
				// SetAlsatoOptions receives whatever Java passed.
				global::Sdk.Alsato.IO.NativeAlsato.AlsatoOptions? p0 = global::Java.Lang.Object.GetObject<global::Sdk.Alsato.IO.NativeAlsato.AlsatoOptions> (native_p0, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.SetAlsatoOptions (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Stores an AlsatoOptions in this parameters object, such as one returned by
			/// AlsatoOptions.Builder.Build. It returns an AlsatoInitParams for chaining like the
			/// other setters.
			/// </summary>
			[Register ("setAlsatoOptions", "(Lsdk/alsato/io/Alsato$AlsatoOptions;)Lsdk/alsato/io/Alsato$AlsatoInitParams;", "GetSetAlsatoOptions_Lsdk_alsato_io_Alsato_AlsatoOptions_Handler")]
			public virtual unsafe global::Sdk.Alsato.IO.NativeAlsato.AlsatoInitParams? SetAlsatoOptions (global::Sdk.Alsato.IO.NativeAlsato.AlsatoOptions? p0)
			{
				const string __id = "setAlsatoOptions.(Lsdk/alsato/io/Alsato$AlsatoOptions;)Lsdk/alsato/io/Alsato$AlsatoInitParams;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Sdk.Alsato.IO.NativeAlsato.AlsatoInitParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					GC.KeepAlive (p0);
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("CodeQuality", "IDE0051:Remove unused private members", Justification = "This method is needed to prevent trimming in cases where it won't be statically " +
			            "referenced.")]
			static Delegate cb_setVisitorData_Ljava_util_Map_;
#pragma warning disable 0169
			static Delegate GetSetVisitorData_Ljava_util_Map_Handler ()
			{
				if (cb_setVisitorData_Ljava_util_Map_ == null)
					cb_setVisitorData_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetVisitorData_Ljava_util_Map_);
				return cb_setVisitorData_Ljava_util_Map_;
			}

			static IntPtr n_SetVisitorData_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Sdk.Alsato.IO.NativeAlsato.AlsatoInitParams __this = global::Java.Lang.Object.GetObject<global::Sdk.Alsato.IO.NativeAlsato.AlsatoInitParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				IDictionary<string, global::Java.Lang.Object> p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.SetVisitorData (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Stores the visitor map. The map reference is created here and deleted in finally,
			/// and the dictionary stays reachable until the call ends.
			/// </summary>
			[Register ("setVisitorData", "(Ljava/util/Map;)Lsdk/alsato/io/Alsato$AlsatoInitParams;", "GetSetVisitorData_Ljava_util_Map_Handler")]
			public virtual unsafe global::Sdk.Alsato.IO.NativeAlsato.AlsatoInitParams? SetVisitorData (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p0)
			{
				const string __id = "setVisitorData.(Ljava/util/Map;)Lsdk/alsato/io/Alsato$AlsatoInitParams;";
				IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Sdk.Alsato.IO.NativeAlsato.AlsatoInitParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
					GC.KeepAlive (p0);
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("CodeQuality", "IDE0051:Remove unused private members", Justification = "This method is needed to prevent trimming in cases where it won't be statically " +
			            "referenced.")]
			static Delegate cb_setVisitorId_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetSetVisitorId_Ljava_lang_String_Handler ()
			{
				if (cb_setVisitorId_Ljava_lang_String_ == null)
					cb_setVisitorId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetVisitorId_Ljava_lang_String_);
				return cb_setVisitorId_Ljava_lang_String_;
			}

			static IntPtr n_SetVisitorId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Sdk.Alsato.IO.NativeAlsato.AlsatoInitParams __this = global::Java.Lang.Object.GetObject<global::Sdk.Alsato.IO.NativeAlsato.AlsatoInitParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.SetVisitorId (p0));
			}
#pragma warning restore 0169

			/// <summary>
			/// Stores the visitor identifier as a Java string created and deleted here. The result
			/// is nullable, like the other chained setters.
			/// </summary>
			[Register ("setVisitorId", "(Ljava/lang/String;)Lsdk/alsato/io/Alsato$AlsatoInitParams;", "GetSetVisitorId_Ljava_lang_String_Handler")]
			public virtual unsafe global::Sdk.Alsato.IO.NativeAlsato.AlsatoInitParams? SetVisitorId (string? p0)
			{
				const string __id = "setVisitorId.(Ljava/lang/String;)Lsdk/alsato/io/Alsato$AlsatoInitParams;";
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Sdk.Alsato.IO.NativeAlsato.AlsatoInitParams> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Declared after the members that use it. As a static readonly field it is set when
			/// the type is initialised, before any of those members can run.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("sdk/alsato/io/Alsato$AlsatoInitParams", typeof (AlsatoInitParams));
			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Protected: managed code gets an AlsatoInitParams from Java or by subclassing, since
			/// this type declares no public constructor.
			/// </summary>
			protected AlsatoInitParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		}


		/// <summary>
		/// Bound Java class Alsato$AlsatoOptions. It exposes only getters here; the values are
		/// set through the nested Builder.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("sdk/alsato/io/Alsato$AlsatoOptions", DoNotGenerateAcw=true)]
		public class AlsatoOptions : global::Java.Lang.Object {

			/// <summary>
			/// As in AlsatoInitParams, _members here is this class's own field, bound to
			/// Alsato$AlsatoOptions, so these getters are looked up on that class.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("sdk/alsato/io/Alsato$AlsatoOptions", typeof (AlsatoOptions));
			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Protected, like the AlsatoInitParams constructor. This type declares no public
			/// constructor.
			/// </summary>
			protected AlsatoOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("CodeQuality", "IDE0051:Remove unused private members", Justification = "This method is needed to prevent trimming in cases where it won't be statically " +
			            "referenced.")]
			static Delegate cb_getAdditionalOptions;
#pragma warning disable 0169
			static Delegate GetGetAdditionalOptionsHandler ()
			{
				if (cb_getAdditionalOptions == null)
					cb_getAdditionalOptions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAdditionalOptions);
				return cb_getAdditionalOptions;
			}

			/// <summary>
			/// Java-to-managed path for getAdditionalOptions. The override's dictionary becomes a
			/// new local java.util.Map reference for Java to return.
			/// </summary>
			static IntPtr n_GetAdditionalOptions (IntPtr jnienv, IntPtr native__this)
			{
				return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Sdk.Alsato.IO.NativeAlsato.AlsatoOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AdditionalOptions);
			}
#pragma warning restore 0169

			/// <summary>
			/// Set through Builder.SetAdditionalOptions and read back here as a string-keyed map of
			/// Java objects, wrapped afresh on each read.
			/// </summary>
			public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? AdditionalOptions {
				[Register ("getAdditionalOptions", "()Ljava/util/Map;", "GetGetAdditionalOptionsHandler")]
				get {
					const string __id = "getAdditionalOptions.()Ljava/util/Map;";

					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("CodeQuality", "IDE0051:Remove unused private members", Justification = "This method is needed to prevent trimming in cases where it won't be statically " +
			            "referenced.")]
			static Delegate cb_getDisableAnalytics;
#pragma warning disable 0169
			static Delegate GetGetDisableAnalyticsHandler ()
			{
				if (cb_getDisableAnalytics == null)
					cb_getDisableAnalytics = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetDisableAnalytics);
				return cb_getDisableAnalytics;
			}

			/// <summary>
			/// Boolean callbacks need no reference handling: the marshal delegate returns bool and
			/// the value goes straight back to Java.
			/// </summary>
			static bool n_GetDisableAnalytics (IntPtr jnienv, IntPtr native__this)
			{
				return global::Java.Lang.Object.GetObject<global::Sdk.Alsato.IO.NativeAlsato.AlsatoOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DisableAnalytics;
			}
#pragma warning restore 0169

			/// <summary>
			/// Reads getDisableAnalytics. None of the Builder setters targets this value.
			/// </summary>
			public virtual unsafe bool DisableAnalytics {
				[Register ("getDisableAnalytics", "()Z", "GetGetDisableAnalyticsHandler")]
				get {
					const string __id = "getDisableAnalytics.()Z";

					// InvokeVirtualBooleanMethod returns the Java boolean directly, so there is no
					// reference to release.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				}
			}
			[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("CodeQuality", "IDE0051:Remove unused private members", Justification = "This method is needed to prevent trimming in cases where it won't be statically " +
			            "referenced.")]
			static Delegate cb_getEnableAutoSessionEndDetection;
#pragma warning disable 0169
			static Delegate GetGetEnableAutoSessionEndDetectionHandler ()
			{
				if (cb_getEnableAutoSessionEndDetection == null)
					cb_getEnableAutoSessionEndDetection = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetEnableAutoSessionEndDetection);
				return cb_getEnableAutoSessionEndDetection;
			}

			static bool n_GetEnableAutoSessionEndDetection (IntPtr jnienv, IntPtr native__this)
			{
				return global::Java.Lang.Object.GetObject<global::Sdk.Alsato.IO.NativeAlsato.AlsatoOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).EnableAutoSessionEndDetection;
			}
#pragma warning restore 0169

			/// <summary>
			/// Reads the value written by Builder.SetEnableAutoSessionEndDetection.
			/// </summary>
			public virtual unsafe bool EnableAutoSessionEndDetection {
				[Register ("getEnableAutoSessionEndDetection", "()Z", "GetGetEnableAutoSessionEndDetectionHandler")]
				get {
					const string __id = "getEnableAutoSessionEndDetection.()Z";

					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				}
			}
			[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("CodeQuality", "IDE0051:Remove unused private members", Justification = "This method is needed to prevent trimming in cases where it won't be statically " +
			            "referenced.")]
			static Delegate cb_getEnvironment;
#pragma warning disable 0169
			static Delegate GetGetEnvironmentHandler ()
			{
				if (cb_getEnvironment == null)
					cb_getEnvironment = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEnvironment);
				return cb_getEnvironment;
			}

			static IntPtr n_GetEnvironment (IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Sdk.Alsato.IO.NativeAlsato.AlsatoOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Environment);
			}
#pragma warning restore 0169

			/// <summary>
			/// Read from getEnvironment. The Builder writes it through SetEnvironmentDebugOnly,
			/// whose Java name differs from the getter's.
			/// </summary>
			public virtual unsafe string? Environment {
				[Register ("getEnvironment", "()Ljava/lang/String;", "GetGetEnvironmentHandler")]
				get {
					const string __id = "getEnvironment.()Ljava/lang/String;";

					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("CodeQuality", "IDE0051:Remove unused private members", Justification = "This method is needed to prevent trimming in cases where it won't be statically " +
			            "referenced.")]
			static Delegate cb_getExcludeHiddenElementsWhileScanning;
#pragma warning disable 0169
			static Delegate GetGetExcludeHiddenElementsWhileScanningHandler ()
			{
				if (cb_getExcludeHiddenElementsWhileScanning == null)
					cb_getExcludeHiddenElementsWhileScanning = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetExcludeHiddenElementsWhileScanning);
				return cb_getExcludeHiddenElementsWhileScanning;
			}

			static bool n_GetExcludeHiddenElementsWhileScanning (IntPtr jnienv, IntPtr native__this)
			{
				return global::Java.Lang.Object.GetObject<global::Sdk.Alsato.IO.NativeAlsato.AlsatoOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ExcludeHiddenElementsWhileScanning;
			}
#pragma warning restore 0169

			/// <summary>
			/// Reads the value written by Builder.SetExcludeHiddenElementsWhileScanning.
			/// </summary>
			public virtual unsafe bool ExcludeHiddenElementsWhileScanning {
				[Register ("getExcludeHiddenElementsWhileScanning", "()Z", "GetGetExcludeHiddenElementsWhileScanningHandler")]
				get {
					const string __id = "getExcludeHiddenElementsWhileScanning.()Z";

					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				}
			}
			[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("CodeQuality", "IDE0051:Remove unused private members", Justification = "This method is needed to prevent trimming in cases where it won't be statically " +
			            "referenced.")]
			static Delegate cb_isDebugModeEnabled;
#pragma warning disable 0169
			static Delegate GetIsDebugModeEnabledHandler ()
			{
				if (cb_isDebugModeEnabled == null)
					cb_isDebugModeEnabled = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsDebugModeEnabled);
				return cb_isDebugModeEnabled;
			}

			static bool n_IsDebugModeEnabled (IntPtr jnienv, IntPtr native__this)
			{
				return global::Java.Lang.Object.GetObject<global::Sdk.Alsato.IO.NativeAlsato.AlsatoOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsDebugModeEnabled;
			}
#pragma warning restore 0169

			/// <summary>
			/// The Java getter is isDebugModeEnabled rather than a get- name, so the key starts
			/// with "isDebugModeEnabled". Builder.SetDebugModeEnabled writes it.
			/// </summary>
			public virtual unsafe bool IsDebugModeEnabled {
				[Register ("isDebugModeEnabled", "()Z", "GetIsDebugModeEnabledHandler")]
				get {
					const string __id = "isDebugModeEnabled.()Z";

					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				}
			}
			[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("CodeQuality", "IDE0051:Remove unused private members", Justification = "This method is needed to prevent trimming in cases where it won't be statically " +
			            "referenced.")]
			static Delegate cb_getIsRNApp;
#pragma warning disable 0169
			static Delegate GetGetIsRNAppHandler ()
			{
				if (cb_getIsRNApp == null)
					cb_getIsRNApp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetIsRNApp);
				return cb_getIsRNApp;
			}

			static bool n_GetIsRNApp (IntPtr jnienv, IntPtr native__this)
			{
				return global::Java.Lang.Object.GetObject<global::Sdk.Alsato.IO.NativeAlsato.AlsatoOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsRNApp;
			}
#pragma warning restore 0169

			/// <summary>
			/// Bound from getIsRNApp, so the managed name keeps Is while the key uses get.
			/// Builder.SetIsRNApp writes it.
			/// </summary>
			public virtual unsafe bool IsRNApp {
				[Register ("getIsRNApp", "()Z", "GetGetIsRNAppHandler")]
				get {
					const string __id = "getIsRNApp.()Z";

					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				}
			}
			[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("CodeQuality", "IDE0051:Remove unused private members", Justification = "This method is needed to prevent trimming in cases where it won't be statically " +
			            "referenced.")]
			static Delegate cb_getPlatformVersion;
#pragma warning disable 0169
			static Delegate GetGetPlatformVersionHandler ()
			{
				if (cb_getPlatformVersion == null)
					cb_getPlatformVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPlatformVersion);
				return cb_getPlatformVersion;
			}

			static IntPtr n_GetPlatformVersion (IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Sdk.Alsato.IO.NativeAlsato.AlsatoOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).PlatformVersion);
			}
#pragma warning restore 0169

			/// <summary>
			/// The string value written by Builder.SetPlatformVersion.
			/// </summary>
			public virtual unsafe string? PlatformVersion {
				[Register ("getPlatformVersion", "()Ljava/lang/String;", "GetGetPlatformVersionHandler")]
				get {
					const string __id = "getPlatformVersion.()Ljava/lang/String;";

					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("CodeQuality", "IDE0051:Remove unused private members", Justification = "This method is needed to prevent trimming in cases where it won't be statically " +
			            "referenced.")]
			static Delegate cb_getReactNavigationType;
#pragma warning disable 0169
			static Delegate GetGetReactNavigationTypeHandler ()
			{
				if (cb_getReactNavigationType == null)
					cb_getReactNavigationType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetReactNavigationType);
				return cb_getReactNavigationType;
			}

			static IntPtr n_GetReactNavigationType (IntPtr jnienv, IntPtr native__this)
			{
				// The Integer returned by an override is passed back as a new local reference to
				// its Java peer.
				return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Sdk.Alsato.IO.NativeAlsato.AlsatoOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ReactNavigationType);
			}
#pragma warning restore 0169

			/// <summary>
			/// A boxed java.lang.Integer rather than an int, so the property type allows null.
			/// Callers should check for null before reading the number from it.
			/// </summary>
			public virtual unsafe global::Java.Lang.Integer? ReactNavigationType {
				[Register ("getReactNavigationType", "()Ljava/lang/Integer;", "GetGetReactNavigationTypeHandler")]
				get {
					const string __id = "getReactNavigationType.()Ljava/lang/Integer;";

					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("CodeQuality", "IDE0051:Remove unused private members", Justification = "This method is needed to prevent trimming in cases where it won't be statically " +
			            "referenced.")]
			static Delegate cb_getUseClickableElementsFromJS;
#pragma warning disable 0169
			static Delegate GetGetUseClickableElementsFromJSHandler ()
			{
				if (cb_getUseClickableElementsFromJS == null)
					cb_getUseClickableElementsFromJS = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetUseClickableElementsFromJS);
				return cb_getUseClickableElementsFromJS;
			}

			static bool n_GetUseClickableElementsFromJS (IntPtr jnienv, IntPtr native__this)
			{
				return global::Java.Lang.Object.GetObject<global::Sdk.Alsato.IO.NativeAlsato.AlsatoOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).UseClickableElementsFromJS;
			}
#pragma warning restore 0169

			/// <summary>
			/// Reads the value written by Builder.SetUseClickableElementsFromJS.
			/// </summary>
			public virtual unsafe bool UseClickableElementsFromJS {
				[Register ("getUseClickableElementsFromJS", "()Z", "GetGetUseClickableElementsFromJSHandler")]
				get {
					const string __id = "getUseClickableElementsFromJS.()Z";

					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				}
			}
			[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("CodeQuality", "IDE0051:Remove unused private members", Justification = "This method is needed to prevent trimming in cases where it won't be statically " +
			            "referenced.")]
			static Delegate cb_getXamarinBridge;
#pragma warning disable 0169
			static Delegate GetGetXamarinBridgeHandler ()
			{
				if (cb_getXamarinBridge == null)
					cb_getXamarinBridge = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetXamarinBridge);
				return cb_getXamarinBridge;
			}

			static IntPtr n_GetXamarinBridge (IntPtr jnienv, IntPtr native__this)
			{
				return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Sdk.Alsato.IO.NativeAlsato.AlsatoOptions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).XamarinBridge);
			}
#pragma warning restore 0169

			/// <summary>
			/// The bridge lives in a sub-package. Its JNI signature uses
			/// sdk/alsato/io/sdk/xamarin/XamarinBridge, and the managed interface is in the
			/// matching Sdk.Xamarin namespace.
			/// </summary>
			public virtual unsafe global::Sdk.Alsato.IO.Sdk.Xamarin.IXamarinBridge? XamarinBridge {
				[Register ("getXamarinBridge", "()Lsdk/alsato/io/sdk/xamarin/XamarinBridge;", "GetGetXamarinBridgeHandler")]
				get {
					const string __id = "getXamarinBridge.()Lsdk/alsato/io/sdk/xamarin/XamarinBridge;";

					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The bridge reference is wrapped as the managed IXamarinBridge interface, and
					// the wrapper takes over the local reference.
					return global::Java.Lang.Object.GetObject<global::Sdk.Alsato.IO.Sdk.Xamarin.IXamarinBridge> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Bound Java class Alsato$AlsatoOptions$Builder. Each setter returns a Builder so
			/// calls can be chained, and Build produces the AlsatoOptions.
			/// </summary>
			[global::Android.Runtime.RegisterAttribute ("sdk/alsato/io/Alsato$AlsatoOptions$Builder", DoNotGenerateAcw=true)]
			public class Builder : global::Java.Lang.Object {

				/// <summary>
				/// _members here is Builder's own field, bound to Alsato$AlsatoOptions$Builder.
				/// Every setter below is looked up on that class.
				/// </summary>
				internal new static IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				static readonly JniPeerMembers _members = new XAPeerMembers ("sdk/alsato/io/Alsato$AlsatoOptions$Builder", typeof (Builder));
				[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
				protected override IntPtr ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				/// <summary>
				/// Used to wrap a Java Builder that already exists. Application code uses the
				/// public parameterless constructor instead.
				/// </summary>
				protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				/// <summary>
				/// The only public constructor in this file. It is how managed code gets a fresh
				/// Builder and, through Build, an AlsatoOptions.
				/// </summary>
				[Register (".ctor", "()V", "")]
				public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// Constructor keys hold only the signature, with no method name; "()V" is the
					// Java constructor with no parameters.
					const string __id = "()V";

					// The base call passed IntPtr.Zero, so a non-zero handle here means this
					// object is already bound to a Java instance. The early return stops a second
					// Java object from being created.
					if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
						return;

					try {
						// StartCreateInstance is given this object's runtime type rather than
						// typeof(Builder), so creation takes a managed subclass into account.
						var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
						// SetHandle takes over the local reference returned above before
						// FinishCreateInstance runs, so this managed object is already bound to
						// its Java object when construction completes.
						SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
						_members.InstanceMethods.FinishCreateInstance (__id, this, null);
					} finally {
					}
				}

				[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("CodeQuality", "IDE0051:Remove unused private members", Justification = "This method is needed to prevent trimming in cases where it won't be statically " +
				            "referenced.")]
				static Delegate cb_build;
#pragma warning disable 0169
				static Delegate GetBuildHandler ()
				{
					if (cb_build == null)
						cb_build = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Build);
					return cb_build;
				}

				/// <summary>
				/// Managed override path for build: the override's AlsatoOptions goes back to Java
				/// as a new local reference.
				/// </summary>
				static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
				{
					return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Sdk.Alsato.IO.NativeAlsato.AlsatoOptions.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Build ());
				}
#pragma warning restore 0169

				/// <summary>
				/// Ends a chain: new Builder().SetIsRNApp(false)?.Build() yields the AlsatoOptions
				/// whose getters read these values. Each step can return null, so the chain has to
				/// allow for it.
				/// </summary>
				[Register ("build", "()Lsdk/alsato/io/Alsato$AlsatoOptions;", "GetBuildHandler")]
				public virtual unsafe global::Sdk.Alsato.IO.NativeAlsato.AlsatoOptions? Build ()
				{
					const string __id = "build.()Lsdk/alsato/io/Alsato$AlsatoOptions;";

					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Sdk.Alsato.IO.NativeAlsato.AlsatoOptions> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}

				[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("CodeQuality", "IDE0051:Remove unused private members", Justification = "This method is needed to prevent trimming in cases where it won't be statically " +
				            "referenced.")]
				static Delegate cb_setAdditionalOptions_Ljava_util_Map_;
#pragma warning disable 0169
				static Delegate GetSetAdditionalOptions_Ljava_util_Map_Handler ()
				{
					if (cb_setAdditionalOptions_Ljava_util_Map_ == null)
						cb_setAdditionalOptions_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetAdditionalOptions_Ljava_util_Map_);
					return cb_setAdditionalOptions_Ljava_util_Map_;
				}

				static IntPtr n_SetAdditionalOptions_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
				{
					global::Sdk.Alsato.IO.NativeAlsato.AlsatoOptions.Builder __this = global::Java.Lang.Object.GetObject<global::Sdk.Alsato.IO.NativeAlsato.AlsatoOptions.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					IDictionary<string, global::Java.Lang.Object> p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer)!;
					return JNIEnv.ToLocalJniHandle (__this.SetAdditionalOptions (p0));
				}
#pragma warning restore 0169

				/// <summary>
				/// Stores a string-keyed map that AlsatoOptions.AdditionalOptions reads back. The
				/// map reference is made here and deleted in finally, and the dictionary is kept
				/// alive until the call ends.
				/// </summary>
				[Register ("setAdditionalOptions", "(Ljava/util/Map;)Lsdk/alsato/io/Alsato$AlsatoOptions$Builder;", "GetSetAdditionalOptions_Ljava_util_Map_Handler")]
				public virtual unsafe global::Sdk.Alsato.IO.NativeAlsato.AlsatoOptions.Builder? SetAdditionalOptions (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p0)
				{
					const string __id = "setAdditionalOptions.(Ljava/util/Map;)Lsdk/alsato/io/Alsato$AlsatoOptions$Builder;";
					IntPtr native_p0 = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (p0);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_p0);
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
						return global::Java.Lang.Object.GetObject<global::Sdk.Alsato.IO.NativeAlsato.AlsatoOptions.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
						JNIEnv.DeleteLocalRef (native_p0);
						GC.KeepAlive (p0);
					}
				}

				[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("CodeQuality", "IDE0051:Remove unused private members", Justification = "This method is needed to prevent trimming in cases where it won't be statically " +
				            "referenced.")]
				static Delegate cb_setDebugModeEnabled_Z;
#pragma warning disable 0169
				static Delegate GetSetDebugModeEnabled_ZHandler ()
				{
					if (cb_setDebugModeEnabled_Z == null)
						cb_setDebugModeEnabled_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetDebugModeEnabled_Z);
					return cb_setDebugModeEnabled_Z;
				}

				/// <summary>
				/// Boolean setters arrive from Java as a plain bool, so only the builder itself has
				/// to be looked up.
				/// </summary>
				static IntPtr n_SetDebugModeEnabled_Z (IntPtr jnienv, IntPtr native__this, bool p0)
				{
					return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Sdk.Alsato.IO.NativeAlsato.AlsatoOptions.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetDebugModeEnabled (p0));
				}
#pragma warning restore 0169

				/// <summary>
				/// The value written here is read back through AlsatoOptions.IsDebugModeEnabled.
				/// </summary>
				[Register ("setDebugModeEnabled", "(Z)Lsdk/alsato/io/Alsato$AlsatoOptions$Builder;", "GetSetDebugModeEnabled_ZHandler")]
				public virtual unsafe global::Sdk.Alsato.IO.NativeAlsato.AlsatoOptions.Builder? SetDebugModeEnabled (bool p0)
				{
					const string __id = "setDebugModeEnabled.(Z)Lsdk/alsato/io/Alsato$AlsatoOptions$Builder;";
					// No reference is created for a bool, which is why the boolean setters have no
					// try block.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Sdk.Alsato.IO.NativeAlsato.AlsatoOptions.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}

				[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("CodeQuality", "IDE0051:Remove unused private members", Justification = "This method is needed to prevent trimming in cases where it won't be statically " +
				            "referenced.")]
				static Delegate cb_setEnableAutoSessionEndDetection_Z;
#pragma warning disable 0169
				static Delegate GetSetEnableAutoSessionEndDetection_ZHandler ()
				{
					if (cb_setEnableAutoSessionEndDetection_Z == null)
						cb_setEnableAutoSessionEndDetection_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetEnableAutoSessionEndDetection_Z);
					return cb_setEnableAutoSessionEndDetection_Z;
				}

				static IntPtr n_SetEnableAutoSessionEndDetection_Z (IntPtr jnienv, IntPtr native__this, bool p0)
				{
					return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Sdk.Alsato.IO.NativeAlsato.AlsatoOptions.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetEnableAutoSessionEndDetection (p0));
				}
#pragma warning restore 0169

				/// <summary>
				/// The value written here is read back through
				/// AlsatoOptions.EnableAutoSessionEndDetection.
				/// </summary>
				[Register ("setEnableAutoSessionEndDetection", "(Z)Lsdk/alsato/io/Alsato$AlsatoOptions$Builder;", "GetSetEnableAutoSessionEndDetection_ZHandler")]
				public virtual unsafe global::Sdk.Alsato.IO.NativeAlsato.AlsatoOptions.Builder? SetEnableAutoSessionEndDetection (bool p0)
				{
					const string __id = "setEnableAutoSessionEndDetection.(Z)Lsdk/alsato/io/Alsato$AlsatoOptions$Builder;";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Sdk.Alsato.IO.NativeAlsato.AlsatoOptions.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}

				[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("CodeQuality", "IDE0051:Remove unused private members", Justification = "This method is needed to prevent trimming in cases where it won't be statically " +
				            "referenced.")]
				static Delegate cb_setEnvironmentDebugOnly_Ljava_lang_String_;
#pragma warning disable 0169
				static Delegate GetSetEnvironmentDebugOnly_Ljava_lang_String_Handler ()
				{
					if (cb_setEnvironmentDebugOnly_Ljava_lang_String_ == null)
						cb_setEnvironmentDebugOnly_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetEnvironmentDebugOnly_Ljava_lang_String_);
					return cb_setEnvironmentDebugOnly_Ljava_lang_String_;
				}

				static IntPtr n_SetEnvironmentDebugOnly_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
				{
					global::Sdk.Alsato.IO.NativeAlsato.AlsatoOptions.Builder __this = global::Java.Lang.Object.GetObject<global::Sdk.Alsato.IO.NativeAlsato.AlsatoOptions.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
					return JNIEnv.ToLocalJniHandle (__this.SetEnvironmentDebugOnly (p0));
				}
#pragma warning restore 0169

				/// <summary>
				/// Sets the value read back through AlsatoOptions.Environment. The string is
				/// created here and deleted in finally.
				/// </summary>
				[Register ("setEnvironmentDebugOnly", "(Ljava/lang/String;)Lsdk/alsato/io/Alsato$AlsatoOptions$Builder;", "GetSetEnvironmentDebugOnly_Ljava_lang_String_Handler")]
				public virtual unsafe global::Sdk.Alsato.IO.NativeAlsato.AlsatoOptions.Builder? SetEnvironmentDebugOnly (string? p0)
				{
					const string __id = "setEnvironmentDebugOnly.(Ljava/lang/String;)Lsdk/alsato/io/Alsato$AlsatoOptions$Builder;";
					IntPtr native_p0 = JNIEnv.NewString (p0);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_p0);
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
						return global::Java.Lang.Object.GetObject<global::Sdk.Alsato.IO.NativeAlsato.AlsatoOptions.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
						JNIEnv.DeleteLocalRef (native_p0);
					}
				}

				[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("CodeQuality", "IDE0051:Remove unused private members", Justification = "This method is needed to prevent trimming in cases where it won't be statically " +
				            "referenced.")]
				static Delegate cb_setExcludeHiddenElementsWhileScanning_Z;
#pragma warning disable 0169
				static Delegate GetSetExcludeHiddenElementsWhileScanning_ZHandler ()
				{
					if (cb_setExcludeHiddenElementsWhileScanning_Z == null)
						cb_setExcludeHiddenElementsWhileScanning_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetExcludeHiddenElementsWhileScanning_Z);
					return cb_setExcludeHiddenElementsWhileScanning_Z;
				}

				static IntPtr n_SetExcludeHiddenElementsWhileScanning_Z (IntPtr jnienv, IntPtr native__this, bool p0)
				{
					return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Sdk.Alsato.IO.NativeAlsato.AlsatoOptions.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetExcludeHiddenElementsWhileScanning (p0));
				}
#pragma warning restore 0169

				/// <summary>
				/// The value written here is read back through
				/// AlsatoOptions.ExcludeHiddenElementsWhileScanning.
				/// </summary>
				[Register ("setExcludeHiddenElementsWhileScanning", "(Z)Lsdk/alsato/io/Alsato$AlsatoOptions$Builder;", "GetSetExcludeHiddenElementsWhileScanning_ZHandler")]
				public virtual unsafe global::Sdk.Alsato.IO.NativeAlsato.AlsatoOptions.Builder? SetExcludeHiddenElementsWhileScanning (bool p0)
				{
					const string __id = "setExcludeHiddenElementsWhileScanning.(Z)Lsdk/alsato/io/Alsato$AlsatoOptions$Builder;";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Sdk.Alsato.IO.NativeAlsato.AlsatoOptions.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}

				[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("CodeQuality", "IDE0051:Remove unused private members", Justification = "This method is needed to prevent trimming in cases where it won't be statically " +
				            "referenced.")]
				static Delegate cb_setIgnoreFirstOnCreate_Z;
#pragma warning disable 0169
				static Delegate GetSetIgnoreFirstOnCreate_ZHandler ()
				{
					if (cb_setIgnoreFirstOnCreate_Z == null)
						cb_setIgnoreFirstOnCreate_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetIgnoreFirstOnCreate_Z);
					return cb_setIgnoreFirstOnCreate_Z;
				}

				static IntPtr n_SetIgnoreFirstOnCreate_Z (IntPtr jnienv, IntPtr native__this, bool p0)
				{
					return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Sdk.Alsato.IO.NativeAlsato.AlsatoOptions.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetIgnoreFirstOnCreate (p0));
				}
#pragma warning restore 0169

				[Register ("setIgnoreFirstOnCreate", "(Z)Lsdk/alsato/io/Alsato$AlsatoOptions$Builder;", "GetSetIgnoreFirstOnCreate_ZHandler")]
				public virtual unsafe global::Sdk.Alsato.IO.NativeAlsato.AlsatoOptions.Builder? SetIgnoreFirstOnCreate (bool p0)
				{
					// Boolean setter. This one has no matching getter on AlsatoOptions.
					const string __id = "setIgnoreFirstOnCreate.(Z)Lsdk/alsato/io/Alsato$AlsatoOptions$Builder;";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Sdk.Alsato.IO.NativeAlsato.AlsatoOptions.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}

				[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("CodeQuality", "IDE0051:Remove unused private members", Justification = "This method is needed to prevent trimming in cases where it won't be statically " +
				            "referenced.")]
				static Delegate cb_setIsRNApp_Z;
#pragma warning disable 0169
				static Delegate GetSetIsRNApp_ZHandler ()
				{
					if (cb_setIsRNApp_Z == null)
						cb_setIsRNApp_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetIsRNApp_Z);
					return cb_setIsRNApp_Z;
				}

				static IntPtr n_SetIsRNApp_Z (IntPtr jnienv, IntPtr native__this, bool p0)
				{
					return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Sdk.Alsato.IO.NativeAlsato.AlsatoOptions.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetIsRNApp (p0));
				}
#pragma warning restore 0169

				[Register ("setIsRNApp", "(Z)Lsdk/alsato/io/Alsato$AlsatoOptions$Builder;", "GetSetIsRNApp_ZHandler")]
				public virtual unsafe global::Sdk.Alsato.IO.NativeAlsato.AlsatoOptions.Builder? SetIsRNApp (bool p0)
				{
					// Boolean setter. Its value is readable back through AlsatoOptions.IsRNApp.
					const string __id = "setIsRNApp.(Z)Lsdk/alsato/io/Alsato$AlsatoOptions$Builder;";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Sdk.Alsato.IO.NativeAlsato.AlsatoOptions.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}

				[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("CodeQuality", "IDE0051:Remove unused private members", Justification = "This method is needed to prevent trimming in cases where it won't be statically " +
				            "referenced.")]
				static Delegate cb_setPlatformVersion_Ljava_lang_String_;
#pragma warning disable 0169
				static Delegate GetSetPlatformVersion_Ljava_lang_String_Handler ()
				{
					if (cb_setPlatformVersion_Ljava_lang_String_ == null)
						cb_setPlatformVersion_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetPlatformVersion_Ljava_lang_String_);
					return cb_setPlatformVersion_Ljava_lang_String_;
				}

				static IntPtr n_SetPlatformVersion_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
				{
					global::Sdk.Alsato.IO.NativeAlsato.AlsatoOptions.Builder __this = global::Java.Lang.Object.GetObject<global::Sdk.Alsato.IO.NativeAlsato.AlsatoOptions.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer)!;
					return JNIEnv.ToLocalJniHandle (__this.SetPlatformVersion (p0));
				}
#pragma warning restore 0169

				/// <summary>
				/// Sets the string read back through AlsatoOptions.PlatformVersion, created and
				/// deleted around the call like the other string setters.
				/// </summary>
				[Register ("setPlatformVersion", "(Ljava/lang/String;)Lsdk/alsato/io/Alsato$AlsatoOptions$Builder;", "GetSetPlatformVersion_Ljava_lang_String_Handler")]
				public virtual unsafe global::Sdk.Alsato.IO.NativeAlsato.AlsatoOptions.Builder? SetPlatformVersion (string? p0)
				{
					const string __id = "setPlatformVersion.(Ljava/lang/String;)Lsdk/alsato/io/Alsato$AlsatoOptions$Builder;";
					IntPtr native_p0 = JNIEnv.NewString (p0);
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_p0);
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
						return global::Java.Lang.Object.GetObject<global::Sdk.Alsato.IO.NativeAlsato.AlsatoOptions.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
						JNIEnv.DeleteLocalRef (native_p0);
					}
				}

				[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("CodeQuality", "IDE0051:Remove unused private members", Justification = "This method is needed to prevent trimming in cases where it won't be statically " +
				            "referenced.")]
				static Delegate cb_setReactNavigationType_Ljava_lang_Integer_;
#pragma warning disable 0169
				static Delegate GetSetReactNavigationType_Ljava_lang_Integer_Handler ()
				{
					if (cb_setReactNavigationType_Ljava_lang_Integer_ == null)
						cb_setReactNavigationType_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetReactNavigationType_Ljava_lang_Integer_);
					return cb_setReactNavigationType_Ljava_lang_Integer_;
				}

				static IntPtr n_SetReactNavigationType_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
				{
					global::Sdk.Alsato.IO.NativeAlsato.AlsatoOptions.Builder __this = global::Java.Lang.Object.GetObject<global::Sdk.Alsato.IO.NativeAlsato.AlsatoOptions.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					global::Java.Lang.Integer? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p0, JniHandleOwnership.DoNotTransfer)!;
					return JNIEnv.ToLocalJniHandle (__this.SetReactNavigationType (p0));
				}
#pragma warning restore 0169

				/// <summary>
				/// Takes a boxed Integer so that null can be passed. Null becomes IntPtr.Zero in
				/// the slot below. Otherwise the Integer's own handle is passed; new
				/// Java.Lang.Integer(3), for example, passes the handle of a Java Integer holding
				/// 3.
				/// </summary>
				[Register ("setReactNavigationType", "(Ljava/lang/Integer;)Lsdk/alsato/io/Alsato$AlsatoOptions$Builder;", "GetSetReactNavigationType_Ljava_lang_Integer_Handler")]
				public virtual unsafe global::Sdk.Alsato.IO.NativeAlsato.AlsatoOptions.Builder? SetReactNavigationType (global::Java.Lang.Integer? p0)
				{
					const string __id = "setReactNavigationType.(Ljava/lang/Integer;)Lsdk/alsato/io/Alsato$AlsatoOptions$Builder;";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
						return global::Java.Lang.Object.GetObject<global::Sdk.Alsato.IO.NativeAlsato.AlsatoOptions.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
						GC.KeepAlive (p0);
					}
				}

				[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("CodeQuality", "IDE0051:Remove unused private members", Justification = "This method is needed to prevent trimming in cases where it won't be statically " +
				            "referenced.")]
				static Delegate cb_setUseClickableElementsFromJS_Z;
#pragma warning disable 0169
				static Delegate GetSetUseClickableElementsFromJS_ZHandler ()
				{
					if (cb_setUseClickableElementsFromJS_Z == null)
						cb_setUseClickableElementsFromJS_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_SetUseClickableElementsFromJS_Z);
					return cb_setUseClickableElementsFromJS_Z;
				}

				static IntPtr n_SetUseClickableElementsFromJS_Z (IntPtr jnienv, IntPtr native__this, bool p0)
				{
					return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Sdk.Alsato.IO.NativeAlsato.AlsatoOptions.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetUseClickableElementsFromJS (p0));
				}
#pragma warning restore 0169

				/// <summary>
				/// The value written here is read back through
				/// AlsatoOptions.UseClickableElementsFromJS.
				/// </summary>
				[Register ("setUseClickableElementsFromJS", "(Z)Lsdk/alsato/io/Alsato$AlsatoOptions$Builder;", "GetSetUseClickableElementsFromJS_ZHandler")]
				public virtual unsafe global::Sdk.Alsato.IO.NativeAlsato.AlsatoOptions.Builder? SetUseClickableElementsFromJS (bool p0)
				{
					const string __id = "setUseClickableElementsFromJS.(Z)Lsdk/alsato/io/Alsato$AlsatoOptions$Builder;";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (p0);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Sdk.Alsato.IO.NativeAlsato.AlsatoOptions.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}

				[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("CodeQuality", "IDE0051:Remove unused private members", Justification = "This method is needed to prevent trimming in cases where it won't be statically " +
				            "referenced.")]
				static Delegate cb_setXamarinBridge_Lsdk_alsato_io_sdk_xamarin_XamarinBridge_;
#pragma warning disable 0169
				static Delegate GetSetXamarinBridge_Lsdk_alsato_io_sdk_xamarin_XamarinBridge_Handler ()
				{
					if (cb_setXamarinBridge_Lsdk_alsato_io_sdk_xamarin_XamarinBridge_ == null)
						cb_setXamarinBridge_Lsdk_alsato_io_sdk_xamarin_XamarinBridge_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_SetXamarinBridge_Lsdk_alsato_io_sdk_xamarin_XamarinBridge_);
					return cb_setXamarinBridge_Lsdk_alsato_io_sdk_xamarin_XamarinBridge_;
				}

				static IntPtr n_SetXamarinBridge_Lsdk_alsato_io_sdk_xamarin_XamarinBridge_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
				{
					global::Sdk.Alsato.IO.NativeAlsato.AlsatoOptions.Builder __this = global::Java.Lang.Object.GetObject<global::Sdk.Alsato.IO.NativeAlsato.AlsatoOptions.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
					global::Sdk.Alsato.IO.Sdk.Xamarin.IXamarinBridge? p0 = global::Java.Lang.Object.GetObject<global::Sdk.Alsato.IO.Sdk.Xamarin.IXamarinBridge> (native_p0, JniHandleOwnership.DoNotTransfer)!;
					return JNIEnv.ToLocalJniHandle (__this.SetXamarinBridge (p0));
				}
#pragma warning restore 0169

				/// <summary>
				/// Stores an IXamarinBridge implementation, which must derive from Java.Lang.Object
				/// for the cast below to succeed. AlsatoOptions.XamarinBridge reads it back.
				/// </summary>
				[Register ("setXamarinBridge", "(Lsdk/alsato/io/sdk/xamarin/XamarinBridge;)Lsdk/alsato/io/Alsato$AlsatoOptions$Builder;", "GetSetXamarinBridge_Lsdk_alsato_io_sdk_xamarin_XamarinBridge_Handler")]
				public virtual unsafe global::Sdk.Alsato.IO.NativeAlsato.AlsatoOptions.Builder? SetXamarinBridge (global::Sdk.Alsato.IO.Sdk.Xamarin.IXamarinBridge? p0)
				{
					const string __id = "setXamarinBridge.(Lsdk/alsato/io/sdk/xamarin/XamarinBridge;)Lsdk/alsato/io/Alsato$AlsatoOptions$Builder;";
					try {
						JniArgumentValue* __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
						return global::Java.Lang.Object.GetObject<global::Sdk.Alsato.IO.NativeAlsato.AlsatoOptions.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
						// The bridge is passed by its own handle, so it is kept reachable until
						// Java has returned.
						GC.KeepAlive (p0);
					}
				}
			}
		}
	}
}
