using Syncfusion.Pdf.Parsing;
using System;

namespace Syncfusion.Maui.PdfViewer
{
    /// <summary>
    /// Event arguments for PasswordRequested event.
    /// </summary>
    public class PasswordRequestedEventArgs : EventArgs
    {
        /// <summary>
        /// Gets or sets the password for the PDF document.
        /// </summary>
        public string? Password { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the event has been handled.
        /// </summary>
        public bool Handled { get; set; }

        /// <summary>
        /// Holds the source and error between the prompt and the retry, so the document can be
        /// reopened with the supplied password.
        /// </summary>
        internal object? DocumentSource { get; set; }

        internal Exception? Exception { get; set; }

        internal void Unload()
        {
            // Drops the references so the document source is not kept alive after the prompt
            // finishes.
            this.DocumentSource = null;
            this.Exception = null;
        }
    }
}
