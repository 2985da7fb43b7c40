/*
 * Event data carrying the name of a renamed bookmark and of a deleted bookmark, both filled in by
 * the constructor.
 */
using Syncfusion.Pdf;
using Syncfusion.Pdf.Interactive;

namespace Syncfusion.Maui.PdfViewer
{
    internal class OutlineEventArgs: EventArgs
    {
        internal string? RenamedBookmark { get; set; }

        internal string? DeletedBookmark { get; set; }

        /// <summary>
        /// Each argument is stored as given, with no check for null or empty text.
        /// </summary>
        internal OutlineEventArgs(string renamedBookamrk,string deletedBookmark)
        {
            this.RenamedBookmark = renamedBookamrk;
            this.DeletedBookmark = deletedBookmark;
        }
    }
}
