/*
 * Contract for a signature-creation view that can be reset and can return its SignatureItem.
 */
namespace Syncfusion.Maui.PdfViewer
{
    internal interface ISignatureCreateView
    {
        internal void Reset();

        internal SignatureItem GetSignatureItem();
    }
}
