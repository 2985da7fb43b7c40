using System;

namespace Syncfusion.Maui.PdfViewer
{
    /// <summary>
    /// Event arguments for <see cref="SfPdfViewer.LinkTapped"/> event.
    /// </summary>
    internal class LinkTappedEventArgs : EventArgs
    {
        /// <summary>
        /// Gets the Link View that needs to be tapped.
        /// </summary>
        internal LinkView LinkView { get; set; }

        /// <summary>
        /// Initializes a new instance of <see cref="LinkTappedEventArgs"/> class.
        /// </summary>
        /// <param name="linkView">The link view that needs to be tapped.</param>
        internal LinkTappedEventArgs(LinkView linkView)
        {
            // The setter is internal, so code inside the library may swap the link view after
            // construction.
            this.LinkView = linkView;
        }
    }
}
