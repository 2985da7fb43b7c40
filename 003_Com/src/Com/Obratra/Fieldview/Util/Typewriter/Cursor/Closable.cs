using System;
namespace Com.Obratra.Fieldview.Util.Typewriter.Cursor
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.obratra.fieldview.util.typewriter.cursor']/interface[@name='Closable']"
    [global::Android.Runtime.Register("com/obratra/fieldview/util/typewriter/cursor/Closable", "", "Com.Obratra.Fieldview.Util.Typewriter.Cursor.IClosableInvoker")]
    public interface IClosable : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.typewriter.cursor']/interface[@name='Closable']/method[@name='close' and count(parameter)=0]"
        [global::Android.Runtime.Register("close", "()V", "GetCloseHandler:Com.Obratra.Fieldview.Util.Typewriter.Cursor.IClosableInvoker, FieldViewMobile.Maui")]
        void Close();

    }
}
