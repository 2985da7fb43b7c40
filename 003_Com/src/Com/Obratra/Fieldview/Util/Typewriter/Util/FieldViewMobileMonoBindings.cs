/*
 * Managed bindings expose two Java classes to .NET over JNI: a static helper that passes a
 * field-name string to a Java method and returns the Java string result, and an abstract logger
 * base whose `log` and `onSetterInvoked` methods Java can call into managed overrides. Each class
 * keeps one static peer-members table keyed by its Java class name, and class-handle lookups,
 * construction and method calls all go through it. Constructors either wrap an existing Java
 * reference or create a new Java instance. Calls arriving from Java use lazily cached delegates
 * that look up the managed peer and convert the arguments before dispatching.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Util.Typewriter.Util
{


	/// <summary>
	/// <para>Provides a static utility method for creating camel-case setter method names.</para>
	/// </summary>
	/// <java-name>
	/// com/obratra/fieldview/util/typewriter/util/StringUtil
	/// </java-name>
	[global::Android.Runtime.Register("com/obratra/fieldview/util/typewriter/util/StringUtil", DoNotGenerateAcw = true)]
	public class StringUtil : global::Java.Lang.Object
	{

		/// <summary>
		/// Gives the JNI class handle from the shared `_members` table, so it is only valid once
		/// the static `_members` field has been initialized.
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object rather than creating one; `transfer` decides whether this
		/// wrapper takes over the given reference.
		/// </summary>
		protected StringUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Binds the Java class name to this managed type, and every handle lookup and method call
		/// in the class goes through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/util/typewriter/util/StringUtil", typeof (StringUtil));

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe StringUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached, so creating another here
			// would leave two Java objects for one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// The start call, then binding the returned local reference to this wrapper, then the
			// finish call must happen in this order so the finishing step sees a bound peer.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.Register ("getCamelCaseSetterMethodName", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string? GetCamelCaseSetterMethodName (string? fieldName)
		{
			IntPtr native_fieldName = JNIEnv.NewString (fieldName);

			try {
				// One stack-allocated argument slot holds the Java string reference for the static
				// call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_fieldName);
				// The method is looked up by the key "name.signature", which must match the Java
				// declaration exactly.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getCamelCaseSetterMethodName.(Ljava/lang/String;)Ljava/lang/String;", __args);
				// Converts the returned Java string to a managed string and releases its local
				// reference through `TransferLocalRef`.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The argument's local reference is deleted even when the call throws, so repeated
				// calls do not pile up local references.
				JNIEnv.DeleteLocalRef (native_fieldName);
			}
		}

	}
}


namespace Com.Obratra.Fieldview.Util.Typewriter.Logger
{
    /// <summary>
    /// <para>A base class for <c> TypeWriterLogger </c> implementations.</para>
    /// </summary>
    /// <java-name>
    /// com/obratra/fieldview/util/typewriter/logger/BaseTypeWriterLogger
    /// </java-name>
    [global::Android.Runtime.Register("com/obratra/fieldview/util/typewriter/logger/BaseTypeWriterLogger", DoNotGenerateAcw = true)]
    public abstract class BaseTypeWriterLogger : global::Java.Lang.Object, global::Com.Obratra.Fieldview.Util.Typewriter.Logger.ITypeWriterLogger
    {
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get
            {
                return _members.ManagedPeerType;
            }
        }

        protected BaseTypeWriterLogger(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        static readonly JniPeerMembers _members = new XAPeerMembers("com/obratra/fieldview/util/typewriter/logger/BaseTypeWriterLogger", typeof(BaseTypeWriterLogger));
        /// <summary>
        /// Cached callback delegate for `log`, built on first request by
        /// `GetLog_Ljava_lang_String_Handler`.
        /// </summary>
        private static global::System.Delegate? cb_log_Ljava_lang_String_;

        /// <summary>
        /// Subclasses supply this; Java calls to `log` reach it through the handler named in the
        /// registration.
        /// </summary>
        [global::Android.Runtime.Register("log", "(Ljava/lang/String;)V", "GetLog_Ljava_lang_String_Handler")]
        public abstract void Log(string? p0);
        private static global::System.Delegate? cb_onSetterInvoked_Ljava_lang_reflect_Method_Ljava_lang_Object_;

        [global::Android.Runtime.Register(".ctor", "()V", "")]
        public unsafe BaseTypeWriterLogger() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            var __r = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// Builds the delegate once and reuses it afterwards; there is no lock, so concurrent first
        /// calls may each build one and the last assignment is kept.
        /// </summary>
        static Delegate GetLog_Ljava_lang_String_Handler()
        {
            if (cb_log_Ljava_lang_String_ == null)
                cb_log_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V)n_Log_Ljava_lang_String_);
            return cb_log_Ljava_lang_String_;
        }

        /// <summary>
        /// Java entry point: it finds the managed peer for the Java `this` without taking over the
        /// reference, copies the string, and calls the override.
        /// </summary>
        static void n_Log_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            var __this = global::Java.Lang.Object.GetObject<BaseTypeWriterLogger>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            __this.Log(p0);
        }

        /// <summary>
        /// Same lazy caching as the `log` handler, for the two-argument `onSetterInvoked` callback.
        /// </summary>
        static Delegate GetOnSetterInvoked_Ljava_lang_reflect_Method_Ljava_lang_Object_Handler()
        {
            if (cb_onSetterInvoked_Ljava_lang_reflect_Method_Ljava_lang_Object_ == null)
                cb_onSetterInvoked_Ljava_lang_reflect_Method_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_V)n_OnSetterInvoked_Ljava_lang_reflect_Method_Ljava_lang_Object_);
            return cb_onSetterInvoked_Ljava_lang_reflect_Method_Ljava_lang_Object_;
        }

        /// <summary>
        /// `setter` is asserted non-null with `!`, while `setterParameter` may come back null and
        /// is passed through as is.
        /// </summary>
        static void n_OnSetterInvoked_Ljava_lang_reflect_Method_Ljava_lang_Object_(IntPtr jnienv, IntPtr native__this, IntPtr native_setter, IntPtr native_setterParameter)
        {
            var __this = global::Java.Lang.Object.GetObject<BaseTypeWriterLogger>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var setter = global::Java.Lang.Object.GetObject<global::Java.Lang.Reflect.Method>(native_setter, JniHandleOwnership.DoNotTransfer)!;
            var setterParameter = global::Java.Lang.Object.GetObject<global::Java.Lang.Object>(native_setterParameter, JniHandleOwnership.DoNotTransfer);
            __this.OnSetterInvoked(setter, setterParameter);
        }

        [global::Android.Runtime.Register("onSetterInvoked", "(Ljava/lang/reflect/Method;Ljava/lang/Object;)V", "GetOnSetterInvoked_Ljava_lang_reflect_Method_Ljava_lang_Object_Handler")]
        public virtual unsafe void OnSetterInvoked(global::Java.Lang.Reflect.Method? setter, global::Java.Lang.Object? setterParameter)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue((setter == null) ? IntPtr.Zero : ((global::Java.Lang.Object)setter).Handle);
                __args[1] = new JniArgumentValue((setterParameter == null) ? IntPtr.Zero : ((global::Java.Lang.Object)setterParameter).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod("onSetterInvoked.(Ljava/lang/reflect/Method;Ljava/lang/Object;)V", this, __args);
            }
            finally
            {
                // Keeps both wrappers reachable until the call returns, so their raw handles stay
                // valid while Java is using them.
                global::System.GC.KeepAlive(setter);
                global::System.GC.KeepAlive(setterParameter);
            }
        }
    }
}
