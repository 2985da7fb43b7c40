using Microsoft.Maui.Graphics;

namespace Syncfusion.Maui.PdfViewer
{
    /// <summary>
    /// Represents a checkbox widget.
    /// </summary>
    internal class CheckBoxWidget : FormWidget
    {
        #region Properties
        /// <summary>
        /// Gets or sets a value indicating whether the checkbox is checked.
        /// </summary>
        /// <value>true if the checkbox is checked; otherwise, false.</value>
        internal bool IsChecked { get; set; }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="CheckBoxWidget"/> class.
        /// </summary>
        /// <param name="field">The form field associated with the checkbox widget.</param>
        /// <param name="bounds">The bounds of the checkbox widget.</param>
        /// <param name="pageIndex">The page index of the checkbox widget.</param>
        internal CheckBoxWidget(FormField field, RectF bounds, int pageIndex) : base(field, bounds, pageIndex)
        {
        }
        #endregion
    }
}
