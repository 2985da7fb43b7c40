namespace Syncfusion.Maui.PdfViewer
{
    /// <summary>
    /// Specifies the color to highlight the matches found during search operation in <see cref="SfPdfViewer"/>.
    /// </summary>
    public class TextSearchSettings
    {
        /// <summary>
        /// Gets or sets the highlight color to the current match.
        /// </summary>
        /// <value>It takes the values as <see cref="Color"/> and default value is #50F97D00.</value>
        /// <example>
        /// Below code example illustrates how to set the <see cref="CurrentMatchHighlightColor"/> property in C#.
        /// <code><![CDATA[
        /// SfPdfViewer pdfViewer = new SfPdfViewer();
        /// pdfViewer.TextSearchStarted += PdfViewer_TextSearchStarted;
        /// void PdfViewer_TextSearchStarted(object sender, EventArgs e)
        /// {
        ///     if (pdfViewer != null)
        ///     {
        ///         pdfViewer.TextSearchSettings 
        ///         {
        ///             CurrentMatchHighlightColor = Colors.Green
        ///         }
        ///    }
        /// }
        /// ]]></code>
        /// </example>
        public Color CurrentMatchHighlightColor { get; set; } = Color.FromRgba(249, 125, 0, 80);

        /// <summary>
        /// Gets or sets the highlight color to all the other matches found in the document.
        /// </summary>
        /// <value>It takes the values as <see cref="Color"/> and default value is #32FFFF00.</value>
        /// <example>
        /// Below code example illustrates how to set the <see cref="OtherMatchesHighlightColor"/> property in C#.
        /// <code><![CDATA[
        /// SfPdfViewer pdfViewer = new SfPdfViewer();
        /// pdfViewer.TextSearchStarted += PdfViewer_TextSearchStarted;
        /// void PdfViewer_TextSearchStarted(object sender, EventArgs e)
        /// {
        ///     if(pdfViewer != null)
        ///     {
        ///         pdfViewer.TextSearchSettings 
        ///         {
        ///             OtherMatchesHighlightColor = Colors.Red
        ///         }
        ///    }
        /// }
        /// ]]></code>
        /// </example>
        public Color OtherMatchesHighlightColor { get; set; } = Color.FromRgba(255, 255, 0, 50);
    }
}
