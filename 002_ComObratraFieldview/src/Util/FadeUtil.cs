/*
 * Forwards static show, hide and visibility-toggle calls on Android views to the Java FadeUtil
 * class through JNI. Each operation has two overloads: one without a duration and one that passes
 * a long duration as a Java long. ToggleViewVisibility takes the view to show and the view to hide
 * in that order. Views are passed as their Java handles, null becomes a Java null, and each view
 * wrapper is kept alive until its call returns.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Obratra.Fieldview.Util {
    [global::Android.Runtime.Register ("com/obratra/fieldview/util/FadeUtil", DoNotGenerateAcw=true)]
    public partial class FadeUtil : global::Java.Lang.Object
    {
        /// <summary>
        /// JNI member cache for the Java FadeUtil class; all static method ids below are resolved
        /// through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/util/FadeUtil", typeof (FadeUtil));

        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// With ThresholdType, lets Java.Interop tell this exact type from managed subclasses when
        /// choosing virtual or non-virtual calls.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an existing Java FadeUtil object, with transfer deciding who owns the reference.
        /// </summary>
        protected FadeUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "()V", "")]
        public unsafe FadeUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips construction when Java already created the object and is only attaching this
            // managed peer.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Creates the Java object for the runtime type, takes over its local reference,
                // then runs the no-argument constructor.
                JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        /// <summary>
        /// Overload without duration; it calls the Java hide taking only a view, which differs from
        /// the timed overload only in signature.
        /// </summary>
        [Register ("hide", "(Landroid/view/View;)V", "")]
        public static unsafe void Hide (global::Android.Views.View? view)
        {
            const string __id = "hide.(Landroid/view/View;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null view is sent as a Java null; how Java handles it is not decided here.
                __args [0] = new JniArgumentValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                GC.KeepAlive (view);
            }
        }

        [Register ("hide", "(Landroid/view/View;J)V", "")]
        public static unsafe void Hide (global::Android.Views.View? view, long duration)
        {
            const string __id = "hide.(Landroid/view/View;J)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
                // The duration is sent unchanged as a 64-bit Java long; its unit and valid range
                // are set by the Java method.
                __args [1] = new JniArgumentValue (duration);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                // Keeps the view wrapper alive until Java has returned so its handle stays valid
                // during the call.
                GC.KeepAlive (view);
            }
        }

        /// <summary>
        /// Overload without duration that calls the one-argument Java show.
        /// </summary>
        [Register ("show", "(Landroid/view/View;)V", "")]
        public static unsafe void Show (global::Android.Views.View? view)
        {
            const string __id = "show.(Landroid/view/View;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                GC.KeepAlive (view);
            }
        }

        /// <summary>
        /// Timed show: the view and duration are passed in that order to match the signature
        /// "(Landroid/view/View;J)V".
        /// </summary>
        [Register ("show", "(Landroid/view/View;J)V", "")]
        public static unsafe void Show (global::Android.Views.View? view, long duration)
        {
            const string __id = "show.(Landroid/view/View;J)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
                __args [1] = new JniArgumentValue (duration);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                GC.KeepAlive (view);
            }
        }

        /// <summary>
        /// Argument order matters: the first view goes to the show slot and the second to the hide
        /// slot of the Java method.
        /// </summary>
        [Register ("toggleViewVisibility", "(Landroid/view/View;Landroid/view/View;)V", "")]
        public static unsafe void ToggleViewVisibility (global::Android.Views.View? viewToShow, global::Android.Views.View? viewToHide)
        {
            const string __id = "toggleViewVisibility.(Landroid/view/View;Landroid/view/View;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (viewToShow == null ? IntPtr.Zero : ((global::Java.Lang.Object) viewToShow).Handle);
                __args [1] = new JniArgumentValue (viewToHide == null ? IntPtr.Zero : ((global::Java.Lang.Object) viewToHide).Handle);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                // Both wrappers are kept alive, since each handle was passed separately into the
                // call.
                GC.KeepAlive (viewToShow);
                GC.KeepAlive (viewToHide);
            }
        }

        /// <summary>
        /// Timed toggle taking three arguments; the duration is placed last to match the Java
        /// signature ending in J.
        /// </summary>
        [Register ("toggleViewVisibility", "(Landroid/view/View;Landroid/view/View;J)V", "")]
        public static unsafe void ToggleViewVisibility (global::Android.Views.View? viewToShow, global::Android.Views.View? viewToHide, long duration)
        {
            const string __id = "toggleViewVisibility.(Landroid/view/View;Landroid/view/View;J)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (viewToShow == null ? IntPtr.Zero : ((global::Java.Lang.Object) viewToShow).Handle);
                __args [1] = new JniArgumentValue (viewToHide == null ? IntPtr.Zero : ((global::Java.Lang.Object) viewToHide).Handle);
                __args [2] = new JniArgumentValue (duration);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                GC.KeepAlive (viewToShow);
                GC.KeepAlive (viewToHide);
            }
        }
    }
}
