using Android.Runtime;

namespace Com.Obratra.Fieldview.Util.Typewriter.Cursor
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.obratra.fieldview.util.typewriter.cursor']/interface[@name='Closable']"
	[Register ("com/obratra/fieldview/util/typewriter/cursor/Closable", "", "Com.Obratra.Fieldview.Util.Typewriter.Cursor.IClosableInvoker")]
	public partial interface IClosable : IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.typewriter.cursor']/interface[@name='Closable']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler:Com.Obratra.Fieldview.Util.Typewriter.Cursor.IClosableInvoker, FieldViewMobile.AndroidJava")]
		void Close ();
	}
}
