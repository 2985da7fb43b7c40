using System;

namespace Syncfusion.Maui.PdfViewer
{
    /// <summary>
    /// Event arguments for <see cref="SfPdfViewer.DocumentLoaded"/> event.
    /// </summary>
    internal class DocumentLoadedEventArgs : EventArgs
    {
        /// <summary>
        /// Gets the document height.
        /// </summary>
        internal double DocumentHeight { get; private set; }

        /// <summary>
        /// Gets the document width.
        /// </summary>
        internal double DocumentWidth { get; private set; }

        /// <summary>
        /// Gets the total number of pages of the loaded document.
        /// </summary>
        internal int TotalPagesParsed { get; private set; }

        /// <summary>
        /// Initializes a new instance of <see cref="DocumentLoadedEventArgs"/> class.
        /// </summary>
        /// <param name="documentWidth">The loaded document width.</param>
        /// <param name="documentHeight">The loaded document height.</param>
        /// <param name="totalPagesParsed">The total number of pages of the loaded document.</param>
        internal DocumentLoadedEventArgs(double documentWidth, double documentHeight, int totalPagesParsed)
        {
            // Routed through SetData so the constructor and any later reuse assign the same three
            // values in the same way.
            SetData(documentWidth, documentHeight, totalPagesParsed);
        }

        /// <summary>
        /// Sets the event arguments 
        /// </summary>
        /// <param name="documentWidth">The loaded document width.</param>
        /// <param name="documentHeight">The loaded document height.</param>
        /// <param name="totalPagesParsed">The total number of pages of the loaded document.</param>
        internal void SetData(double documentWidth, double documentHeight, int totalPagesParsed)
        {
            // Width and height are passed through unchanged, so their units are whatever the
            // caller measured. No scaling happens here.
            DocumentWidth = documentWidth;
            DocumentHeight = documentHeight;
            // Despite the name, this holds the page count the caller passes in, which may be zero
            // for an empty document.
            TotalPagesParsed = totalPagesParsed;
        }
    }
}
