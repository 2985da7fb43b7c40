using System;

namespace Syncfusion.Maui.PdfViewer
{
    /// <summary>
    /// Provides data for form field focus changed event.
    /// </summary>
    public class FormFieldFocusChangedEvenArgs : EventArgs
    {
        /// <summary>
        /// Gets the instance of form field for which the event is triggered.
        /// </summary>
        public FormField FormField { get; }

        /// <summary>
        /// Gets a value indicating whether the form field has focus.
        /// </summary>
        public bool HasFocus { get; }

        /// <summary>
        /// Initializes a new instance of the FormFieldFocusChangedEvenArgs class.
        /// </summary>
        /// <param name="formField">The form field for which the event is triggered.</param>
        /// <param name="hasFocus">Whether the form field has focus.</param>
        internal FormFieldFocusChangedEvenArgs(FormField formField, bool hasFocus)
        {
            // Both values are fixed at construction. Handlers can read but not change which field
            // gained or lost focus.
            this.FormField = formField;
            this.HasFocus = hasFocus;
        }
    }
}
