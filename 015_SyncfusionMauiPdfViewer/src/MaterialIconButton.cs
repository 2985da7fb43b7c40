namespace Syncfusion.Maui.PdfViewer
{
    /// <summary>
    /// Represents a material icon button.
    /// </summary>
    internal class MaterialIconButton : MaterialButton
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="MaterialIconButton"/> class.
        /// </summary>
        internal MaterialIconButton()
        {
            this.NormalTextColor = Color.FromRgb(73, 69, 79);
            this.Padding = 0;
            this.HeightRequest = this.WidthRequest = 40;
            // Icons render as glyphs of this font, so the font must be registered with the app
            // under this exact family name.
            this.FontFamily = "Maui Material Assets";
        }
        #endregion
    }
}
