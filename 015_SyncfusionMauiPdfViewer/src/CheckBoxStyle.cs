namespace Syncfusion.Maui.PdfViewer
{
    /// <summary>
    /// This method represents the style of the check box.
    /// </summary>
    internal enum CheckBoxStyle
    {
        /// <summary>
        /// Set Check to draw the style of check box as a check. 
        /// </summary>
        Check,

        /// <summary>
        /// Set Circle to draw the style of check box as a circle.
        /// </summary>
        Circle,

        /// <summary>
        /// Set Cross to draw the style of the check box as cross.
        /// </summary>
        Cross,

        /// <summary>
        /// Set Diamond to draw the style of the check box as diamond.
        /// </summary>
        Diamond,

        /// <summary>
        /// Set Square to draw the style of the checkbox as square.
        /// </summary>
        Square,
        
        /// <summary>
        /// Set Star to draw the style of the checkbox as star.
        /// </summary>
        Star
    }
}
