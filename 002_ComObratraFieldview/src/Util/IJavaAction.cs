using Android.Runtime;

namespace Com.Obratra.Fieldview.Util
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.obratra.fieldview.util']/interface[@name='JavaAction']"
	[Register ("com/obratra/fieldview/util/JavaAction", "", "Com.Obratra.Fieldview.Util.IJavaActionInvoker")]
	public partial interface IJavaAction : IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/interface[@name='JavaAction']/method[@name='action' and count(parameter)=0]"
		[Register ("action", "()V", "GetActionHandler:Com.Obratra.Fieldview.Util.IJavaActionInvoker, FieldViewMobile.AndroidJava")]
		void Action ();
	}
}
