/*
 * Wraps two Java model classes, ProcessTaskAction and Project, so managed code can create them and
 * read or write their values through JNI. Each class keeps one static _members table. That table
 * resolves the Java class and the Java methods named by strings in the form "name.signature".
 * Constructors create the Java object first and then store its handle. Property getters and
 * setters forward to the Java getters and setters. The static Get...Handler and n_... pairs run
 * the other way: they let Java code call into managed overrides of the same properties.
 * ProcessTaskAction is read-only after construction, while Project starts empty and is filled
 * through setters.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Model {
  /// <summary>
  /// Binds this managed type to the Java class at that path, so the runtime maps Java objects of
  /// that class to this wrapper.
  /// </summary>
  [global::Android.Runtime.Register ("com/obratra/fieldview/model/ProcessTaskAction", DoNotGenerateAcw=true)]
  public class ProcessTaskAction : global::Java.Lang.Object {
    /// <summary>
    /// Cached callback delegates, one per Java getter. Each stays null until its handler method
    /// first builds it.
    /// </summary>
    static   global::System.Delegate cb_getElementId;
    static   global::System.Delegate cb_getProcessId;
    static   global::System.Delegate cb_getProcessName;
    static   global::System.Delegate cb_getProcessTaskDescription;
    static   global::System.Delegate cb_getProcessTaskId;
    /// <summary>
    /// Handle of the Java class as resolved by _members. ThresholdClass returns the same handle.
    /// </summary>
    internal static new IntPtr class_ref {
      get {
        return _members.JniPeerType.PeerReference.Handle;
      }
    }
    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
      get {
        return _members;
      }
    }
    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass {
      get {
        return _members.JniPeerType.PeerReference.Handle;
      }
    }
    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override global::System.Type ThresholdType {
      get {
        return _members.ManagedPeerType;
      }
    }
    /// <summary>
    /// Used when the runtime wraps a Java object that already exists; transfer says whether this
    /// wrapper takes over the given reference.
    /// </summary>
    protected ProcessTaskAction (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
    [global::Android.Runtime.Register (".ctor", "(JJLjava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
    public unsafe ProcessTaskAction (long elementId, long processId, string? processName, string? processTaskId, string? processTaskDescription) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
      // A nonzero handle means the Java peer already exists, so building a second Java object here
      // would orphan it.
      if (Handle != IntPtr.Zero)
        return;

      // Each string becomes a JNI local reference that the finally block deletes. The references
      // therefore do not pile up in the local reference table, even when construction throws.
      global::System.IntPtr native_processName = global::Android.Runtime.JNIEnv.NewString (processName);
      global::System.IntPtr native_processTaskId = global::Android.Runtime.JNIEnv.NewString (processTaskId);
      global::System.IntPtr native_processTaskDescription = global::Android.Runtime.JNIEnv.NewString (processTaskDescription);
      try {
        // The order must match the signature: two longs (J J), then three java.lang.String values.
        // The strings go in the order processName, processTaskId, processTaskDescription, which
        // differs from the property order below.
        global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
        __args [0] = new global::Java.Interop.JniArgumentValue (elementId);
        __args [1] = new global::Java.Interop.JniArgumentValue (processId);
        __args [2] = new global::Java.Interop.JniArgumentValue (native_processName);
        __args [3] = new global::Java.Interop.JniArgumentValue (native_processTaskId);
        __args [4] = new global::Java.Interop.JniArgumentValue (native_processTaskDescription);
        // GetType() rather than the literal type lets a managed subclass get its own matching Java
        // class instantiated.
        var __r = _members.InstanceMethods.StartCreateInstance ("(JJLjava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
        // The handle is stored before FinishCreateInstance runs the Java constructor, so Java code
        // in that constructor that calls back into managed code can find this object.
        SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
        _members.InstanceMethods.FinishCreateInstance ("(JJLjava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
      } finally {
        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_processName);
        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_processTaskId);
        global::Android.Runtime.JNIEnv.DeleteLocalRef (native_processTaskDescription);
      }
    }

    /// <summary>
    /// Named by the Register attribute on ElementId. The runtime calls it to get the delegate that
    /// Java invokes for getElementId on a managed subclass. The delegate is built once and then
    /// reused from cb_getElementId.
    /// </summary>
    static Delegate GetGetElementIdHandler ()
    {
      if (cb_getElementId == null)
        cb_getElementId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetElementId);
      return cb_getElementId;
    }

    /// <summary>
    /// Entry point from Java: it looks up the managed wrapper for the Java receiver and returns the
    /// managed ElementId. DoNotTransfer is used because the JNI caller keeps ownership of
    /// native__this.
    /// </summary>
    static long n_GetElementId (IntPtr jnienv, IntPtr native__this)
    {
      global::Com.Obratra.Fieldview.Model.ProcessTaskAction __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ProcessTaskAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      return __this.ElementId;
    }

    /// <summary>
    /// Calls Java getElementId with no arguments. The "()J" part of the key means the call returns
    /// a long.
    /// </summary>
    public virtual unsafe long ElementId {
      [global::Android.Runtime.Register ("getElementId", "()J", "GetGetElementIdHandler")]
      get {
        global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
        var __rm = _members.InstanceMethods.InvokeVirtualInt64Method ("getElementId.()J", this, __args);
        return __rm;
      }
    }

    /// <summary>
    /// Same lazy, cached delegate pattern as GetGetElementIdHandler, here for getProcessId.
    /// </summary>
    static Delegate GetGetProcessIdHandler ()
    {
      if (cb_getProcessId == null)
        cb_getProcessId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetProcessId);
      return cb_getProcessId;
    }

    /// <summary>
    /// Callback from Java into the managed ProcessId getter for the given receiver.
    /// </summary>
    static long n_GetProcessId (IntPtr jnienv, IntPtr native__this)
    {
      global::Com.Obratra.Fieldview.Model.ProcessTaskAction __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ProcessTaskAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      return __this.ProcessId;
    }

    /// <summary>
    /// Reads processId from the Java object; the zero-length stackalloc stands for an empty
    /// argument list.
    /// </summary>
    public virtual unsafe long ProcessId {
      [global::Android.Runtime.Register ("getProcessId", "()J", "GetGetProcessIdHandler")]
      get {
        global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
        var __rm = _members.InstanceMethods.InvokeVirtualInt64Method ("getProcessId.()J", this, __args);
        return __rm;
      }
    }

    /// <summary>
    /// Builds the delegate once and caches it. The _PP_L shape marks a callback that takes the
    /// environment and receiver and returns an object reference.
    /// </summary>
    static Delegate GetGetProcessNameHandler ()
    {
      if (cb_getProcessName == null)
        cb_getProcessName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetProcessName);
      return cb_getProcessName;
    }

    /// <summary>
    /// The managed string is turned into a new Java string local reference, and Java receives that
    /// reference as the method's return value.
    /// </summary>
    static IntPtr n_GetProcessName (IntPtr jnienv, IntPtr native__this)
    {
      global::Com.Obratra.Fieldview.Model.ProcessTaskAction __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ProcessTaskAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      return global::Android.Runtime.JNIEnv.NewString (__this.ProcessName);
    }

    /// <summary>
    /// Returns the Java getProcessName result as a managed string.
    /// </summary>
    public virtual unsafe string? ProcessName {
      [global::Android.Runtime.Register ("getProcessName", "()Ljava/lang/String;", "GetGetProcessNameHandler")]
      get {
        global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
        var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getProcessName.()Ljava/lang/String;", this, __args);
        // TransferLocalRef lets GetString take ownership of the returned local reference and
        // release it after copying the characters.
        return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    /// <summary>
    /// Cached delegate behind the Java getProcessTaskDescription callback.
    /// </summary>
    static Delegate GetGetProcessTaskDescriptionHandler ()
    {
      if (cb_getProcessTaskDescription == null)
        cb_getProcessTaskDescription = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetProcessTaskDescription);
      return cb_getProcessTaskDescription;
    }

    /// <summary>
    /// Returns the managed ProcessTaskDescription to Java as a newly created Java string reference.
    /// </summary>
    static IntPtr n_GetProcessTaskDescription (IntPtr jnienv, IntPtr native__this)
    {
      global::Com.Obratra.Fieldview.Model.ProcessTaskAction __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ProcessTaskAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      return global::Android.Runtime.JNIEnv.NewString (__this.ProcessTaskDescription);
    }

    /// <summary>
    /// Same string-returning pattern as ProcessName, calling getProcessTaskDescription.
    /// </summary>
    public virtual unsafe string? ProcessTaskDescription {
      [global::Android.Runtime.Register ("getProcessTaskDescription", "()Ljava/lang/String;", "GetGetProcessTaskDescriptionHandler")]
      get {
        global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
        var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getProcessTaskDescription.()Ljava/lang/String;", this, __args);
        return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    /// <summary>
    /// Cached delegate behind the Java getProcessTaskId callback.
    /// </summary>
    static Delegate GetGetProcessTaskIdHandler ()
    {
      if (cb_getProcessTaskId == null)
        cb_getProcessTaskId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetProcessTaskId);
      return cb_getProcessTaskId;
    }

    /// <summary>
    /// Callback that hands the managed ProcessTaskId back to Java as a new string reference.
    /// </summary>
    static IntPtr n_GetProcessTaskId (IntPtr jnienv, IntPtr native__this)
    {
      global::Com.Obratra.Fieldview.Model.ProcessTaskAction __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.ProcessTaskAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      return global::Android.Runtime.JNIEnv.NewString (__this.ProcessTaskId);
    }

    /// <summary>
    /// ProcessTaskId is a string on the Java side too (see the constructor signature), not a long
    /// like the other two ids.
    /// </summary>
    public virtual unsafe string? ProcessTaskId {
      [global::Android.Runtime.Register ("getProcessTaskId", "()Ljava/lang/String;", "GetGetProcessTaskIdHandler")]
      get {
        global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
        var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getProcessTaskId.()Ljava/lang/String;", this, __args);
        return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      }
    }

    /// <summary>
    /// Holds the Java class path and the managed type. Every constructor and property in this class
    /// goes through it to resolve classes and methods.
    /// </summary>
    static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/obratra/fieldview/model/ProcessTaskAction", typeof (ProcessTaskAction));
  }
}

namespace Com.Obratra.Fieldview.Model {
  /// <summary>
  /// Wraps the Java Project class, which has a no-argument constructor plus name and projectId
  /// properties that can be read and written.
  /// </summary>
  [global::Android.Runtime.Register ("com/obratra/fieldview/model/Project", DoNotGenerateAcw=true)]
  public class Project : global::Java.Lang.Object {
    /// <summary>
    /// One cached delegate per Java getter and setter. The setter fields carry the JNI parameter
    /// signature in their names.
    /// </summary>
    static   global::System.Delegate cb_getName;
    static   global::System.Delegate cb_setName_Ljava_lang_String_;
    static   global::System.Delegate cb_getProjectId;
    static   global::System.Delegate cb_setProjectId_J;
    /// <summary>
    /// Java class handle for Project, taken from the shared _members table.
    /// </summary>
    internal static new IntPtr class_ref {
      get {
        return _members.JniPeerType.PeerReference.Handle;
      }
    }
    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
      get {
        return _members;
      }
    }
    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass {
      get {
        return _members.JniPeerType.PeerReference.Handle;
      }
    }
    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override global::System.Type ThresholdType {
      get {
        return _members.ManagedPeerType;
      }
    }
    /// <summary>
    /// Wraps an existing Java Project reference without creating a new Java object.
    /// </summary>
    protected Project (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}
    [global::Android.Runtime.Register (".ctor", "()V", "")]
    public unsafe Project () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
      // Skips creation when a Java peer is already attached, as in the other constructor.
      if (Handle != IntPtr.Zero)
        return;

      // "()V" means no arguments, so null is passed instead of an argument buffer.
      var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
      SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
      _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
    }

    /// <summary>
    /// Cached delegate for Java calls to getName on managed subclasses.
    /// </summary>
    static Delegate GetGetNameHandler ()
    {
      if (cb_getName == null)
        cb_getName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetName);
      return cb_getName;
    }

    /// <summary>
    /// Returns the managed Name to Java as a fresh Java string reference.
    /// </summary>
    static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
    {
      global::Com.Obratra.Fieldview.Model.Project __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Project> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      return global::Android.Runtime.JNIEnv.NewString (__this.Name);
    }

    /// <summary>
    /// Cached delegate for Java calls to setName. The _PPL_V shape takes one object argument and
    /// returns nothing.
    /// </summary>
    static Delegate GetSetName_Ljava_lang_String_Handler ()
    {
      if (cb_setName_Ljava_lang_String_ == null)
        cb_setName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetName_Ljava_lang_String_);
      return cb_setName_Ljava_lang_String_;
    }

    /// <summary>
    /// Java-to-managed setter: converts the incoming Java string and assigns it through the managed
    /// Name property.
    /// </summary>
    static void n_SetName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
    {
      global::Com.Obratra.Fieldview.Model.Project __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Project> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      // DoNotTransfer is used because the string reference belongs to the JNI caller, so this code
      // must not delete it.
      string? name = global::Android.Runtime.JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
      __this.Name = name;
    }

    /// <summary>
    /// Name goes through the Java getName and setName methods in both directions. Nothing is stored
    /// on the managed side.
    /// </summary>
    public virtual unsafe string? Name {
      [global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
      get {
        global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
        var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getName.()Ljava/lang/String;", this, __args);
        return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
      }
      [global::Android.Runtime.Register ("setName", "(Ljava/lang/String;)V", "GetSetName_Ljava_lang_String_Handler")]
      set {
        // The value is converted to a Java string local reference for the call. The finally block
        // deletes that reference whether or not setName throws.
        global::System.IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
        try {
          global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
          __args [0] = new global::Java.Interop.JniArgumentValue (native_value);
          _members.InstanceMethods.InvokeVirtualVoidMethod ("setName.(Ljava/lang/String;)V", this, __args);
        } finally {
          global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
        }
      }
    }

    /// <summary>
    /// Cached delegate for Java calls to getProjectId.
    /// </summary>
    static Delegate GetGetProjectIdHandler ()
    {
      if (cb_getProjectId == null)
        cb_getProjectId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetProjectId);
      return cb_getProjectId;
    }

    /// <summary>
    /// Returns the managed ProjectId to Java as a long.
    /// </summary>
    static long n_GetProjectId (IntPtr jnienv, IntPtr native__this)
    {
      global::Com.Obratra.Fieldview.Model.Project __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Project> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      return __this.ProjectId;
    }

    /// <summary>
    /// Cached delegate for Java calls to setProjectId. _PPJ_V takes one long and returns nothing.
    /// </summary>
    static Delegate GetSetProjectId_JHandler ()
    {
      if (cb_setProjectId_J == null)
        cb_setProjectId_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPJ_V) n_SetProjectId_J);
      return cb_setProjectId_J;
    }

    /// <summary>
    /// Assigns the long passed from Java through the managed ProjectId setter.
    /// </summary>
    static void n_SetProjectId_J (IntPtr jnienv, IntPtr native__this, long projectId)
    {
      global::Com.Obratra.Fieldview.Model.Project __this = global::Java.Lang.Object.GetObject<global::Com.Obratra.Fieldview.Model.Project> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
      __this.ProjectId = projectId;
    }

    /// <summary>
    /// ProjectId is a long read and written through the Java getProjectId and setProjectId methods.
    /// </summary>
    public virtual unsafe long ProjectId {
      [global::Android.Runtime.Register ("getProjectId", "()J", "GetGetProjectIdHandler")]
      get {
        global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [0];
        var __rm = _members.InstanceMethods.InvokeVirtualInt64Method ("getProjectId.()J", this, __args);
        return __rm;
      }
      [global::Android.Runtime.Register ("setProjectId", "(J)V", "GetSetProjectId_JHandler")]
      set {
        // A single long argument needs no conversion or cleanup, unlike the string setter for
        // Name.
        global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
        __args [0] = new global::Java.Interop.JniArgumentValue (value);
        _members.InstanceMethods.InvokeVirtualVoidMethod ("setProjectId.(J)V", this, __args);
      }
    }

    /// <summary>
    /// Lookup table for Project. It is shared by class_ref, both constructors and all property
    /// accessors.
    /// </summary>
    static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/obratra/fieldview/model/Project", typeof (Project));
  }
}
