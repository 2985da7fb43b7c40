/*
 * Exposes to managed code a Java class's static conversions between an Android Uri and a Filter,
 * plus its no-argument constructor. Each static method packs its arguments as JNI handles, with
 * zero for null, and calls the Java method by name and signature through the shared peer-member
 * table. It then wraps the returned local reference as a managed object. The constructor creates a
 * Java instance only when no handle is already bound.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Obratra.Fieldview.Model
{
    [Register("com/obratra/fieldview/model/FilterUri", DoNotGenerateAcw = true)]
    public class FilterUri : Java.Lang.Object
    {
        /// <summary>
        /// Handle of the Java class, read from the same peer-member table every member here uses.
        /// </summary>
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// The runtime uses this to wrap an existing Java object; transfer says whether this
        /// wrapper takes over the reference.
        /// </summary>
        protected FilterUri(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Binds this type to the Java class by its JNI name; every method lookup below goes
        /// through it, so the name must match the Java class exactly.
        /// </summary>
        static readonly Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/obratra/fieldview/model/FilterUri", typeof(FilterUri));

        /// <java-name>
        /// filterFrom
        /// </java-name>
        [Register("filterFrom", "(Landroid/net/Uri;)Lcom/obratra/fieldview/model/Filter;", "")]
        public static unsafe Filter FilterFrom(Android.Net.Uri uri)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null uri is passed to Java as a null reference rather than being rejected
                // here.
                __args[0] = new JniArgumentValue(uri == null ? IntPtr.Zero : uri.Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod("filterFrom.(Landroid/net/Uri;)Lcom/obratra/fieldview/model/Filter;", __args);
                // Takes ownership of the returned local reference; a zero handle from Java comes
                // back as null.
                return Java.Lang.Object.GetObject<Filter>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps the managed wrapper alive until the Java call returns, so its handle is
                // not released mid-call.
                GC.KeepAlive(uri);
            }
        }

        /// <java-name>
        /// uriFrom
        /// </java-name>
        [Register("uriFrom", "(Landroid/net/Uri;Lcom/obratra/fieldview/model/Filter;)Landroid/net/Uri;", "")]
        public static unsafe Android.Net.Uri UriFrom(Android.Net.Uri baseUri, Filter filter)
        {
            try
            {
                // Arguments must follow the order in the Java signature: base Uri first, then the
                // filter.
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(baseUri == null ? IntPtr.Zero : baseUri.Handle);
                __args[1] = new JniArgumentValue(filter == null ? IntPtr.Zero : filter.Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod("uriFrom.(Landroid/net/Uri;Lcom/obratra/fieldview/model/Filter;)Landroid/net/Uri;", __args);
                return Java.Lang.Object.GetObject<Android.Net.Uri>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(baseUri);
                GC.KeepAlive(filter);
            }
        }

        /// <java-name>
        /// uriFrom
        /// </java-name>
        [Register("uriFrom", "(Lcom/obratra/fieldview/model/Filter;)Landroid/net/Uri;", "")]
        public static unsafe Android.Net.Uri UriFrom(Filter filter)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(filter == null ? IntPtr.Zero : filter.Handle);
                // The signature string, not the argument count alone, selects the single-Filter
                // overload on the Java side.
                var __rm = _members.StaticMethods.InvokeObjectMethod("uriFrom.(Lcom/obratra/fieldview/model/Filter;)Landroid/net/Uri;", __args);
                return Java.Lang.Object.GetObject<Android.Net.Uri>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                GC.KeepAlive(filter);
            }
        }

        [global::Android.Runtime.RegisterAttribute(".ctor", "()V", "")]
        public unsafe FilterUri() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // When a handle is already set, the method returns without creating a second Java
            // object.
            if (Handle != IntPtr.Zero)
                return;

            // StartCreateInstance creates the Java object, and its handle must be bound by
            // SetHandle before FinishCreateInstance runs the Java constructor.
            var __o = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(__o.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

    }
}
