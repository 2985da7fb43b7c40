using System;
using System.Linq;

namespace Syncfusion.Maui.PdfViewer
{
    /// <summary>
    /// Expressing enum to represent the look and layout of the pages in the PDF viewer.
    /// </summary>
    public enum PageLayoutMode
    {
        /// <summary>
        /// Look at the PDF as a book with pages laid out continuously from top to bottom.
        /// </summary>
        Continuous,

        /// <summary>
        /// Show the document one page at a time.
        /// </summary>
        Single
    }
}
