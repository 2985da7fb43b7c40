using System;

namespace Syncfusion.Maui.PdfViewer
{
    /// <summary>
    /// Dialog that raises events when a signature is created or when it asks to be closed.
    /// </summary>
    internal interface IIntegratedSigatureDialog
    {
        /// <summary>
        /// Occurs when Signature is created
        /// </summary>
        internal event EventHandler? SignatureCreated;

        /// <summary>
        /// Occurs when request closed.
        /// </summary>
        internal event EventHandler? CloseRequested;
    }
}
