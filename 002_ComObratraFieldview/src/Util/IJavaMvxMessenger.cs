using Android.Runtime;

namespace Com.Obratra.Fieldview.Util
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.obratra.fieldview.util']/interface[@name='JavaMvxMessenger']"
	[Register ("com/obratra/fieldview/util/JavaMvxMessenger", "", "Com.Obratra.Fieldview.Util.IJavaMvxMessengerInvoker")]
	public partial interface IJavaMvxMessenger : IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/interface[@name='JavaMvxMessenger']/method[@name='subscribe' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.obratra.fieldview.util.JavaAction']]"
		[Register ("subscribe", "(Ljava/lang/String;Lcom/obratra/fieldview/util/JavaAction;)Lcom/obratra/fieldview/util/JavaMvxSubscriptionToken;", "GetSubscribe_Ljava_lang_String_Lcom_obratra_fieldview_util_JavaAction_Handler:Com.Obratra.Fieldview.Util.IJavaMvxMessengerInvoker, FieldViewMobile.AndroidJava")]
		global::Com.Obratra.Fieldview.Util.IJavaMvxSubscriptionToken? Subscribe (string? p0, global::Com.Obratra.Fieldview.Util.IJavaAction? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/interface[@name='JavaMvxMessenger']/method[@name='subscribeOnMainThread' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.obratra.fieldview.util.JavaAction']]"
		[Register ("subscribeOnMainThread", "(Ljava/lang/String;Lcom/obratra/fieldview/util/JavaAction;)Lcom/obratra/fieldview/util/JavaMvxSubscriptionToken;", "GetSubscribeOnMainThread_Ljava_lang_String_Lcom_obratra_fieldview_util_JavaAction_Handler:Com.Obratra.Fieldview.Util.IJavaMvxMessengerInvoker, FieldViewMobile.AndroidJava")]
		global::Com.Obratra.Fieldview.Util.IJavaMvxSubscriptionToken? SubscribeOnMainThread (string? p0, global::Com.Obratra.Fieldview.Util.IJavaAction? p1);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/interface[@name='JavaMvxMessenger']/method[@name='subscribeOnThreadPoolThread' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.obratra.fieldview.util.JavaAction']]"
		[Register ("subscribeOnThreadPoolThread", "(Ljava/lang/String;Lcom/obratra/fieldview/util/JavaAction;)Lcom/obratra/fieldview/util/JavaMvxSubscriptionToken;", "GetSubscribeOnThreadPoolThread_Ljava_lang_String_Lcom_obratra_fieldview_util_JavaAction_Handler:Com.Obratra.Fieldview.Util.IJavaMvxMessengerInvoker, FieldViewMobile.AndroidJava")]
		global::Com.Obratra.Fieldview.Util.IJavaMvxSubscriptionToken? SubscribeOnThreadPoolThread (string? p0, global::Com.Obratra.Fieldview.Util.IJavaAction? p1);
	}
}
