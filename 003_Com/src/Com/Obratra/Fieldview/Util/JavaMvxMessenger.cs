using System;
namespace Com.Obratra.Fieldview.Util
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.obratra.fieldview.util']/interface[@name='JavaMvxMessenger']"
    [global::Android.Runtime.Register("com/obratra/fieldview/util/JavaMvxMessenger", "", "Com.Obratra.Fieldview.Util.IJavaMvxMessengerInvoker")]
    public interface IJavaMvxMessenger : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/interface[@name='JavaMvxMessenger']/method[@name='publish' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
        [global::Android.Runtime.Register("publish", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetPublish_Ljava_lang_String_Ljava_lang_Object_Handler:Com.Obratra.Fieldview.Util.IJavaMvxMessengerInvoker, FieldViewMobile.Maui")]
        void Publish(string p0, global::Java.Lang.Object p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/interface[@name='JavaMvxMessenger']/method[@name='subscribe' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.obratra.fieldview.util.JavaAction']]"
        [global::Android.Runtime.Register("subscribe", "(Ljava/lang/String;Lcom/obratra/fieldview/util/JavaAction;)Lcom/obratra/fieldview/util/JavaMvxSubscriptionToken;", "GetSubscribe_Ljava_lang_String_Lcom_obratra_fieldview_util_JavaAction_Handler:Com.Obratra.Fieldview.Util.IJavaMvxMessengerInvoker, FieldViewMobile.Maui")]
        global::Com.Obratra.Fieldview.Util.IJavaMvxSubscriptionToken Subscribe(string p0, global::Com.Obratra.Fieldview.Util.IJavaAction p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/interface[@name='JavaMvxMessenger']/method[@name='subscribeOnMainThread' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.obratra.fieldview.util.JavaAction']]"
        [global::Android.Runtime.Register("subscribeOnMainThread", "(Ljava/lang/String;Lcom/obratra/fieldview/util/JavaAction;)Lcom/obratra/fieldview/util/JavaMvxSubscriptionToken;", "GetSubscribeOnMainThread_Ljava_lang_String_Lcom_obratra_fieldview_util_JavaAction_Handler:Com.Obratra.Fieldview.Util.IJavaMvxMessengerInvoker, FieldViewMobile.Maui")]
        global::Com.Obratra.Fieldview.Util.IJavaMvxSubscriptionToken SubscribeOnMainThread(string p0, global::Com.Obratra.Fieldview.Util.IJavaAction p1);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/interface[@name='JavaMvxMessenger']/method[@name='subscribeOnThreadPoolThread' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.obratra.fieldview.util.JavaAction']]"
        [global::Android.Runtime.Register("subscribeOnThreadPoolThread", "(Ljava/lang/String;Lcom/obratra/fieldview/util/JavaAction;)Lcom/obratra/fieldview/util/JavaMvxSubscriptionToken;", "GetSubscribeOnThreadPoolThread_Ljava_lang_String_Lcom_obratra_fieldview_util_JavaAction_Handler:Com.Obratra.Fieldview.Util.IJavaMvxMessengerInvoker, FieldViewMobile.Maui")]
        global::Com.Obratra.Fieldview.Util.IJavaMvxSubscriptionToken SubscribeOnThreadPoolThread(string p0, global::Com.Obratra.Fieldview.Util.IJavaAction p1);

    }
}
