namespace Syncfusion.Maui.PdfViewer
{
    /// <summary>
    /// Enumeration for modes of annotation that the PDF document can support.
    /// </summary>
    public enum AnnotationMode
    {
        /// <summary>
        /// Set none to clear the support for annotation mode.  
        /// </summary>
        None,

        /// <summary>
        /// Set square to support square annotation type.
        /// </summary>
        Square,

        /// <summary>
        /// Set circle to support circle annotation type.
        /// </summary>
        Circle,

        /// <summary>
        /// Set line to support line annotation type.
        /// </summary>
        Line,

        /// <summary>
        /// Set arrow to support arrow annotation type.
        /// </summary>
        Arrow,

        /// <summary>
        /// Set Ink to support ink annotation type.
        /// </summary>
        Ink,

        /// <summary>
        /// Set InkEraser to support ink Eraser annotation type.
        /// </summary>
        InkEraser,

        /// <summary>
        /// Set Highlight to support highlight annotation type.
        /// </summary>
        Highlight,

        /// <summary>
        /// Set Underline to support underline annotation type.   
        /// </summary>
        Underline,

        /// <summary>
        /// Set StrikeOut to support strikeout annotation type.
        /// </summary>
        StrikeOut,

        /// <summary>
        /// Set Squiggly to support squiggly annotation type.
        /// </summary>
        Squiggly,

        /// <summary>
        /// Set Polyline to support polyline annotation type.
        /// </summary>
        Polyline,

        /// <summary>
        /// Set Polygon to support polygon annotation type.
        /// </summary>
        Polygon,

        /// <summary>
        /// Set FreeText to support free text annotation type.
        /// </summary>
        FreeText,

        /// <summary>
        /// Set Signature to support signature annotation type.
        /// </summary>
        Signature
    }
}
