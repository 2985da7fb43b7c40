using System;
namespace Com.Obratra.Fieldview.Util
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.obratra.fieldview.util']/interface[@name='JavaMvxSubscriptionToken']"
    [global::Android.Runtime.Register("com/obratra/fieldview/util/JavaMvxSubscriptionToken", "", "Com.Obratra.Fieldview.Util.IJavaMvxSubscriptionTokenInvoker")]
    public interface IJavaMvxSubscriptionToken : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/interface[@name='JavaMvxSubscriptionToken']/method[@name='unsubscribe' and count(parameter)=0]"
        [global::Android.Runtime.Register("unsubscribe", "()V", "GetUnsubscribeHandler:Com.Obratra.Fieldview.Util.IJavaMvxSubscriptionTokenInvoker, FieldViewMobile.Maui")]
        void Unsubscribe();

    }
}
