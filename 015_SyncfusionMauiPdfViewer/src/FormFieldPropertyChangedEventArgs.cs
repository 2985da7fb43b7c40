using System.ComponentModel;

namespace Syncfusion.Maui.PdfViewer
{
    /// <summary>
    /// Event arguments for FormField PropertyChanged event.
    /// </summary>
    /// <remarks>
    /// This class extends PropertyChangedEventArgs to include the old and new values of the changed property.
    /// </remarks>
    internal class FormFieldPropertyChangedEventArgs : PropertyChangedEventArgs
    {
        /// <summary>
        /// Gets the old value of the changed property.
        /// </summary>
        internal object OldValue { get; }

        /// <summary>
        /// Gets the new value of the changed property.
        /// </summary>
        internal object NewValue { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="FormFieldPropertyChangedEventArgs"/> class.
        /// </summary>
        /// <param name="propertyName">The name of the property that changed.</param>
        /// <param name="oldValue">The old value of the property.</param>
        /// <param name="newValue">The new value of the property.</param>
        internal FormFieldPropertyChangedEventArgs(string propertyName, object oldValue, object newValue)
            : base(propertyName)
        {
            // Values are boxed objects. Handlers must cast them to the property's type, such as
            // bool for IsChecked or string for SelectedItem.
            OldValue = oldValue;
            // Both values may be null, because OnPropertyChanged defaults them when callers omit
            // them.
            NewValue = newValue;
        }
    }
}
