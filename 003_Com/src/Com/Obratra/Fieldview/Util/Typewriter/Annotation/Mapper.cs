using System;
using Java.Lang.Annotation;

namespace Com.Obratra.Fieldview.Util.Typewriter.Annotation
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.obratra.fieldview.util.typewriter.annotation']/interface[@name='Mapper']"
    [global::Android.Runtime.Register("com/obratra/fieldview/util/typewriter/annotation/Mapper", "", "Com.Obratra.Fieldview.Util.Typewriter.Annotation.IMapperInvoker")]
    public interface IMapper : global::Java.Lang.Annotation.IAnnotation, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.typewriter.annotation']/interface[@name='Mapper']/method[@name='value' and count(parameter)=0]"
        [global::Android.Runtime.Register("value", "()Ljava/lang/String;", "GetValueHandler:Com.Obratra.Fieldview.Util.Typewriter.Annotation.IMapperInvoker, FieldViewMobile.Maui")]
        string Value();

    }
}
