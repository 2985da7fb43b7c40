using Android.Runtime;

namespace Com.Obratra.Fieldview.Util.Typewriter.Logger
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.obratra.fieldview.util.typewriter.logger']/interface[@name='TypeWriterLogger']"
	[Register ("com/obratra/fieldview/util/typewriter/logger/TypeWriterLogger", "", "Com.Obratra.Fieldview.Util.Typewriter.Logger.ITypeWriterLoggerInvoker")]
	public partial interface ITypeWriterLogger : IJavaObject
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.typewriter.logger']/interface[@name='TypeWriterLogger']/method[@name='onSetterInvoked' and count(parameter)=2 and parameter[1][@type='java.lang.reflect.Method'] and parameter[2][@type='java.lang.Object']]"
		[Register ("onSetterInvoked", "(Ljava/lang/reflect/Method;Ljava/lang/Object;)V", "GetOnSetterInvoked_Ljava_lang_reflect_Method_Ljava_lang_Object_Handler:Com.Obratra.Fieldview.Util.Typewriter.Logger.ITypeWriterLoggerInvoker, FieldViewMobile.AndroidJava")]
		void OnSetterInvoked (global::Java.Lang.Reflect.Method? p0, global::Java.Lang.Object? p1);
	}
}
