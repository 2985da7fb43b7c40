using System;
using System.IO;

namespace Syncfusion.Maui.PdfViewer
{
    /// <summary>
    /// Represents the class that is used to access the data when the document failed to load.
    /// </summary>
    public class DocumentLoadFailedEventArgs : EventArgs
    {
        /// <summary>
        /// Gets the exception for the document load failure.
        /// </summary>
        public Exception Exception { get; private set; }

        /// <summary>
        /// Gets the error message for the document load failure.
        /// </summary>
        public string Message { get; private set; }

        /// <summary>
        /// Gets or sets a value indicating whether the sender handled the event.
        /// </summary>
        /// <returns><c>true</c> if the sender is handled the event; otherwise, <c>false</c> .</returns>
        public bool Handled { get; set; }

        /// <summary>
        /// Stores only the exception and message. The stream and byte parameters are accepted but
        /// not kept, so these args never expose the document that failed.
        /// </summary>
        internal void SetData(Exception exception, string errorMessage, Stream documentStream = null, byte[] documentBytes = null)
        {
            // Private setters mean only this method can change the data, which lets one instance
            // be refilled for each failure.
            Exception = exception;
            Message = errorMessage;
        }
    }
}
