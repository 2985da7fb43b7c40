/*
 * A form widget view with only the shared background and border of FormWidgetView.
 */
using Syncfusion.Maui.Core;

namespace Syncfusion.Maui.PdfViewer
{
    internal class SignatureWidgetView:FormWidgetView
    {
        internal SignatureWidgetView(FormWidget widget):base(widget) { }
    }
}
