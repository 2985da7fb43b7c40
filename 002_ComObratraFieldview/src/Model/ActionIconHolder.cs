/*
 * Wraps a Java object that holds five ImageView fields and offers a static factory and a reset
 * method, reached from managed code through JNI. The static _members table is the one route to the
 * Java class; the field accessors, the constructor and both method calls all go through it.
 * class_ref, ThresholdClass and ThresholdType report that class to the runtime. Each field getter
 * reads the Java field and wraps the reference it gets back. Each setter hands the field a
 * temporary local reference and then deletes it. ResetIconsAndBadges names a handler in its
 * Register attribute, so Java can call back into a managed override through n_ResetIconsAndBadges.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Model {
    // Metadata.xml XPath class reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='ActionIconHolder']"
    [global::Android.Runtime.Register ("com/obratra/fieldview/model/ActionIconHolder", DoNotGenerateAcw=true)]
    public partial class ActionIconHolder : global::Java.Lang.Object {
        /// <summary>
        /// Gives internal code the JNI class handle held by _members, hiding the inherited member
        /// of the same name.
        /// </summary>
        internal new static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // Returns the same class handle as class_ref, so the base type treats this binding's
            // Java class as the threshold for its calls.
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            // The managed type paired with ThresholdClass; both come from _members, so they always
            // describe the same class.
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer decides whether this wrapper takes over the
        /// given reference or leaves it with the caller.
        /// </summary>
        protected ActionIconHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Static, so the class lookup and cached field and method IDs are shared by every
        /// instance; the class name must match the Register attribute above.
        /// </summary>
        static readonly JniPeerMembers _members =  new XAPeerMembers ("com/obratra/fieldview/model/ActionIconHolder", typeof (ActionIconHolder));

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='ActionIconHolder']/field[@name='actionIcon']"
        [Register ("actionIcon")]
        public global::Android.Widget.ImageView ActionIcon {
            get {
                 // The "name.signature" key selects the Java field by name and JNI type;
                 // TransferLocalRef lets GetObject take over and release the local reference, and
                 // a null field yields null.
                 return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView>(_members.InstanceFields.GetObjectValue ("actionIcon.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // A null value gives a zero handle, which stores Java null in the field.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("actionIcon.Landroid/widget/ImageView;", this, new JniObjectReference (native_value));
				} finally {
					// Runs even if SetValue throws, so each assignment frees its local reference
					// instead of filling the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='ActionIconHolder']/field[@name='commentIcon']"
        [Register ("commentIcon")]
        public global::Android.Widget.ImageView CommentIcon {
            get {
                 // Works the same way as ActionIcon but reads the commentIcon field.
                 return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView>(_members.InstanceFields.GetObjectValue ("commentIcon.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("commentIcon.Landroid/widget/ImageView;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='ActionIconHolder']/field[@name='documentIcon']"
        [Register ("documentIcon")]
        public global::Android.Widget.ImageView DocumentIcon {
            get {
                 // Works the same way as ActionIcon but reads the documentIcon field.
                 return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView>(_members.InstanceFields.GetObjectValue ("documentIcon.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("documentIcon.Landroid/widget/ImageView;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='ActionIconHolder']/field[@name='overflowIcon']"
        [Register ("overflowIcon")]
        public global::Android.Widget.ImageView OverflowIcon {
            get {
                 // Works the same way as ActionIcon but reads the overflowIcon field.
                 return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView>(_members.InstanceFields.GetObjectValue ("overflowIcon.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("overflowIcon.Landroid/widget/ImageView;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='ActionIconHolder']/field[@name='photoIcon']"
        [Register ("photoIcon")]
        public global::Android.Widget.ImageView PhotoIcon {
            get {
                 // Works the same way as ActionIcon but reads the photoIcon field.
                 return global::Java.Lang.Object.GetObject<global::Android.Widget.ImageView>(_members.InstanceFields.GetObjectValue ("photoIcon.Landroid/widget/ImageView;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("photoIcon.Landroid/widget/ImageView;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='ActionIconHolder']/constructor[@name='ActionIconHolder' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe ActionIconHolder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // If a Java peer is already attached at this point, creating another Java object would
            // orphan one of them, so construction stops here.
            if (Handle != IntPtr.Zero)
                return;

            JniObjectReference o;
            // Passing GetType() instead of a fixed type lets a managed subclass be created as its
            // own Java type.
            o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            // Binds this wrapper to the new object and takes ownership of the reference before
            // FinishCreateInstance runs the Java constructor.
            SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }


        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='ActionIconHolder']/method[@name='from' and count(parameter)=6 and parameter[1][@type='android.content.Context'] and parameter[2][@type='android.view.View'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int']]"
        [Register ("from", "(Landroid/content/Context;Landroid/view/View;IIII)Lcom/obratra/fieldview/model/ActionIconHolder;", "")]
        public static unsafe global::Com.Obratra.Fieldview.Model.ActionIconHolder? From (global::Android.Content.Context? context, global::Android.Views.View? parent, int commentCount, int photoCount, int actionCount, int documentCount)
        {
            try {
                // The six slots must follow the JNI signature order: Context, View, then
                // commentCount, photoCount, actionCount, documentCount.
                JniArgumentValue* __args = stackalloc JniArgumentValue [6];
                __args [0] = new JniArgumentValue (context);
                __args [1] = new JniArgumentValue (parent);
                __args [2] = new JniArgumentValue (commentCount);
                __args [3] = new JniArgumentValue (photoCount);
                __args [4] = new JniArgumentValue (actionCount);
                __args [5] = new JniArgumentValue (documentCount);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("from.(Landroid/content/Context;Landroid/view/View;IIII)Lcom/obratra/fieldview/model/ActionIconHolder;", __args);
                // Wraps the returned local reference; a null Java result gives a null
                // ActionIconHolder.
                return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ActionIconHolder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Once the arguments are built, only raw handles are in use, so these calls keep
                // the context and parent wrappers reachable until the Java call returns.
                GC.KeepAlive (context);
                GC.KeepAlive (parent);
            }
        }

        /// <summary>
        /// Caches the delegate that GetResetIconsAndBadgesHandler builds on first use.
        /// </summary>
        static Delegate? cb_resetIconsAndBadges;
#pragma warning disable 0169
        /// <summary>
        /// Found by name through the Register attribute on ResetIconsAndBadges and used when the
        /// Java method is linked to managed code.
        /// </summary>
        static Delegate GetResetIconsAndBadgesHandler ()
        {
            if (cb_resetIconsAndBadges == null) {
                // Wraps the static entry point so JNI can call it as the native implementation of
                // resetIconsAndBadges.
                cb_resetIconsAndBadges = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetIconsAndBadges);
            }

            return cb_resetIconsAndBadges;
        }

        static void n_ResetIconsAndBadges (IntPtr jnienv, IntPtr native__this)
        {
            // Looks up the managed wrapper for the Java receiver; DoNotTransfer because the JNI
            // caller still owns that reference.
            var __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ActionIconHolder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // A virtual call, so a managed subclass override runs when Java calls the method.
            __this.ResetIconsAndBadges ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.model']/class[@name='ActionIconHolder']/method[@name='resetIconsAndBadges' and count(parameter)=0]"
        [Register ("resetIconsAndBadges", "()V", "GetResetIconsAndBadgesHandler")]
        public virtual unsafe void ResetIconsAndBadges ()
        {
            // Calls the Java resetIconsAndBadges on this object's peer through the cached method
            // ID.
            _members.InstanceMethods.InvokeVirtualVoidMethod ("resetIconsAndBadges.()V", this, null);
        }

    }
}
