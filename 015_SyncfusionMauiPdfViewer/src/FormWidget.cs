using Microsoft.Maui.Graphics;
using System;

namespace Syncfusion.Maui.PdfViewer
{
    /// <summary>
    /// Represents a form widget in PDF.
    /// </summary>
    internal class FormWidget
    {
        #region Properties

        /// <summary>
        /// Gets or sets the border color of the form field.
        /// </summary>
        /// <value>The border color of the form field.</value>
        internal Color BorderColor { get; set; } = Colors.Transparent;

        /// <summary>
        /// Gets or sets the back color of the form field.
        /// </summary>
        /// <value>The back color of the form field.</value>
        internal Color BackColor { get; set; } = Colors.Transparent;

        /// <summary>
        /// Gets or sets the text color of the form field.
        /// </summary>
        /// <value>The text color of the form field.</value>
        internal Color ForeColor { get; set; } = Colors.Black;

        #endregion
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="FormWidget"/> class.
        /// </summary>
        /// <param name="field">The field associated with the widget.</param>
        /// <param name="bounds">The bounds of the widget.</param>
        /// <param name="pageIndex">The page index of the widget.</param>
        public FormWidget(FormField field, RectF bounds, int pageIndex)
        {
            // The field owns the widget; the field's value decides what the widget shows, so the
            // widget keeps no value of its own.
            Field = field;
            Bounds = bounds;
            PageIndex = pageIndex;
        }
        #endregion

        #region Events
        /// <summary>
        /// Raised through OnKeyboardAppeared so a view can react when the Android keyboard opens
        /// for this widget.
        /// </summary>
        internal event EventHandler<AndroidKeyboardEventArgs>? AndroidKeyboardAppeared;

        internal void OnKeyboardAppeared(AndroidKeyboardEventArgs e)
        {
            AndroidKeyboardAppeared?.Invoke(this, e);
        }
        #endregion
        #region Internal Properties

        /// <summary>
        /// Gets or sets the field associated with the form widget.
        /// </summary>
        /// <value>
        /// The field associated with the form widget.
        /// </value>
        internal FormField Field { get; private set; }

        /// <summary>
        /// Gets or sets the bounds of the form widget.
        /// </summary>
        /// <value>The bounds of the form widget.</value>
        internal RectF Bounds { get; set; }

        /// <summary>
        /// Gets or sets the page index of the form widget.
        /// </summary>
        /// <value>The page index of the form widget.</value>
        internal int PageIndex { get; set; }

        /// <summary>
        /// Gets or sets the border width of the form field.
        /// </summary>
        /// <value>The border width of the form field.</value>
        internal float BorderWidth { get; set; }
        #endregion

    }
}
