/*
 * Binds a Java no-argument callback so C# can supply work for Java to run, such as the handlers
 * passed to the messenger's subscribe methods.
 */
using System;
namespace Com.Obratra.Fieldview.Util
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.obratra.fieldview.util']/interface[@name='JavaAction']"
    [global::Android.Runtime.Register("com/obratra/fieldview/util/JavaAction", "", "Com.Obratra.Fieldview.Util.IJavaActionInvoker")]
    public interface IJavaAction : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {

        /// <summary>
        /// Maps to Java's lowercase action with signature ()V.
        /// </summary>
        [global::Android.Runtime.Register("action", "()V", "GetActionHandler:Com.Obratra.Fieldview.Util.IJavaActionInvoker, FieldViewMobile.Maui")]
        void Action();

    }
}
