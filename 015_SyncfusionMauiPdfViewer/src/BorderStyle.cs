namespace Syncfusion.Maui.PdfViewer
{
    /// <summary>
    /// Border style of the annotation can be used to set how the border Should appear.
    /// </summary>
    internal enum BorderStyle
    {
        /// <summary>
        /// Set Solid to draw the border of the underline annotation is solid.
        /// </summary>
        Solid,

        /// <summary>
        /// Set Dashed to draw the border of the underline annotation is dashed.
        /// </summary>
        Dashed,
    }
}
