using Android.Runtime;

namespace Com.Obratra.Fieldview.Util
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.obratra.fieldview.util']/interface[@name='OnDeleteFileListener']"
	[Register ("com/obratra/fieldview/util/OnDeleteFileListener", "", "Com.Obratra.Fieldview.Util.IOnDeleteFileListenerInvoker")]
	public partial interface IOnDeleteFileListener : IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/interface[@name='OnDeleteFileListener']/method[@name='onCancelled' and count(parameter)=0]"
		[Register ("onCancelled", "()V", "GetOnCancelledHandler:Com.Obratra.Fieldview.Util.IOnDeleteFileListenerInvoker, FieldViewMobile.AndroidJava")]
		void OnCancelled ();

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/interface[@name='OnDeleteFileListener']/method[@name='onComplete' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("onComplete", "(Z)V", "GetOnComplete_ZHandler:Com.Obratra.Fieldview.Util.IOnDeleteFileListenerInvoker, FieldViewMobile.AndroidJava")]
		void OnComplete (bool p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/interface[@name='OnDeleteFileListener']/method[@name='onStart' and count(parameter)=0]"
		[Register ("onStart", "()V", "GetOnStartHandler:Com.Obratra.Fieldview.Util.IOnDeleteFileListenerInvoker, FieldViewMobile.AndroidJava")]
		void OnStart ();
	}
}
