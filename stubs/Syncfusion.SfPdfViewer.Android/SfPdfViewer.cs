// Stand-in for Syncfusion.SfPdfViewer.Android.SfPdfViewer (Syncfusion's Xamarin.Android PDF viewer, not served):
// a plain view: there is no renderer, so the document it is given is neither read nor drawn.
using Android.Content;
using Android.Runtime;

namespace Syncfusion.SfPdfViewer.Android
{
    [Register("syncfusion/sfpdfviewer/android/SfPdfViewer", DoNotGenerateAcw = true)]
    public class SfPdfViewer : global::Android.Views.View
    {
        public SfPdfViewer(Context context) : base(context)
        {
        }

        public PdfViewerToolbar Toolbar { get; } = new PdfViewerToolbar();

        public void LoadDocument(Stream pdfStream)
        {
        }

        public void Unload()
        {
        }
    }

    public class PdfViewerToolbar
    {
        public bool Enabled { get; set; } = true;
    }
}
