using System;

namespace Syncfusion.Maui.PdfViewer
{
    /// <summary>
    /// Represents the class that is used to access the data when the hyperlink is clicked.
    /// </summary>
    public class HyperlinkClickedEventArgs : EventArgs
    {
        /// <summary>
        /// Gets the uri of the hyperlink.
        /// </summary>
        public string Uri { get; internal set; }

        /// <summary>
        /// Gets or sets a value indicating whether the sender handled the event.
        /// </summary>
        /// <returns><c>true</c> if the sender is handled the event; otherwise, <c>false</c> .</returns>
        public bool Handled { get; set; }

        /// <summary>
        /// Initializes a new instance of <see cref="HyperlinkClickedEventArgs"/> class.
        /// </summary>
        /// <param name="uri">Uri of the clicked hyperlink.</param>
        internal HyperlinkClickedEventArgs(string uri)
        {
            // The uri is kept as the raw string with no validation. Handlers set Handled to take
            // over opening the link.
            this.Uri = uri;
        }
    }
}
