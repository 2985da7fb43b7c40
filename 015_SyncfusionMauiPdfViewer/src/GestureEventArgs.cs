using System;
using Microsoft.Maui.Graphics;

namespace Syncfusion.Maui.PdfViewer
{
    /// <summary>
    /// Event arguments for the <see cref="SfPdfViewer.GestureReceived"/> event.
    /// </summary>
    public class GestureEventArgs : EventArgs
    {
        /// <summary>
        /// Gets the coordinates (x and y ) of the identified gesture.
        /// </summary>
        public Point Position { get; internal set; }

        /// <summary>
        /// Gets the PDF page number where the gesture is detected.
        /// </summary>
        public int PageNumber { get; internal set; } = -1;

        /// <summary>
        /// Gets the coordinates relative to the PDF page where the gesture is detected.
        /// </summary>
        public Syncfusion.Drawing.PointF PagePosition { get; internal set; } = new Syncfusion.Drawing.PointF(-1, -1);
    }
}
