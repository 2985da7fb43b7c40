#if ANDROID || WINDOWS
using Microsoft.Maui.Graphics;
#else
using CoreGraphics;
#endif
using Syncfusion.Pdf.Graphics;
using Syncfusion.Pdf.Interactive;
using Syncfusion.Pdf.Parsing;

namespace Syncfusion.Maui.PdfViewer
{
    /// <summary>
    /// Represents a button field in a PDF form that performs a specific action when activated.
    /// </summary>
    public class ButtonFormField : FormField
    {
        /// <summary>
        /// Gets the text displayed on the button field.
        /// </summary>
        internal string Text { get; }

        /// <summary>
        /// Gets the font size of the text displayed on the button field.
        /// </summary>
        internal float FontSize { get; }

        /// <summary>
        /// Gets the destination information for navigation actions associated with the button field.
        /// </summary>
        internal PdfDestination Destination { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ButtonFormField"/> class from a loaded PDF button field.
        /// </summary>
        /// <param name="loadedButton">The loaded PDF button field to be represented by this instance.</param>
        /// <param name="pageIndex">The page index where the button field is located.</param>
        internal ButtonFormField(PdfLoadedButtonField loadedButton, int pageIndex) : base(loadedButton, pageIndex)
        {
            Text = loadedButton.Text;
            FontSize = (float)(loadedButton.Font.Size * AnnotationConstants.PageSizeMultiplier);
            if (loadedButton.Items.Count == 0)
            {
                RectF rect1 = new RectF(loadedButton.Bounds.X, loadedButton.Bounds.Y, loadedButton.Bounds.Width, loadedButton.Bounds.Height);
                rect1 = (RectF)ConversionUtil.AdjustForRotation(loadedButton.Page.Size.Width, loadedButton.Page.Size.Height, loadedButton.Page.Rotation, rect1);
                FormWidget widget1 = new FormWidget(this, rect1, pageIndex);
                widget1.BorderColor = new Color(loadedButton.BorderColor.R, loadedButton.BorderColor.G, loadedButton.BorderColor.B, loadedButton.BorderColor.A);
                widget1.ForeColor = new Color(loadedButton.ForeColor.R, loadedButton.ForeColor.G, loadedButton.ForeColor.B, loadedButton.ForeColor.A);
                widget1.BorderWidth = loadedButton.BorderWidth;
                FormWidgets.Add(widget1);
            }
            else
            {
                foreach (PdfLoadedButtonItem item in loadedButton.Items)
                {
                    RectF rect = new RectF(item.Bounds.X, item.Bounds.Y, item.Bounds.Width, item.Bounds.Height);
                    rect = (RectF)ConversionUtil.AdjustForRotation(item.Page.Size.Width, item.Page.Size.Height, item.Page.Rotation, rect);
                    FormWidget widget = new FormWidget(this, rect, item.PageIndex);
                    widget.BorderColor = new Color(loadedButton.BorderColor.R, loadedButton.BorderColor.G, loadedButton.BorderColor.B, loadedButton.BorderColor.A);
                    widget.ForeColor = new Color(loadedButton.ForeColor.R, loadedButton.ForeColor.G, loadedButton.ForeColor.B, loadedButton.ForeColor.A);
                    widget.BorderWidth = item.BorderWidth;
                    FormWidgets.Add(widget);
                }
            }
            if (loadedButton.MouseUp != null || loadedButton.MouseDown != null)
            {
                PdfAction? action = loadedButton.MouseUp != null ? loadedButton.MouseUp : loadedButton.MouseDown;
                if (action is PdfGoToAction goToAction)
                {
                    Destination = goToAction.Destination;
                }
            }
        }
    }
}
