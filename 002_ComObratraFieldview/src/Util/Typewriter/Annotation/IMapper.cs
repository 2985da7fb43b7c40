using Android.Runtime;

namespace Com.Obratra.Fieldview.Util.Typewriter.Annotation
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.obratra.fieldview.util.typewriter.annotation']/interface[@name='Mapper']"
	[Register ("com/obratra/fieldview/util/typewriter/annotation/Mapper", "", "Com.Obratra.Fieldview.Util.Typewriter.Annotation.IMapperInvoker")]
	public partial interface IMapper : global::Java.Lang.Annotation.IAnnotation
	{

		// Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.typewriter.annotation']/interface[@name='Mapper']/method[@name='value' and count(parameter)=0]"
		[Register ("value", "()Ljava/lang/String;", "GetValueHandler:Com.Obratra.Fieldview.Util.Typewriter.Annotation.IMapperInvoker, FieldViewMobile.AndroidJava")]
		string Value ();
	}
}
