using System;

namespace Syncfusion.Maui.PdfViewer
{
    /// <summary>
    /// Event argument that are passed when signature is created in SfPdfViewer.
    /// </summary>
    public class SignatureCreatedEventArgs : EventArgs
    {
        /// <summary>
        /// Gets the Signature.
        /// </summary>
        public object? Signature { get; private set; }

        /// <summary>
        /// Initializes a new instance of <see cref="SignatureCreatedEventArgs" /> class.
        /// </summary>
        /// <param name="signature">signature</param>
        internal SignatureCreatedEventArgs(object? signature)
        {
            // The signature is typed as object and may be null. Consumers must check its runtime
            // type.
            this.Signature = signature;
        }
    }
}
