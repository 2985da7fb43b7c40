using System;

namespace Syncfusion.Maui.PdfViewer
{
    /// <summary>
    /// Provides data for the ValueChanged event of a form field.
    /// </summary>
    public class FormFieldValueChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Gets the instance of FormField for which the event is triggered.
        /// </summary>
        public FormField FormField { get; }

        /// <summary>
        /// Gets the old value of the form field.
        /// </summary>
        public object OldValue { get; }

        /// <summary>
        /// Gets the new value of the form field.
        /// </summary>
        public object NewValue { get; }

        /// <summary>
        /// Initializes a new instance of the FormFieldValueChangedEventArgs class.
        /// </summary>
        /// <param name="formField">The form field for which the event is triggered.</param>
        /// <param name="oldValue">The old value of the form field.</param>
        /// <param name="newValue">The new value of the form field.</param>
        internal FormFieldValueChangedEventArgs(FormField formField, object oldValue, object newValue)
        {
            // The field and both values are get-only, so handlers see a fixed snapshot of the
            // change.
            this.FormField = formField;
            this.OldValue = oldValue;
            this.NewValue = newValue;
        }
    }
}
