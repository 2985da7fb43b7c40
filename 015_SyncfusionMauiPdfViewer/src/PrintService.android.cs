using Android.App;
using Android.Content;
using Android.Print;
using Android.Views;
using Java.IO;
using Java.Lang;
using Microsoft.Maui.ApplicationModel;

namespace Syncfusion.Maui.PdfViewer
{
    /// <summary>
    /// Print service implementation for <see cref="SfPdfViewer"/>.
    /// </summary>
    internal class PrintService
    {
        /// <summary>
        /// Hands the stream to the Android print framework. Nothing happens when no activity or
        /// print manager is available.
        /// </summary>
        internal void PrintDocument(Stream pdfDocumentStream)
        {
            var jobname = "document";
            var activity = Platform.CurrentActivity;
            if (activity != null)
            {
                PrintManager? printManager = activity.GetSystemService(global::Android.Content.Context.PrintService) as PrintManager;

                if (printManager != null)
                {
                    // Pass the jobname, stream to the CustomPrintDocumentAdapter.
                    PrintDocumentAdapter? printAdapter = new CustomPrintDocumentAdapter(jobname, pdfDocumentStream);

                    // Start the print operation with jobname and CustomPrintDocumentAdapter.
                    printManager.Print(jobname, printAdapter, null);
                }
            }
        }

        #region Internal Methods

        /// <summary>
        /// handler and pageCount are not used on Android.
        /// </summary>
        internal void Print(Stream documentStream, Microsoft.Maui.IElementHandler handler, int pageCount)
        {
            this.PrintDocument(documentStream);
        }

        #endregion Internal Methods
    }

    /// <summary>
    /// Custom printadapter to print the pdf document.
    /// </summary>
    internal class CustomPrintDocumentAdapter : PrintDocumentAdapter
    {
        #region Fields

        private string? fileName;
        private Stream? inputdocumentstream;

        /// <summary>
        /// The adapter takes the stream and disposes it in OnFinish, so the caller must not use the
        /// stream after printing.
        /// </summary>
        internal CustomPrintDocumentAdapter(string fileName, Stream stream)
        {
            this.fileName = fileName;
            this.inputdocumentstream = stream;
        }

        #endregion Fields

        #region Override Methods

        public override void OnLayout(PrintAttributes? oldAttributes, PrintAttributes? newAttributes, global::Android.OS.CancellationSignal? cancellationSignal, PrintDocumentAdapter.LayoutResultCallback? callback, global::Android.OS.Bundle? extras)
        {
            // Create print content type
            var printInfo = new PrintDocumentInfo.Builder(this.fileName!)
              .SetContentType(PrintContentType.Document)
              .Build();

            // The content layout was changed since the last call to onLayout()
            bool changed = true;

            // Check if old and new PrintAttributes are same.
            if (oldAttributes != null && newAttributes != null)
            {
                // When layout attributes are unchanged, the framework can skip asking for the
                // content again.
                changed = !newAttributes.Equals(oldAttributes);
            }

            if (callback != null)
            {
                // Signal the print framework the document is layout complete.
                callback.OnLayoutFinished(printInfo, changed);
            }
        }

        public override void OnWrite(global::Android.Print.PageRange[] pages, global::Android.OS.ParcelFileDescriptor? destination, global::Android.OS.CancellationSignal? cancellationSignal, PrintDocumentAdapter.WriteResultCallback? callback)
        {
            // Rewind the stream, because OnWrite can run again for each print preview or attribute
            // change.
            this.inputdocumentstream!.Position = 0;

            // Get filedescriptor reference and instantiate OutputStream object
            var outputStream = new FileOutputStream(destination?.FileDescriptor);

            // break the data in to chunks to process large document
            byte[] chunks = new byte[1024];

            int length;
            // Copies 1024 bytes at a time until Read returns 0 at the end of the stream.
            while ((length = inputdocumentstream!.Read(chunks)) > 0)
            {
                // Write the chunks data to the file descriptor object via outputstream object - FileOutputStream
                outputStream.Write(chunks, 0, length);
            }

            if (callback != null)
            {
                // Passes the PageRange to the print framework represent the printed pages.
                callback.OnWriteFinished(new global::Android.Print.PageRange[] { PageRange.AllPages });
            }

            // Dispose the output stream
            outputStream.Dispose();
            chunks = null!;
        }

        public override void OnFinish()
        {
            // Runs once the print job ends, so the document stream is no longer readable after
            // printing.
            inputdocumentstream!.Dispose();
        }

        #endregion Override Methods
    }
}
