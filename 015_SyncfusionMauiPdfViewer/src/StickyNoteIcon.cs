namespace Syncfusion.Maui.PdfViewer
{
    /// <summary>
    /// This enumerator represents the available Sticky Notes.
    /// </summary>
    public enum StickyNoteIcon
    {
        /// <summary>
        /// Represents the Note Sticky Note.
        /// </summary>
        Note,
        /// <summary>
        /// Represents the Comment Sticky Note.
        /// </summary>
        Comment,
        /// <summary>
        /// Represents the Help Sticky Note.
        /// </summary>
        Help,
        /// <summary>
        /// Represents the Insert Sticky Note.
        /// </summary>
        Insert,
        /// <summary>
        /// Represents the Key Sticky Note.
        /// </summary>
        Key,
        /// <summary>
        /// Represents the NewParagraph Sticky Note.
        /// </summary>
        NewParagraph,
        /// <summary>
        /// Represents the Paragraph Sticky Note.
        /// </summary>
        Paragraph,
    }
}
