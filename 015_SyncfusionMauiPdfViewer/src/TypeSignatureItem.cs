using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace Syncfusion.Maui.PdfViewer
{
    /// <summary>
    /// Specifies the TypeSignatureItem
    /// </summary>
    internal class TypeSignatureItem : SignatureItem
    {
        /// <summary>
        /// Get or set the Content of TypeSignatureItem
        /// </summary>
        internal string Text{ get;}
        /// <summary>
        /// Get or set the FontFamily of TypeSignatureItem
        /// </summary>
        internal string FontFamily{ get;}
        /// <summary>
        /// Get or set the Color of TypeSignatureItem
        /// </summary>
        internal Color TextColor{ get; }
        /// <summary>
        /// Initilize an instance of <see cref="TypeSignatureItem"/> class
        /// </summary>
        /// <param name="signatureView">Specifies the Label</param>
        internal TypeSignatureItem(Label signatureView) : base(signatureView)
        {
            // The values are read from the label once, here, and have no setters, so later edits
            // to the label's text, font or colour do not change these properties.
            Text = signatureView.Text;
            FontFamily = signatureView.FontFamily;
            TextColor = signatureView.TextColor;
            View = signatureView;
        }
    }
}
