/*
 * Exposes a Java interface to C# so a Java container can be asked for an object by its class, with
 * the call crossing the Android bridge.
 */
using System;
namespace Com.Obratra.Fieldview
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.obratra.fieldview']/interface[@name='FVResolvableContainer']"
    [global::Android.Runtime.Register("com/obratra/fieldview/FVResolvableContainer", "", "Com.Obratra.Fieldview.IFVResolvableContainerInvoker")]
    public interface IFVResolvableContainer : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {

        /// <summary>
        /// Java declares this method generic in T, but C# only sees a plain Java.Lang.Object, so
        /// callers must cast the result themselves.
        /// </summary>
        [global::Android.Runtime.Register("Resolve", "(Ljava/lang/Class;)Ljava/lang/Object;", "GetResolve_Ljava_lang_Class_Handler:Com.Obratra.Fieldview.IFVResolvableContainerInvoker, FieldViewMobile.Maui")]
        [global::Java.Interop.JavaTypeParameters(new global::System.String[] { "T" })]
        global::Java.Lang.Object Resolve(global::Java.Lang.Class p0);

    }
}
