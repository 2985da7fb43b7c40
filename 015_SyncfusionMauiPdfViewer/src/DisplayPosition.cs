namespace Syncfusion.Maui.PdfViewer
{
    /// <summary>
    /// Arrangement of an item in a horizontal row.
    /// </summary>
    internal enum DisplayPosition
    {
        /// <summary>
        /// Start specifies all the items are aligned towards the start of their container.
        /// </summary>
        Start,

        /// <summary>
        /// Center specifies that all the items are aligned towards the center of their container.
        /// </summary>
        Center,

        /// <summary>
        /// End specifies that all the items are aligned towards the end of their container.
        /// </summary>
        End,

        /// <summary>
        /// Auto specifies that the alignment of the items is determined by the context. 
        /// </summary>
        Auto
    }
}
