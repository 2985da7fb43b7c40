// Stand-in for Syncfusion.SfPdfViewer.Android.SfPdfViewer (Syncfusion's Xamarin.Android PDF viewer, not served):
// a plain view. LoadDocument reads the document it is shown into memory, Unload lets it go; nothing is drawn.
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

        private byte[] document;

        public void LoadDocument(Stream pdfStream)
        {
            using var copy = new MemoryStream();
            pdfStream.CopyTo(copy);
            document = copy.ToArray();
        }

        public void Unload()
        {
            document = null;
        }
    }

    public class PdfViewerToolbar
    {
        public bool Enabled { get; set; } = true;
    }
}
