namespace Syncfusion.Maui.PdfViewer
{
    /// <summary>
    /// Enumerator which specifies flattening options while flattening annotation in saved document.
    /// </summary>
    public enum FlattenOptions
    {
        /// <summary>
        /// Specifies that to flatten with none.
        /// </summary>
        None,
        /// <summary>
        /// Specifies that to flatten all annotation types in a document, except the PDF viewer-supported annotation types.
        /// </summary>
        Unsupported
    }
}
