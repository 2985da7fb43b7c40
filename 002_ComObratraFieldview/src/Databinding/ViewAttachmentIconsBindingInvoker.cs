/*
 * Wraps a Java object whose declared type is the abstract ViewAttachmentIconsBinding class, so
 * .NET code can call it. Each override builds a "name.(signature)" id and forwards the call
 * through the shared static _members table to the Java object. Calls with arguments pack them into
 * stack-allocated JNI argument arrays in Java signature order. The calls do not depend on each
 * other, but every one relies on _members pointing at the right Java class.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.CodeDom.Compiler;

namespace Com.Obratra.Fieldview.Databinding {
  ///See <see cref="global::Com.Obratra.Fieldview.Databinding.ViewAttachmentIconsBinding" />
  [Register ("com/obratra/fieldview/databinding/ViewAttachmentIconsBinding", DoNotGenerateAcw=true)]
  internal class ViewAttachmentIconsBindingInvoker : global::Com.Obratra.Fieldview.Databinding.ViewAttachmentIconsBinding {

    /// <summary>
    /// Hands the binding runtime the static table, so every method lookup resolves against the Java
    /// class named in _members.
    /// </summary>
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage(
        "CodeQuality",
        "IDE0084:Use pattern matching",
        Justification = "Required for wrapping a Java object.")]
    [global::System.Diagnostics.DebuggerBrowsable(
        global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable(
        global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
      get { return _members; }
    }

    [global::System.Diagnostics.CodeAnalysis.SuppressMessage(
        "CodeQuality",
        "IDE0084:Use pattern matching",
        Justification = "Required for wrapping a Java object.")]
    [global::System.Diagnostics.DebuggerBrowsable(
        global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable(
        global::System.ComponentModel.EditorBrowsableState.Advanced)]
    protected override global::System.Type ThresholdType {
      // Reports the managed peer type stored in _members, which is this invoker type.
      get { return _members.ManagedPeerType; }
    }

    /// <summary>
    /// Wraps an existing Java reference; transfer says whether this wrapper takes over, copies or
    /// leaves the JNI reference it receives.
    /// </summary>
    public ViewAttachmentIconsBindingInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
    {
    }
    public override unsafe bool HasPendingBindings {
      [Register ("hasPendingBindings", "()Z", "GetGetHasPendingBindingsHandler")]
      get {
        const string __id = "hasPendingBindings.()Z";
        // Uses abstract (virtual) dispatch, so the concrete Java subclass's implementation runs;
        // null means no arguments.
        var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
        return __rm;
      }
    }

    [Register ("executeBindings", "()V", "GetExecuteBindingsHandler")]
    protected override unsafe void ExecuteBindings ()
    {
        const string __id = "executeBindings.()V";
        _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
    }

    [Register ("invalidateAll", "()V", "GetInvalidateAllHandler")]
    public override unsafe void InvalidateAll ()
    {
        const string __id = "invalidateAll.()V";
        _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
    }

    [Register ("onFieldChange", "(ILjava/lang/Object;I)Z", "GetOnFieldChange_ILjava_lang_Object_IHandler")]
    protected override unsafe bool OnFieldChange (int p0, global::Java.Lang.Object? p1, int p2)
    {
        const string __id = "onFieldChange.(ILjava/lang/Object;I)Z";
        try {
            // Three slots matching (int, Object, int) in the Java signature.
            var __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue (p0);
            __args [1] = new JniArgumentValue (p1);
            __args [2] = new JniArgumentValue (p2);
            var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
            return __rm;
        } finally {
            // Keeps p1's wrapper alive until the Java call returns, so the reference passed in
            // __args cannot be collected mid-call.
            global::System.GC.KeepAlive (p1);
        }
    }

    [Register ("setVariable", "(ILjava/lang/Object;)Z", "GetSetVariable_ILjava_lang_Object_Handler")]
    public override unsafe bool SetVariable (int p0, global::Java.Lang.Object? p1)
    {
        const string __id = "setVariable.(ILjava/lang/Object;)Z";
        try {
            var __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (p0);
            // Passes p1's Java reference, or a null reference when p1 is null.
            __args [1] = new JniArgumentValue (p1);
            var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
            return __rm;
        } finally {
            global::System.GC.KeepAlive (p1);
        }
    }

    /// <summary>
    /// Ties the JNI class path to this type; every __id string above is resolved against that
    /// class.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers ("com/obratra/fieldview/databinding/ViewAttachmentIconsBinding", typeof (ViewAttachmentIconsBindingInvoker));
  }
}
