/*
 * Connects a Java data-binding implementation class for a table-group form view to C#. The public
 * constructor builds the Java binding from a binding component and the root view. Each overridden
 * member either calls the Java implementation, or, when Java calls it, goes through an n_ entry
 * point to managed code, so a managed subclass can override it. HasPendingBindings,
 * ExecuteBindings, InvalidateAll, OnFieldChange and SetVariable follow one pattern: a cached
 * handler delegate plus a forwarding method. Object arguments are passed as raw handles and kept
 * alive until Java returns.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Obratra.Fieldview.Databinding;

[Register("com/obratra/fieldview/databinding/ViewFormTableGroupBindingImpl", DoNotGenerateAcw = true)]
public class ViewFormTableGroupBindingImpl : ViewFormTableGroupBinding
{
    /// <summary>
    /// Table keyed to the implementation class, distinct from the abstract binding's table, so
    /// members resolve against the implementation's Java class.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers("com/obratra/fieldview/databinding/ViewFormTableGroupBindingImpl", typeof(ViewFormTableGroupBindingImpl));

    /// <summary>
    /// JNI class handle of the implementation class, not of the abstract binding class.
    /// </summary>
    internal static IntPtr class_ref
    {
        get
        {
            return _members.JniPeerType.PeerReference.Handle;
        }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public override JniPeerMembers JniPeerMembers
    {
        get { return _members; }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    protected override IntPtr ThresholdClass
    {
        get { return _members.JniPeerType.PeerReference.Handle; }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    protected override Type ThresholdType
    {
        get { return _members.ManagedPeerType; }
    }

    /// <summary>
    /// Used when wrapping an existing Java binding object; transfer says whether this wrapper takes
    /// over the reference.
    /// </summary>
    protected ViewFormTableGroupBindingImpl(nint javaReference, Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
    {

    }

    [Register(".ctor", "(Landroidx/databinding/DataBindingComponent;Landroid/view/View;)V", "")]
    public unsafe ViewFormTableGroupBindingImpl(global::Androidx.Databinding.IDataBindingComponent bindingComponent, Android.Views.View root) : base(IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer)
    {
        // A handle already present means Java created the object first, so no second Java instance
        // is made.
        if (Handle != IntPtr.Zero)
        {
            return;
        }

        const string __id = "(Landroidx/databinding/DataBindingComponent;Landroid/view/View;)V";

        try
        {
            Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[2];
            // A null binding component or root is sent to Java as a null reference; the Java
            // constructor decides what that means.
            __args[0] = new JniArgumentValue((bindingComponent == null) ? IntPtr.Zero : ((Java.Lang.Object)bindingComponent).Handle);
            __args[1] = new JniArgumentValue((root == null) ? IntPtr.Zero : ((Java.Lang.Object)root).Handle);
            // Both calls receive the arguments. For this exact type the Java object is built with
            // them in the first call; for a managed subclass the object is allocated first and the
            // constructor runs with them in the second.
            var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
            SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
        }
        finally
        {
            // Keeps both wrappers reachable until the Java constructor has used their handles.
            GC.KeepAlive(bindingComponent);
            GC.KeepAlive(root);
        }
    }

    /// <summary>
    /// Cached callback delegate for hasPendingBindings, created on the first handler request.
    /// </summary>
    private static  Delegate? cb_hasPendingBindings;
#pragma warning disable 0169
    private static Delegate GetHasPendingBindingsHandler()
    {
        if (cb_hasPendingBindings == null)
            cb_hasPendingBindings = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_HasPendingBindings);
        return cb_hasPendingBindings;
    }

    /// <summary>
    /// Java entry point: finds the managed peer without taking the reference and reads the possibly
    /// overridden property.
    /// </summary>
    private static bool n_HasPendingBindings(IntPtr jnienv, IntPtr native__this)
    {
        ViewFormTableGroupBindingImpl __this = Java.Lang.Object.GetObject<ViewFormTableGroupBindingImpl>(jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
        return __this.HasPendingBindings;
    }
#pragma warning restore 0169

    public override unsafe bool HasPendingBindings
    {
        [Register("hasPendingBindings", "()Z", "GetHasPendingBindingsHandler")]
        get
        {
            const string __id = "hasPendingBindings.()Z";
            // Virtual when this is exactly the implementation type, non-virtual otherwise, so a
            // subclass override calling base reaches the Java body.
            bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
            return __rm;
        }
    }

    private static  Delegate? cb_executeBindings;
#pragma warning disable 0169
    private static Delegate GetExecuteBindingsHandler()
    {
        if (cb_executeBindings == null)
            cb_executeBindings = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_ExecuteBindings);
        return cb_executeBindings;
    }

    private static void n_ExecuteBindings(IntPtr jnienv, IntPtr native__this)
    {
        ViewFormTableGroupBindingImpl __this = Java.Lang.Object.GetObject<ViewFormTableGroupBindingImpl>(jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
        // Runs the managed ExecuteBindings, which a subclass may override.
        __this.ExecuteBindings();
    }
#pragma warning restore 0169

    [Register("executeBindings", "()V", "GetExecuteBindingsHandler")]
    protected override unsafe void ExecuteBindings()
    {
        const string __id = "executeBindings.()V";
        // No arguments, so nothing needs keeping alive around the call.
        _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
    }

    private static  Delegate? cb_invalidateAll;
#pragma warning disable 0169
    private static Delegate GetInvalidateAllHandler()
    {
        if (cb_invalidateAll == null)
            cb_invalidateAll = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_InvalidateAll);
        return cb_invalidateAll;
    }

    private static void n_InvalidateAll(IntPtr jnienv, IntPtr native__this)
    {
        ViewFormTableGroupBindingImpl __this = Java.Lang.Object.GetObject<ViewFormTableGroupBindingImpl>(jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
        // Runs the managed InvalidateAll, which a subclass may override.
        __this.InvalidateAll();
    }
#pragma warning restore 0169

    [Register("invalidateAll", "()V", "GetInvalidateAllHandler")]
    public override unsafe void InvalidateAll()
    {
        const string __id = "invalidateAll.()V";
        _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, null);
    }

    private static  Delegate? cb_onFieldChange_ILjava_lang_Object_I;
#pragma warning disable 0169
    private static Delegate GetOnFieldChange_ILjava_lang_Object_IHandler()
    {
        if (cb_onFieldChange_ILjava_lang_Object_I == null)
            cb_onFieldChange_ILjava_lang_Object_I = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, IntPtr, int, bool>)n_OnFieldChange_ILjava_lang_Object_I);
        return cb_onFieldChange_ILjava_lang_Object_I;
    }

    private static bool n_OnFieldChange_ILjava_lang_Object_I(IntPtr jnienv, IntPtr native__this, int localFieldId, IntPtr native__object, int fieldId)
    {
        ViewFormTableGroupBindingImpl __this = Java.Lang.Object.GetObject<ViewFormTableGroupBindingImpl>(jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
        // The changed object is looked up without taking its reference and is null when Java
        // passes null.
        Java.Lang.Object? @object = Java.Lang.Object.GetObject<Java.Lang.Object>(native__object, Android.Runtime.JniHandleOwnership.DoNotTransfer);
        bool __result = __this.OnFieldChange(localFieldId, @object, fieldId);
        return __result;
    }
#pragma warning restore 0169

    [Register("onFieldChange", "(ILjava/lang/Object;I)Z", "GetOnFieldChange_ILjava_lang_Object_IHandler")]
    protected override unsafe bool OnFieldChange(int localFieldId, Java.Lang.Object? @object, int fieldId)
    {
        const string __id = "onFieldChange.(ILjava/lang/Object;I)Z";

        try
        {
            Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[3];
            __args[0] = new JniArgumentValue(localFieldId);
            // A null object is passed to Java as a null reference.
            __args[1] = new JniArgumentValue(((Java.Lang.Object)@object) == null ? IntPtr.Zero : ((Java.Lang.Object)@object).Handle);
            __args[2] = new JniArgumentValue(fieldId);
            // Java's boolean answer is returned unchanged.
            bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
            return __rm;
        }
        finally
        {
            GC.KeepAlive(@object);
        }
    }

    private static  Delegate? cb_setVariable_ILjava_lang_Object_;
#pragma warning disable 0169
    private static Delegate GetSetVariable_ILjava_lang_Object_Handler()
    {
        if (cb_setVariable_ILjava_lang_Object_ == null)
            cb_setVariable_ILjava_lang_Object_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int, IntPtr, bool>)n_SetVariable_ILjava_lang_Object_);
        return cb_setVariable_ILjava_lang_Object_;
    }

    private static bool n_SetVariable_ILjava_lang_Object_(IntPtr jnienv, IntPtr native__this, int variableId, IntPtr native_variable)
    {
        ViewFormTableGroupBindingImpl __this = Java.Lang.Object.GetObject<ViewFormTableGroupBindingImpl>(jnienv, native__this, Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
        // The variable is looked up without taking its reference and may be null.
        Java.Lang.Object? variable = Java.Lang.Object.GetObject<Java.Lang.Object>(native_variable, Android.Runtime.JniHandleOwnership.DoNotTransfer);
        bool __result = __this.SetVariable(variableId, variable);
        return __result;
    }
#pragma warning restore 0169

    [Register("setVariable", "(ILjava/lang/Object;)Z", "GetSetVariable_ILjava_lang_Object_Handler")]
    public override unsafe bool SetVariable(int variableId, Java.Lang.Object? variable)
    {
        const string __id = "setVariable.(ILjava/lang/Object;)Z";

        try
        {
            Java.Interop.JniArgumentValue* __args = stackalloc Java.Interop.JniArgumentValue[2];
            __args[0] = new JniArgumentValue(variableId);
            // A null variable is passed to Java as a null reference.
            __args[1] = new JniArgumentValue(((Java.Lang.Object)variable) == null ? IntPtr.Zero : ((Java.Lang.Object)variable).Handle);
            // Returns Java's boolean result unchanged.
            bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
            return __rm;
        }
        finally
        {
            // Keeps the variable wrapper reachable until Java has read its handle.
            GC.KeepAlive(variable);
        }
    }
}
