using Android.Runtime;

namespace Com.Obratra.Fieldview.Util
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.obratra.fieldview.util']/interface[@name='JavaMvxSubscriptionToken']"
	[Register ("com/obratra/fieldview/util/JavaMvxSubscriptionToken", "", "Com.Obratra.Fieldview.Util.IJavaMvxSubscriptionTokenInvoker")]
	public partial interface IJavaMvxSubscriptionToken : IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/interface[@name='JavaMvxSubscriptionToken']/method[@name='unsubscribe' and count(parameter)=0]"
		[Register ("unsubscribe", "()V", "GetUnsubscribeHandler:Com.Obratra.Fieldview.Util.IJavaMvxSubscriptionTokenInvoker, FieldViewMobile.AndroidJava")]
		void Unsubscribe ();
	}
}
