using System;
namespace Com.Obratra.Fieldview.Util
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.obratra.fieldview.util']/interface[@name='OnDeleteFileListener']"
    [global::Android.Runtime.Register("com/obratra/fieldview/util/OnDeleteFileListener", "", "Com.Obratra.Fieldview.Util.IOnDeleteFileListenerInvoker")]
    public interface IOnDeleteFileListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/interface[@name='OnDeleteFileListener']/method[@name='onCancelled' and count(parameter)=0]"
        [global::Android.Runtime.Register("onCancelled", "()V", "GetOnCancelledHandler:Com.Obratra.Fieldview.Util.IOnDeleteFileListenerInvoker, FieldViewMobile.Maui")]
        void OnCancelled();

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/interface[@name='OnDeleteFileListener']/method[@name='onComplete' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [global::Android.Runtime.Register("onComplete", "(Z)V", "GetOnComplete_ZHandler:Com.Obratra.Fieldview.Util.IOnDeleteFileListenerInvoker, FieldViewMobile.Maui")]
        void OnComplete(bool p0);

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util']/interface[@name='OnDeleteFileListener']/method[@name='onStart' and count(parameter)=0]"
        [global::Android.Runtime.Register("onStart", "()V", "GetOnStartHandler:Com.Obratra.Fieldview.Util.IOnDeleteFileListenerInvoker, FieldViewMobile.Maui")]
        void OnStart();

    }
}
