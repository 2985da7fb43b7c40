namespace Syncfusion.Maui.PdfViewer
{
    /// <summary>
    /// Enumerator used for representing the line ending style.
    /// </summary>
    public enum LineEndingStyle
    {
        /// <summary>
        /// Set None to remove the lineending style.
        /// </summary>
        None,

        /// <summary>
        /// Set Open to change the lineending style to open.
        /// </summary>
        Open,
    }
}
