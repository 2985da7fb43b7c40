/*
 * Lets managed code use a Java device self-onboarding service through JNI, and lets Java call
 * managed code that implements the same contract. The interface declares the project list and the
 * enrollment lookup. Two nested peer classes mirror the Java inner classes that carry project and
 * enrollment data, and the invoker class wraps a Java object handle so it can be used as the
 * interface. Calls from managed code go through the invoker: it looks up each Java method ID on
 * first use, calls the method over JNI and wraps the returned local reference as a managed peer.
 * Property accessors on the nested classes read and write Java instance fields directly by name
 * and descriptor, so the managed strings must match the Java field names exactly. The static n_
 * methods handle the reverse direction, where Java calls into a managed implementation.
 */
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Com.Obratra.Fieldview.Model;
using Java.Interop;
using Java.Lang;
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace Com.Obratra.Fieldview.Util
{
    /// <summary>
    /// The third Register argument names the invoker type that the runtime uses when a Java handle
    /// of this class has to be returned as this interface.
    /// </summary>
    [global::Android.Runtime.Register("com/obratra/fieldview/util/JavaDeviceSelfOnboardingService", "", "Com.Obratra.Fieldview.Util.IJavaDeviceSelfOnboardingServiceInvoker")]
    public interface IJavaDeviceSelfOnboardingService : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// Through the invoker, every read of this property calls the Java method again and wraps
        /// the java.util.List it returns, so callers should not expect a cached list between reads.
        /// </summary>
        global::System.Collections.Generic.IList<global::Com.Obratra.Fieldview.Util.IJavaDeviceSelfOnboardingService.DeviceSelfOnboardingProject> Projects { [Register("GetProjects", "()Ljava/util/List;", "GetGetProjectsHandler:Com.Obratra.Fieldview.Util.IJavaDeviceSelfOnboardingServiceInvoker, FieldViewMobile.Maui")] get; }

        /// <summary>
        /// A C# const is copied into each caller at build time, so this string must stay equal to
        /// the Java constant registered under this name for both sides to use the same key.
        /// </summary>
        [global::Android.Runtime.Register("ONBOARDING_PROJECT_ID_EXTRA_KEY")]
        public const string OnboardingProjectIdExtraKey = "onboardingProjectId";

        /// <summary>
        /// The (J) in the JNI signature means the single argument is a Java long. The result is
        /// wrapped as the nested enrollment peer.
        /// </summary>
        [global::Android.Runtime.Register("GetEnrollmentForProject", "(J)Lcom/obratra/fieldview/util/JavaDeviceSelfOnboardingService$DeviceSelfOnboardingEnrollment;", "GetGetEnrollmentForProject_JHandler:Com.Obratra.Fieldview.Util.IJavaDeviceSelfOnboardingServiceInvoker, FieldViewMobile.Maui")]
        global::Com.Obratra.Fieldview.Util.IJavaDeviceSelfOnboardingService.DeviceSelfOnboardingEnrollment GetEnrollmentForProject(long p0);

        /// <summary>
        /// Managed peer for the Java inner class, named by its binary name with a $ separator.
        /// DoNotGenerateAcw means no Java wrapper class is emitted for it, so the Java class itself
        /// must exist at run time.
        /// </summary>
        [global::Android.Runtime.Register("com/obratra/fieldview/util/JavaDeviceSelfOnboardingService$DeviceSelfOnboardingEnrollment", DoNotGenerateAcw = true)]
        public class DeviceSelfOnboardingEnrollment : global::Java.Lang.Object
        {
            /// <summary>
            /// Class handle taken from the shared _members cache rather than looked up on each use.
            /// </summary>
            internal static new global::System.IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Points the base Java.Lang.Object at this type's member cache, so field and method
            /// access resolves against the Java inner class.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// ThresholdClass and ThresholdType name the Java class and managed type this peer is
            /// bound to. The runtime compares them with the actual type of an instance when it
            /// dispatches calls.
            /// </summary>
            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Caches JNI lookups for the class, its fields and its methods. The class name string
            /// must match the Java inner class exactly, or those lookups fail.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/util/JavaDeviceSelfOnboardingService$DeviceSelfOnboardingEnrollment", typeof (global::Com.Obratra.Fieldview.Util.IJavaDeviceSelfOnboardingService.DeviceSelfOnboardingEnrollment));


            /// <summary>
            /// Used by the runtime to wrap an existing Java object. The transfer value says whether
            /// this peer takes over the given reference or only borrows it.
            /// </summary>
            protected DeviceSelfOnboardingEnrollment (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

            /// <summary>
            /// Reads the Java field directly by name and descriptor rather than through a getter
            /// method. The local reference from GetObjectValue is passed to GetString with
            /// TransferLocalRef, so it is released once the text is copied into a managed string.
            /// </summary>
            [global::Android.Runtime.Register ("DeviceName")]
            public string DeviceName {
                get {
                    global::Java.Interop.JniObjectReference _result = _members.InstanceFields.GetObjectValue ("DeviceName.Ljava/lang/String;", this);
                    return global::Android.Runtime.JNIEnv.GetString (_result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
                set {
                    // NewString makes a new local reference that holds a Java copy of value. The
                    // finally block deletes it even if SetValue throws, so repeated sets do not
                    // pile up local references.
                    IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
                    try {
                        _members.InstanceFields.SetValue ("DeviceName.Ljava/lang/String;", this, new JniObjectReference (native_value));
                    } finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            /// <summary>
            /// Same direct field access as DeviceName. The value crosses JNI as an ordinary Java
            /// string in both directions.
            /// </summary>
            [global::Android.Runtime.Register ("DevicePassword")]
            public string DevicePassword {
                get {
                    global::Java.Interop.JniObjectReference _result = _members.InstanceFields.GetObjectValue ("DevicePassword.Ljava/lang/String;", this);
                    return global::Android.Runtime.JNIEnv.GetString (_result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
                set {
                    IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
                    try {
                        _members.InstanceFields.SetValue ("DevicePassword.Ljava/lang/String;", this, new JniObjectReference (native_value));
                    } finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            /// <summary>
            /// Same read and write pattern as the other string fields. The descriptor
            /// Ljava/lang/String; must match the Java field's declared type.
            /// </summary>
            [global::Android.Runtime.Register ("ServerAddress")]
            public string ServerAddress {
                get {
                    global::Java.Interop.JniObjectReference _result = _members.InstanceFields.GetObjectValue ("ServerAddress.Ljava/lang/String;", this);
                    return global::Android.Runtime.JNIEnv.GetString (_result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
                set {
                    IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
                    try {
                        _members.InstanceFields.SetValue ("ServerAddress.Ljava/lang/String;", this, new JniObjectReference (native_value));
                    } finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            /// <summary>
            /// Registered as the Java no-argument constructor. It creates a new Java instance only
            /// when no Java object is attached to this peer yet.
            /// </summary>
            [global::Android.Runtime.Register(".ctor", "()V", "")]
            public unsafe DeviceSelfOnboardingEnrollment () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
            {
                // A non-zero handle means a Java object is already attached to this peer, so
                // creating another one here would leave two Java objects for one managed object.
                if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
                    return;

                // StartCreateInstance allocates the Java object for the runtime type of this,
                // which may be a managed subclass. SetHandle has to run before
                // FinishCreateInstance, because that call runs the Java constructor on this peer's
                // reference.
                global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
                SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            }
        }

        /// <summary>
        /// Managed peer for the Java project inner class. Unlike the enrollment peer, it also has a
        /// virtual ProjectFile getter that Java can route back to managed code through
        /// n_GetProjectFile.
        /// </summary>
        [global::Android.Runtime.Register ("com/obratra/fieldview/util/JavaDeviceSelfOnboardingService$DeviceSelfOnboardingProject", DoNotGenerateAcw = true)]
        public class DeviceSelfOnboardingProject : global::Java.Lang.Object
        {
            internal static new global::System.IntPtr class_ref {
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
            protected override global::System.IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/util/JavaDeviceSelfOnboardingService$DeviceSelfOnboardingProject", typeof (global::Com.Obratra.Fieldview.Util.IJavaDeviceSelfOnboardingService.DeviceSelfOnboardingProject));


            protected DeviceSelfOnboardingProject (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

            /// <summary>
            /// Calls the Java getProjectFile method virtually on this peer. The returned local
            /// reference is transferred to GetObject, which gives back the managed ProjectFile
            /// wrapper.
            /// </summary>
            public virtual unsafe global::Com.Obratra.Fieldview.Model.ProjectFile ProjectFile {
                [global::Android.Runtime.Register ("getProjectFile", "()Lcom/obratra/fieldview/model/ProjectFile;", "GetGetProjectFileHandler")]
                get {
                    const string __id = "getProjectFile.()Lcom/obratra/fieldview/model/ProjectFile;";
                    try {
                        global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                        return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ProjectFile> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                    } finally {
                    }
                }
            }

            /// <summary>
            /// Java string field accessed by name. Its getter and setter manage local references in
            /// the same way as the enrollment's string fields.
            /// </summary>
            [global::Android.Runtime.Register ("BusinessUnitName")]
            public string BusinessUnitName {
                get {
                    global::Java.Interop.JniObjectReference _result = _members.InstanceFields.GetObjectValue ("BusinessUnitName.Ljava/lang/String;", this);
                    return global::Android.Runtime.JNIEnv.GetString (_result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
                set {
                    IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
                    try {
                        _members.InstanceFields.SetValue ("BusinessUnitName.Ljava/lang/String;", this, new JniObjectReference (native_value));
                    } finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            /// <summary>
            /// A Java long field (descriptor J) read and written as a 64-bit value. No reference is
            /// created or released, unlike the string fields.
            /// </summary>
            [global::Android.Runtime.Register ("BusinessUnitOrganisationID")]
            public long BusinessUnitOrganisationID {
                get {
                    var __v = _members.InstanceFields.GetInt64Value ("BusinessUnitOrganisationID.J", this);
                    return __v;
                }

                set {
                    _members.InstanceFields.SetValue ("BusinessUnitOrganisationID.J", this, value);
                }
            }

            /// <summary>
            /// String field read through GetObjectValue, with its local reference handed over to
            /// GetString.
            /// </summary>
            [global::Android.Runtime.Register ("EnterpriseName")]
            public string EnterpriseName {
                get {
                    global::Java.Interop.JniObjectReference _result = _members.InstanceFields.GetObjectValue ("EnterpriseName.Ljava/lang/String;", this);
                    return global::Android.Runtime.JNIEnv.GetString (_result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
                set {
                    IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
                    try {
                        _members.InstanceFields.SetValue ("EnterpriseName.Ljava/lang/String;", this, new JniObjectReference (native_value));
                    } finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            /// <summary>
            /// Another long field. The .J suffix in the name string is the JNI descriptor and must
            /// match the Java field's type.
            /// </summary>
            [global::Android.Runtime.Register ("EnterpriseOrganisationID")]
            public long EnterpriseOrganisationID {
                get {
                    var __v = _members.InstanceFields.GetInt64Value ("EnterpriseOrganisationID.J", this);
                    return __v;
                }

                set {
                    _members.InstanceFields.SetValue ("EnterpriseOrganisationID.J", this, value);
                }
            }

            /// <summary>
            /// Descriptor Z marks a Java boolean field, so the value crosses JNI as a primitive.
            /// </summary>
            [global::Android.Runtime.Register ("IsEligible")]
            public bool IsEligible {
                get {
                    var __v = _members.InstanceFields.GetBooleanValue ("IsEligible.Z", this);
                    return __v;
                }

                set {
                    _members.InstanceFields.SetValue ("IsEligible.Z", this, value);
                }
            }

            /// <summary>
            /// A long field. Its JNI type J matches the parameter type of GetEnrollmentForProject.
            /// </summary>
            [global::Android.Runtime.Register ("ProjectID")]
            public long ProjectID {
                get {
                    var __v = _members.InstanceFields.GetInt64Value ("ProjectID.J", this);
                    return __v;
                }

                set {
                    _members.InstanceFields.SetValue ("ProjectID.J", this, value);
                }
            }

            /// <summary>
            /// String field with the same get and set pattern as the others in this class.
            /// </summary>
            [global::Android.Runtime.Register ("ProjectName")]
            public string ProjectName {
                get {
                    global::Java.Interop.JniObjectReference _result = _members.InstanceFields.GetObjectValue ("ProjectName.Ljava/lang/String;", this);
                    return global::Android.Runtime.JNIEnv.GetString (_result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
                set {
                    IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
                    try {
                        _members.InstanceFields.SetValue ("ProjectName.Ljava/lang/String;", this, new JniObjectReference (native_value));
                    } finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            /// <summary>
            /// Same construction steps as the enrollment constructor: skip if a Java object is
            /// already attached, otherwise allocate, attach the handle, then run the Java
            /// constructor.
            /// </summary>
            [global::Android.Runtime.Register(".ctor", "()V", "")]
            public unsafe DeviceSelfOnboardingProject () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
            {
                if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
                    return;

                global::Java.Interop.JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
                SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            }

            /// <summary>
            /// Cached marshalling delegate, so later requests for this handler get the same wrapper
            /// back.
            /// </summary>
            static Delegate cb_getProjectFile;
#pragma warning disable 0169
            /// <summary>
            /// Named in the ProjectFile Register attribute. The runtime calls it to get the native
            /// callback behind Java's getProjectFile.
            /// </summary>
            static Delegate GetGetProjectFileHandler ()
            {
                if (cb_getProjectFile == null)
                    cb_getProjectFile = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetProjectFile);
                return cb_getProjectFile;
            }

            /// <summary>
            /// Entry point when Java calls getProjectFile on an object whose managed type overrides
            /// ProjectFile. It finds the managed peer without taking ownership of the this
            /// reference, reads the property, and returns a new local reference for JNI to pass
            /// back to Java.
            /// </summary>
            static IntPtr n_GetProjectFile (IntPtr jnienv, IntPtr native__this)
            {
                global::Com.Obratra.Fieldview.Util.IJavaDeviceSelfOnboardingService.DeviceSelfOnboardingProject __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.IJavaDeviceSelfOnboardingService.DeviceSelfOnboardingProject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.ProjectFile);
            }
#pragma warning restore 0169
        }
    }

    /// <summary>
    /// Wraps a Java object that implements the service so managed code can call it through the
    /// interface. Each method resolves its method ID against the object's own class once and then
    /// calls it over JNI.
    /// </summary>
    [global::Android.Runtime.Register("com/obratra/fieldview/util/JavaDeviceSelfOnboardingService", DoNotGenerateAcw = true)]
    internal class IJavaDeviceSelfOnboardingServiceInvoker : global::Java.Lang.Object, global::Com.Obratra.Fieldview.Util.IJavaDeviceSelfOnboardingService
    {
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/util/JavaDeviceSelfOnboardingService", typeof (IJavaDeviceSelfOnboardingServiceInvoker));

        /// <summary>
        /// Global reference to the runtime class of the wrapped object, used for method lookups.
        /// This instance owns it and releases it in Dispose.
        /// </summary>
        IntPtr class_ref;

        /// <summary>
        /// The declared service class. It is used only to check incoming handles in Validate.
        /// </summary>
        static IntPtr java_class_ref {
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
            // Returns the wrapped object's own class rather than the declared service class.
            get { return class_ref; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a raw handle as the interface. The transfer value decides whether the caller's
        /// reference is taken over.
        /// </summary>
        public static global::Com.Obratra.Fieldview.Util.IJavaDeviceSelfOnboardingService GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.IJavaDeviceSelfOnboardingService>(handle, transfer);
        }

        /// <summary>
        /// Runs inside the base constructor call, so a handle of the wrong Java type is rejected
        /// before the peer is built. A handle that passes the check is returned unchanged.
        /// </summary>
        static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                        JNIEnv.GetClassNameFromInstance(handle), "com.obratra.fieldview.util.JavaDeviceSelfOnboardingService"));
            return handle;
        }

        /// <summary>
        /// Deletes the global class reference before base disposal and then zeroes the field, so a
        /// second Dispose does not delete the same reference twice.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        /// <summary>
        /// GetObjectClass returns a local reference that is valid only in the current native frame.
        /// It is promoted to a global reference for later calls, and the local one is deleted at
        /// once.
        /// </summary>
        public IJavaDeviceSelfOnboardingServiceInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            IntPtr local_ref = JNIEnv.GetObjectClass(((global::Java.Lang.Object)this).Handle);
            class_ref = JNIEnv.NewGlobalRef(local_ref);
            JNIEnv.DeleteLocalRef(local_ref);
        }

        static Delegate cb_GetProjects;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Projects Register attribute. It builds the marshalling delegate once and
        /// hands out the cached copy afterwards.
        /// </summary>
        static Delegate GetGetProjectsHandler()
        {
            if (cb_GetProjects == null)
                cb_GetProjects = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L)n_GetProjects);
            return cb_GetProjects;
        }

        /// <summary>
        /// Java-to-managed path. It borrows the this reference, reads the managed Projects, and
        /// converts the list into a new Java list local reference for the caller.
        /// </summary>
        static IntPtr n_GetProjects(IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Obratra.Fieldview.Util.IJavaDeviceSelfOnboardingService __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.IJavaDeviceSelfOnboardingService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JavaList<global::Com.Obratra.Fieldview.Util.IJavaDeviceSelfOnboardingService.DeviceSelfOnboardingProject>.ToLocalJniHandle(__this.Projects);
        }
#pragma warning restore 0169

        /// <summary>
        /// Method ID cached per invoker instance. Zero means it has not been looked up yet.
        /// </summary>
        IntPtr id_GetProjects;
        public global::System.Collections.Generic.IList<global::Com.Obratra.Fieldview.Util.IJavaDeviceSelfOnboardingService.DeviceSelfOnboardingProject> Projects {
            get {
                // The lookup runs on the first read only. JNI method IDs stay stable for a loaded
                // class, so the cached ID can be reused on every later call.
                if (id_GetProjects == IntPtr.Zero)
                    id_GetProjects = JNIEnv.GetMethodID(class_ref, "getProjects", "()Ljava/util/List;");
                // The list's local reference is transferred to the JavaList wrapper, which
                // presents the Java list's elements as DeviceSelfOnboardingProject peers.
                return global::Android.Runtime.JavaList<global::Com.Obratra.Fieldview.Util.IJavaDeviceSelfOnboardingService.DeviceSelfOnboardingProject>.FromJniHandle(JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_GetProjects), JniHandleOwnership.TransferLocalRef);
            }
        }

        static Delegate cb_GetEnrollmentForProject_J;
#pragma warning disable 0169
        /// <summary>
        /// Builds the delegate behind the Java getEnrollmentForProject callback once and reuses it.
        /// </summary>
        static Delegate GetGetEnrollmentForProject_JHandler()
        {
            if (cb_GetEnrollmentForProject_J == null)
                cb_GetEnrollmentForProject_J = JNINativeWrapper.CreateDelegate((_JniMarshal_PPJ_L)n_GetEnrollmentForProject_J);
            return cb_GetEnrollmentForProject_J;
        }

        /// <summary>
        /// p0 arrives as a primitive long and is passed through unchanged. The managed result is
        /// returned to Java as a new local reference.
        /// </summary>
        static IntPtr n_GetEnrollmentForProject_J(IntPtr jnienv, IntPtr native__this, long p0)
        {
            global::Com.Obratra.Fieldview.Util.IJavaDeviceSelfOnboardingService __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.IJavaDeviceSelfOnboardingService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle(__this.GetEnrollmentForProject(p0));
        }
#pragma warning restore 0169

        IntPtr id_GetEnrollmentForProject_J;
        /// <summary>
        /// Packs p0 into a one-element JValue array on the stack to match the (J) signature. For
        /// example, a call with 42 stores 42 as a jlong in slot 0. The returned local reference is
        /// transferred to GetObject.
        /// </summary>
        public unsafe global::Com.Obratra.Fieldview.Util.IJavaDeviceSelfOnboardingService.DeviceSelfOnboardingEnrollment GetEnrollmentForProject(long p0)
        {
            if (id_GetEnrollmentForProject_J == IntPtr.Zero)
                id_GetEnrollmentForProject_J = JNIEnv.GetMethodID(class_ref, "getEnrollmentForProject", "(J)Lcom/obratra/fieldview/util/JavaDeviceSelfOnboardingService$DeviceSelfOnboardingEnrollment;");
            JValue* __args = stackalloc JValue[1];
            __args[0] = new JValue(p0);
            return global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Util.IJavaDeviceSelfOnboardingService.DeviceSelfOnboardingEnrollment>(JNIEnv.CallObjectMethod(((global::Java.Lang.Object)this).Handle, id_GetEnrollmentForProject_J, __args), JniHandleOwnership.TransferLocalRef);
        }
    }
}
