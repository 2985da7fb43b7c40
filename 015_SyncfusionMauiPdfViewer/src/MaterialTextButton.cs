namespace Syncfusion.Maui.PdfViewer
{
    /// <summary>
    /// Represents a material text button.
    /// </summary>
    internal class MaterialTextButton : MaterialButton
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="MaterialTextButton"/> class.
        /// </summary>
        internal MaterialTextButton()
        {
            this.NormalTextColor = Color.FromRgb(103, 80, 164);
            // Only the text color and padding are changed here. All other appearance comes from
            // MaterialButton.
            this.Padding = new Thickness(20, 7, 20, 10);
        }
        #endregion
    }
}
