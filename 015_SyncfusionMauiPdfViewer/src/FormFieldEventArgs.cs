using Syncfusion.Pdf.Interactive;

namespace Syncfusion.Maui.PdfViewer
{
    /// <summary>
    /// Represents a event args pass a form field object in a PDF form field events.
    /// </summary>
    internal class FormFieldEventArgs
    {
        /// <summary>
        /// Gets the form field of the widget passed in the event.
        /// </summary>
        internal FormField FormField
        {
            get
            {
                // Reads through the widget each time, so it reflects the widget's current owning
                // field. A null widget throws here.
                return this.FormWidget.Field;
            }
        }

        /// <summary>
        /// Gets the form widget passed in the event.
        /// </summary>
        internal FormWidget FormWidget { get; }

        /// <summary>
        /// Initializes a new instance of <see cref="FormFieldEventArgs"/> class.
        /// </summary>
        /// <param name="formItem">The form widget passed in the event.</param>
        internal FormFieldEventArgs(FormWidget formItem)
        {
            // The constructor keeps only the widget, and the field is always derived from it.
            this.FormWidget = formItem;
        }
    }
}
