/*
 * Two-value ink state; Dry is the default because it is the first member.
 */
using Microsoft.Maui.Graphics;

namespace Syncfusion.Maui.PdfViewer
{
    internal enum InkState
    {
        Dry,
        Wet
    }
}
