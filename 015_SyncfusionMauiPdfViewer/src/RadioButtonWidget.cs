using Microsoft.Maui.Graphics;

namespace Syncfusion.Maui.PdfViewer
{
    /// <summary>
    /// Represents a radio button widget.
    /// </summary>
    internal class RadioButtonWidget : FormWidget
    {
        #region Properties
        /// <summary>
        /// The value this widget stands for within its radio group; it is set once at construction.
        /// </summary>
        internal string Value { get; }
        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="RadioButtonWidget"/> class.
        /// </summary>
        /// <param name="field">The form field associated with the radio button widget.</param>
        /// <param name="value">The value of the radio button widget.</param>
        /// <param name="bounds">The bounds of the radio button widget.</param>
        /// <param name="pageIndex">The page index of the radio button widget.</param>
        internal RadioButtonWidget(FormField field, string value, RectF bounds, int pageIndex) : base(field, bounds, pageIndex)
        {
            this.Value = value;
        }
        #endregion
    }
}
