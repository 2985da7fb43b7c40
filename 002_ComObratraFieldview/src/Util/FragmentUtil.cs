/*
 * Forwards dialog display requests to the Java FragmentUtil class through JNI, passing an AndroidX
 * fragment manager, a dialog fragment and a string tag. One overload takes only those three, the
 * other also passes a back-stack flag as a Java boolean. The tag is turned into a Java string for
 * the call and released afterwards, and the managed wrappers are kept alive until Java returns.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Obratra.Fieldview.Util {
    [global::Android.Runtime.Register ("com/obratra/fieldview/util/FragmentUtil", DoNotGenerateAcw=true)]
    public partial class FragmentUtil : global::Java.Lang.Object
    {
        /// <summary>
        /// JNI member cache for the Java FragmentUtil class; the showDialog overloads are resolved
        /// through it by signature.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/util/FragmentUtil", typeof (FragmentUtil));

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
        /// With ThresholdType, marks this exact type so calls on managed subclasses can be
        /// dispatched non-virtually.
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
        /// Wraps an existing Java FragmentUtil object without creating a new one.
        /// </summary>
        protected FragmentUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "()V", "")]
        public unsafe FragmentUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returns early when the Java side has already supplied the handle for this managed
            // peer.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Creates the Java object for the runtime type, takes over the local reference,
                // then finishes construction with the no-argument Java constructor.
                JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        /// <summary>
        /// Three-argument overload with no back-stack flag; any default for it is chosen by the
        /// Java method.
        /// </summary>
        [Register ("showDialog", "(Landroidx/fragment/app/FragmentManager;Landroidx/fragment/app/DialogFragment;Ljava/lang/String;)V", "")]
        public static unsafe void ShowDialog (global::AndroidX.Fragment.App.FragmentManager? fragmentManager, global::AndroidX.Fragment.App.DialogFragment? fragment, string? fragmentTag)
        {
            // The tag is made into a Java string local reference before the try block so the
            // finally block can always delete it.
            var native_fragmentTag = JNIEnv.NewString (fragmentTag);
            const string __id = "showDialog.(Landroidx/fragment/app/FragmentManager;Landroidx/fragment/app/DialogFragment;Ljava/lang/String;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                // Null manager or fragment wrappers are sent as Java nulls rather than failing
                // here.
                __args [0] = new JniArgumentValue (fragmentManager == null ? IntPtr.Zero : ((global::Java.Lang.Object) fragmentManager).Handle);
                __args [1] = new JniArgumentValue (fragment == null ? IntPtr.Zero : ((global::Java.Lang.Object) fragment).Handle);
                __args [2] = new JniArgumentValue (native_fragmentTag);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                                // Frees the Java string even if the call throws, then keeps both
                                // wrappers alive until this point.
                                JNIEnv.DeleteLocalRef (native_fragmentTag);
                                GC.KeepAlive (fragmentManager);
                GC.KeepAlive (fragment);
            }
        }

        /// <summary>
        /// Overload that also passes whether the dialog transaction should be added to the back
        /// stack.
        /// </summary>
        [Register ("showDialog", "(Landroidx/fragment/app/FragmentManager;Landroidx/fragment/app/DialogFragment;Ljava/lang/String;Z)V", "")]
        public static unsafe void ShowDialog (global::AndroidX.Fragment.App.FragmentManager? fragmentManager, global::AndroidX.Fragment.App.DialogFragment? fragment, string? fragmentTag, bool addToBackStack)
        {
            var native_fragmentTag = JNIEnv.NewString (fragmentTag);
            const string __id = "showDialog.(Landroidx/fragment/app/FragmentManager;Landroidx/fragment/app/DialogFragment;Ljava/lang/String;Z)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (fragmentManager == null ? IntPtr.Zero : ((global::Java.Lang.Object) fragmentManager).Handle);
                __args [1] = new JniArgumentValue (fragment == null ? IntPtr.Zero : ((global::Java.Lang.Object) fragment).Handle);
                __args [2] = new JniArgumentValue (native_fragmentTag);
                // The C# bool is sent as a Java boolean in the last slot, matching the Z at the
                // end of the signature.
                __args [3] = new JniArgumentValue (addToBackStack);
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                                // Same cleanup as the shorter overload: delete the tag reference,
                                // then release the wrappers for collection.
                                JNIEnv.DeleteLocalRef (native_fragmentTag);
                                GC.KeepAlive (fragmentManager);
                GC.KeepAlive (fragment);
            }
        }
    }
}
