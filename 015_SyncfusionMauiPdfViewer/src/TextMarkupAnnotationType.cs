namespace Syncfusion.Maui.PdfViewer
{
    /// <summary>
    /// Represents the type of text markup annotations.
    /// </summary>
    internal enum TextMarkupAnnotationType
    {
        /// <summary>
        /// The highlight annotation.
        /// </summary>
        Highlight,

        /// <summary>
        /// The underline annotation.
        /// </summary>
        Underline,

        /// <summary>
        /// The squiggly annotation.
        /// </summary>
        Squiggly,

        /// <summary>
        /// The strikeout annotation.
        /// </summary>
        StrikeOut
    }
}
