/*
 * Makes the Java class com/obratra/fieldview/model/ImageAnnotation and its nested Colour, Line,
 * Shape and Width types usable from C# by forwarding each member across JNI. Each type owns one
 * static JniPeerMembers object, keyed by its JNI class name, which finds the Java class and looks
 * up field and method IDs from the "name.signature" strings used below. Constructors, property
 * accessors and methods all go through that object. Line's coordinates and Width's static field
 * live only on the Java side, so each read or write is a JNI call. Line.Reset can be overridden in
 * C# and called back from Java through a registered native callback.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Model
{
    /// <summary>
    /// DoNotGenerateAcw = true marks this as a wrapper over an existing Java class, so no Java
    /// callable wrapper is produced for it. The name must match the Java class exactly, with '/'
    /// between packages, or the lookup fails at run time.
    /// </summary>
    [global::Android.Runtime.Register("com/obratra/fieldview/model/ImageAnnotation", DoNotGenerateAcw = true)]
    public class ImageAnnotation : Java.Lang.Object
    {
        /// <summary>
        /// The `new` modifier hides the member inherited from Java.Lang.Object, so code asking this
        /// type for its class handle gets ImageAnnotation's Java class and not java.lang.Object.
        /// </summary>
        internal static new IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Returns this type's own _members so the base-class helpers resolve fields and methods
        /// against ImageAnnotation and not a base class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get
            {
                return _members;
            }
        }

        /// <summary>
        /// Together with ThresholdType, this tells the base-class invocation helpers which Java
        /// class and managed type this wrapper stands for.
        /// </summary>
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

        /// <summary>
        /// This activation constructor wraps a Java object that already exists. transfer decides
        /// whether the wrapper takes over javaReference (TransferLocalRef or TransferGlobalRef) or
        /// leaves it with the caller (DoNotTransfer).
        /// </summary>
        protected ImageAnnotation(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// This field is set once, when the type is initialised and before any static member runs,
        /// so members declared above it can still use it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/obratra/fieldview/model/ImageAnnotation", typeof(ImageAnnotation));

        [Register(".ctor", "()V", "")]
        public unsafe ImageAnnotation() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle may already be set here, for example when the runtime builds this wrapper
            // for a Java object created from the Java side. Stopping here keeps a second Java
            // instance from being made.
            if (Handle != IntPtr.Zero)
                return;

            // The "()V" constructor takes no arguments, so the argument block has zero slots; the
            // pointer is still passed because the calls below require one.
            JniArgumentValue* __args = stackalloc JniArgumentValue[0];
            // The actual runtime type is passed, not typeof(ImageAnnotation), so a managed
            // subclass is created as its own type. The result is a local reference.
            var __rm = _members.InstanceMethods.StartCreateInstance("()V", this.GetType(), __args);
            // TransferLocalRef makes the wrapper take over the local reference and release it, so
            // __rm must not be used or freed after this line. This must run before
            // FinishCreateInstance, which works on this.
            SetHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            // This completes the creation started above. Start and Finish must use the same
            // signature string and argument block, or the wrong Java constructor is looked up.
            _members.InstanceMethods.FinishCreateInstance("()V", this, __args);
        }


        /// <summary>
        /// Colour holds packed 32-bit ARGB colours as C# const values. These are copied into
        /// calling code at build time and are never read from Java at run time.
        /// </summary>
        [global::Android.Runtime.Register("com/obratra/fieldview/model/ImageAnnotation$Colour", DoNotGenerateAcw = true)]
        public class Colour : global::Java.Lang.Object
        {
            [global::Android.Runtime.Register("BLACK")]
            public const int Black = -16777216;

            [global::Android.Runtime.Register("BLUE")]
            public const int Blue = -16776961;

            [global::Android.Runtime.Register("CYAN")]
            public const int Cyan = -16711681;

            [global::Android.Runtime.Register("GREEN")]
            public const int Green = -16711936;

            [global::Android.Runtime.Register("PURPLE")]
            public const int Purple = -65281;

            /// <summary>
            /// -65536 is 0xFFFF0000: opaque, red 0xFF, green and blue 0.
            /// </summary>
            [global::Android.Runtime.Register("RED")]
            public const int Red = -65536;

            /// <summary>
            /// -1 is 0xFFFFFFFF, every channel at 0xFF.
            /// </summary>
            [global::Android.Runtime.Register("WHITE")]
            public const int White = -1;

            /// <summary>
            /// -256 is 0xFFFFFF00: red and green full and blue 0, which mixes to yellow.
            /// </summary>
            [global::Android.Runtime.Register("YELLOW")]
            public const int Yellow = -256;
            /// <summary>
            /// This follows the same pattern as the outer class but resolves
            /// ImageAnnotation$Colour, where '$' marks a nested Java class.
            /// </summary>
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

            protected Colour(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            static readonly JniPeerMembers _members = new XAPeerMembers("com/obratra/fieldview/model/ImageAnnotation$Colour", typeof(Colour));

            [global::Android.Runtime.Register(".ctor", "()V", "")]
            public unsafe Colour() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;

                JniArgumentValue* __args = stackalloc JniArgumentValue[0];
                var __rm = _members.InstanceMethods.StartCreateInstance("()V", this.GetType(), __args);
                SetHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, __args);
            }
        }


        /// <summary>
        /// Line is a segment given by two endpoints. Its four float properties read and write the
        /// Java fields directly on every access, so a change made from Java shows up at once and
        /// nothing is cached in C#.
        /// </summary>
        [Android.Runtime.Register("com/obratra/fieldview/model/ImageAnnotation$Line", DoNotGenerateAcw = true)]
        public class Line : Java.Lang.Object
        {
            /// <summary>
            /// This caches the delegate built by GetResetHandler. Keeping it in a static field
            /// keeps it reachable for the life of the process, so the native entry point handed to
            /// Java is not garbage-collected.
            /// </summary>
            static Delegate? cb_reset;
            [Android.Runtime.Register("endX")]
            public float EndX
            {
                get
                {
                    // "endX.F" is the field name followed by the JNI type code F for float. If the
                    // name or type differs from the Java field, the lookup fails at run time.
                    float __v = _members.InstanceFields.GetSingleValue("endX.F", this);
                    return __v;
                }

                set
                {
                    // The value is written straight to the Java field as given, with no range
                    // handling on this side.
                    _members.InstanceFields.SetValue("endX.F", this, value);
                }
            }

            [Android.Runtime.Register("endY")]
            public float EndY
            {
                get
                {
                    float __v = _members.InstanceFields.GetSingleValue("endY.F", this);
                    return __v;
                }

                set
                {
                    _members.InstanceFields.SetValue("endY.F", this, value);
                }
            }

            [Android.Runtime.Register("startX")]
            public float StartX
            {
                get
                {
                    float __v = _members.InstanceFields.GetSingleValue("startX.F", this);
                    return __v;
                }

                set
                {
                    _members.InstanceFields.SetValue("startX.F", this, value);
                }
            }

            [Android.Runtime.Register("startY")]
            public float StartY
            {
                get
                {
                    float __v = _members.InstanceFields.GetSingleValue("startY.F", this);
                    return __v;
                }

                set
                {
                    _members.InstanceFields.SetValue("startY.F", this, value);
                }
            }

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

            protected Line(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            /// <summary>
            /// This is keyed to ImageAnnotation$Line. Every field ID string in Line is resolved
            /// against this class.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("com/obratra/fieldview/model/ImageAnnotation$Line", typeof(Line));

            [Register(".ctor", "()V", "")]
            public unsafe Line() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;

                JniArgumentValue* __args = stackalloc JniArgumentValue[0];
                var __rm = _members.InstanceMethods.StartCreateInstance("()V", this.GetType(), __args);
                SetHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, __args);
            }

            [global::Android.Runtime.Register(".ctor", "(FFFF)V", "")]
            public unsafe Line(float startX, float startY, float endX, float endY) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;

                // There is one slot for each float in the "(FFFF)V" signature. The same pointer is
                // passed to both the Start and Finish calls.
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue(startX);
                __args[1] = new JniArgumentValue(startY);
                __args[2] = new JniArgumentValue(endX);
                __args[3] = new JniArgumentValue(endY);
                var __rm = _members.InstanceMethods.StartCreateInstance("(FFFF)V", this.GetType(), __args);
                SetHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(FFFF)V", this, __args);
            }

            /// <summary>
            /// The Register attribute on Reset names this method. When a C# subclass overrides
            /// Reset, the runtime calls it by that name to get the delegate it registers as the
            /// native reset implementation. The delegate is built on first use and reused
            /// afterwards.
            /// </summary>
            private static Delegate GetResetHandler()
            {
                if (cb_reset == null)
                    cb_reset = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V) n_Reset);
                return cb_reset;
            }

            /// <summary>
            /// Java calls this entry point. It finds or creates the C# wrapper for native__this
            /// without taking ownership, because the JNI caller owns that reference. It then calls
            /// Reset virtually, so a C# override runs.
            /// </summary>
            static void n_Reset(IntPtr jnienv, IntPtr native__this)
            {
                Line __this = global::Java.Lang.Object.GetObject<Line> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
                __this.Reset();
            }

            [Register("reset", "()V", "GetResetHandler")]
            public virtual unsafe void Reset()
            {
                // InvokeVirtualVoidMethod calls the Java reset. A C# override that does not call
                // base.Reset therefore stops the Java implementation from running when reset is
                // called from Java.
                _members.InstanceMethods.InvokeVirtualVoidMethod("reset.()V", this, null);
            }
        }

        [Android.Runtime.Register("com/obratra/fieldview/model/ImageAnnotation$Shape", DoNotGenerateAcw = true)]
        public sealed class Shape : global::Java.Lang.Enum
        {

            [global::Android.Runtime.Register("ARROW")]
            public static global::Com.Obratra.Fieldview.Model.ImageAnnotation.Shape Arrow
            {
                get
                {
                    // The ID joins the static field name with its JNI type descriptor. Each access
                    // makes a fresh JNI read, and TransferLocalRef hands the returned local
                    // reference to the wrapper.
                    const string __id = "ARROW.Lcom/obratra/fieldview/model/ImageAnnotation$Shape;";
                    var __rm = _members.StaticFields.GetObjectValue(__id);
                    return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ImageAnnotation.Shape>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
                }
            }

            [global::Android.Runtime.Register("LINE")]
            public static global::Com.Obratra.Fieldview.Model.ImageAnnotation.Shape Line
            {
                get
                {
                    const string __id = "LINE.Lcom/obratra/fieldview/model/ImageAnnotation$Shape;";
                    var __rm = _members.StaticFields.GetObjectValue(__id);
                    return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ImageAnnotation.Shape>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
                }
            }

            [global::Android.Runtime.Register("OVAL")]
            public static global::Com.Obratra.Fieldview.Model.ImageAnnotation.Shape Oval
            {
                get
                {
                    const string __id = "OVAL.Lcom/obratra/fieldview/model/ImageAnnotation$Shape;";
                    var __rm = _members.StaticFields.GetObjectValue(__id);
                    return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ImageAnnotation.Shape>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
                }
            }

            [global::Android.Runtime.Register("OVAL_FILLED")]
            public static global::Com.Obratra.Fieldview.Model.ImageAnnotation.Shape OvalFilled
            {
                get
                {
                    const string __id = "OVAL_FILLED.Lcom/obratra/fieldview/model/ImageAnnotation$Shape;";
                    var __rm = _members.StaticFields.GetObjectValue(__id);
                    return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ImageAnnotation.Shape>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
                }
            }

            [global::Android.Runtime.Register("PEN")]
            public static global::Com.Obratra.Fieldview.Model.ImageAnnotation.Shape Pen
            {
                get
                {
                    const string __id = "PEN.Lcom/obratra/fieldview/model/ImageAnnotation$Shape;";
                    var __rm = _members.StaticFields.GetObjectValue(__id);
                    return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ImageAnnotation.Shape>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
                }
            }

            [global::Android.Runtime.Register("RECT")]
            public static global::Com.Obratra.Fieldview.Model.ImageAnnotation.Shape Rect
            {
                get
                {
                    const string __id = "RECT.Lcom/obratra/fieldview/model/ImageAnnotation$Shape;";
                    var __rm = _members.StaticFields.GetObjectValue(__id);
                    return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ImageAnnotation.Shape>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
                }
            }

            [global::Android.Runtime.Register("RECT_FILLED")]
            public static global::Com.Obratra.Fieldview.Model.ImageAnnotation.Shape RectFilled
            {
                get
                {
                    const string __id = "RECT_FILLED.Lcom/obratra/fieldview/model/ImageAnnotation$Shape;";
                    var __rm = _members.StaticFields.GetObjectValue(__id);
                    return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ImageAnnotation.Shape>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
                }
            }

            [global::Android.Runtime.Register("TEXT")]
            public static global::Com.Obratra.Fieldview.Model.ImageAnnotation.Shape Text
            {
                get
                {
                    const string __id = "TEXT.Lcom/obratra/fieldview/model/ImageAnnotation$Shape;";
                    var __rm = _members.StaticFields.GetObjectValue(__id);
                    return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ImageAnnotation.Shape>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
                }
            }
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

            internal Shape(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            static readonly JniPeerMembers _members = new XAPeerMembers("com/obratra/fieldview/model/ImageAnnotation$Shape", typeof(Shape));

            [Register("valueOf", "(Ljava/lang/String;)Lcom/obratra/fieldview/model/ImageAnnotation$Shape;", "")]
            public static unsafe global::Com.Obratra.Fieldview.Model.ImageAnnotation.Shape ValueOf(string? name)
            {
                // This converts the C# string into a Java string local reference, which the
                // finally block must release.
                IntPtr native_name = JNIEnv.NewString(name);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_name);
                    // Java's enum valueOf matches names exactly and is case-sensitive: "OVAL"
                    // works but "oval" does not. A name that matches nothing makes Java throw, and
                    // that error reaches the caller as an exception.
                    var __rm = _members.StaticMethods.InvokeObjectMethod("valueOf.(Ljava/lang/String;)Lcom/obratra/fieldview/model/ImageAnnotation$Shape;", __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ImageAnnotation.Shape>(__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
                }
                finally
                {
                    // This runs whether or not the call throws, so repeated lookups do not fill
                    // the JNI local reference table.
                    JNIEnv.DeleteLocalRef(native_name);
                }
            }

            [Register("values", "()[Lcom/obratra/fieldview/model/ImageAnnotation$Shape;", "")]
            public static unsafe global::Com.Obratra.Fieldview.Model.ImageAnnotation.Shape[] Values()
            {
                const string __id = "values.()[Lcom/obratra/fieldview/model/ImageAnnotation$Shape;";
                // Java's values() returns a new array each time, in the order the constants are
                // declared.
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                // GetArray takes over the local array reference and copies each element into a
                // managed array of Shape wrappers. Changing the returned array does not affect
                // Java.
                return (global::Com.Obratra.Fieldview.Model.ImageAnnotation.Shape[]) JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(global::Com.Obratra.Fieldview.Model.ImageAnnotation.Shape));
            }
        }

        [global::Android.Runtime.Register("com/obratra/fieldview/model/ImageAnnotation$Width", DoNotGenerateAcw = true)]
        public class Width : global::Java.Lang.Object
        {
            [global::Android.Runtime.Register("DEFAULT_DP")]
            public static int DefaultDp
            {
                get
                {
                    const string __id = "DEFAULT_DP.I";

                    // "DEFAULT_DP.I" means the static field DEFAULT_DP with JNI type code I, a
                    // 32-bit int.
                    var __v = _members.StaticFields.GetInt32Value(__id);
                    return __v;
                }

                set
                {
                    const string __id = "DEFAULT_DP.I";

                    // This replaces the value held by the Java class itself, so it affects the
                    // whole process and every Java reader of DEFAULT_DP, not just this wrapper.
                    _members.StaticFields.SetValue(__id, value);
                }
            }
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

            protected Width(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

            /// <summary>
            /// This is keyed to ImageAnnotation$Width. Both the static field and the getDefault
            /// method are resolved through it.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("com/obratra/fieldview/model/ImageAnnotation$Width", typeof(Width));

            [Register(".ctor", "()V", "")]
            public unsafe Width() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;

                JniArgumentValue* __args = stackalloc JniArgumentValue[0];
                var __rm = _members.InstanceMethods.StartCreateInstance("()V", this.GetType(), __args);
                SetHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, __args);
            }

            /// <summary>
            /// Default has no setter. The Register attribute sits on the getter because that
            /// accessor is what maps to the Java method getDefault.
            /// </summary>
            public static unsafe float Default
            {
                [Register("getDefault", "()F", "")]
                get
                {
                    const string __id = "getDefault.()F";

                    // "Single" is the .NET name for a 32-bit float, matching the F return type in
                    // "()F". The Java method runs again on every read, so the value is not cached.
                    var __rm = _members.StaticMethods.InvokeSingleMethod(__id, null);
                    return __rm;
                }
            }
        }
    }
}
