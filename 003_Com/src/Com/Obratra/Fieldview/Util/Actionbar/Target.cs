using System;

namespace Com.Obratra.Fieldview.Util.Actionbar
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.obratra.fieldview.util.actionbar']/interface[@name='Target']"
    [global::Android.Runtime.Register("com/obratra/fieldview/util/actionbar/Target", "", "Com.Obratra.Fieldview.Util.Actionbar.ITargetInvoker")]
    public interface ITarget : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
    {

        // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.actionbar']/interface[@name='Target']/method[@name='getPoint' and count(parameter)=0]"
        global::Android.Graphics.Point Point
        {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.obratra.fieldview.util.actionbar']/interface[@name='Target']/method[@name='getPoint' and count(parameter)=0]"
            [global::Android.Runtime.Register("getPoint", "()Landroid/graphics/Point;", "GetGetPointHandler:Com.Obratra.Fieldview.Util.Actionbar.ITargetInvoker, FieldViewMobile.Maui")]
            get;
        }

    }
}
