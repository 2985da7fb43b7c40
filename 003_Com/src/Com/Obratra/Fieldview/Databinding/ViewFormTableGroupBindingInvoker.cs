/*
 * Lets the runtime wrap a Java ViewFormTableGroupBinding object that has no managed subclass peer,
 * by giving the abstract binding type a concrete C# type. Each member calls the Java method with
 * always-virtual dispatch, so the concrete Java class behind the object supplies the behaviour.
 * Object arguments are passed as handles, with null sent as a null reference, and kept alive until
 * the call returns.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Obratra.Fieldview.Databinding;

[global::Android.Runtime.Register("com/obratra/fieldview/databinding/ViewFormTableGroupBinding", DoNotGenerateAcw=true)]
internal class ViewFormTableGroupBindingInvoker : ViewFormTableGroupBinding {

    /// <summary>
    /// Own table keyed to the invoker type, so ManagedPeerType reports the invoker rather than the
    /// abstract binding type.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers("com/obratra/fieldview/databinding/ViewFormTableGroupBinding", typeof(ViewFormTableGroupBindingInvoker));

    [EditorBrowsable(EditorBrowsableState.Never)]
    [DebuggerBrowsable (DebuggerBrowsableState.Never)]
    public override JniPeerMembers JniPeerMembers {
        get { return _members; }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [DebuggerBrowsable (DebuggerBrowsableState.Never)]
    protected override global::System.Type ThresholdType {
        get { return _members.ManagedPeerType; }
    }

    /// <summary>
    /// The runtime calls this when wrapping a Java binding object; transfer says whether the
    /// reference is taken over.
    /// </summary>
    public ViewFormTableGroupBindingInvoker(IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
    {}

    public override unsafe bool HasPendingBindings {
        [Register ("hasPendingBindings", "()Z", "GetGetHasPendingBindingsHandler")]
        get {
            const string __id = "hasPendingBindings.()Z";
            // Always a virtual call, because the abstract Java method has no body to call
            // non-virtually.
            bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
            return __rm;
        }
    }

    #pragma warning disable 0169
    [Register ("executeBindings", "()V", "GetExecuteBindingsHandler")]
    protected override unsafe void ExecuteBindings ()
    {
        const string __id = "executeBindings.()V";
        // Dispatches virtually to whichever Java class implements executeBindings.
        _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
    }

    [Register ("invalidateAll", "()V", "GetInvalidateAllHandler")]
    public override unsafe void InvalidateAll ()
    {
        const string __id = "invalidateAll.()V";
        // Dispatches virtually to whichever Java class implements invalidateAll.
        _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
    }
    #pragma warning restore 0169

    #pragma warning disable 0169
    [Register ("onFieldChange", "(ILjava/lang/Object;I)Z", "GetOnFieldChange_ILjava_lang_Object_IHandler")]
    protected override unsafe bool OnFieldChange (int p0, Java.Lang.Object? p1, int p2)
    {
        const string __id = "onFieldChange.(ILjava/lang/Object;I)Z";
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue (p0);
            // A null p1 reaches Java as a null reference.
            __args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((Java.Lang.Object) p1).Handle);
            __args [2] = new JniArgumentValue (p2);
            // The concrete Java class's boolean answer is returned unchanged.
            bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
            return __rm;
        } finally {
            global::System.GC.KeepAlive (p1);
        }
    }

    [Register ("setVariable", "(ILjava/lang/Object;)Z", "GetSetVariable_ILjava_lang_Object_Handler")]
    public override unsafe bool SetVariable (int p0, Java.Lang.Object? p1)
    {
        const string __id = "setVariable.(ILjava/lang/Object;)Z";
        try {
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (p0);
            // A null p1 reaches Java as a null reference.
            __args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((Java.Lang.Object) p1).Handle);
            bool __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
            return __rm;
        } finally {
            // Keeps the passed wrapper reachable until the Java call has finished with its handle.
            global::System.GC.KeepAlive (p1);
        }
    }
    #pragma warning restore 0169

}
