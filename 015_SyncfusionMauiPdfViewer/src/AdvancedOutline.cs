using Syncfusion.Pdf.Interactive;
using System.ComponentModel;
using System.Globalization;

namespace Syncfusion.Maui.PdfViewer
{
    /// <summary>
    /// Represents a converter for flow direction to rotation values.
    /// </summary>
    internal class FlowDirectionToRotationConverter : IValueConverter
    {
        #region Methods

        /// <summary>
        /// Converts a FlowDirection value to a rotation angle.
        /// </summary>
        /// <param name="value">The FlowDirection value to convert.</param>
        /// <param name="targetType">The target type of the conversion.</param>
        /// <param name="parameter">The conversion parameter.</param>
        /// <param name="culture">The culture information.</param>
        /// <returns>The rotation angle corresponding to the FlowDirection value.</returns>
        public object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture)
        {
            // RightToLeft gives 180 degrees, and LeftToRight or MatchParent give 0. A value that
            // is not a FlowDirection yields null rather than 0.
            if(value is FlowDirection direction)
            {
               // The result is a boxed double, so the bound property must accept a double.
               double rotation = direction == FlowDirection.RightToLeft ? 180 : 0;

                return rotation;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Converting back is not supported.
        /// </summary>
        /// <param name="value">The rotation angle to convert back.</param>
        /// <param name="targetType">The target type of the conversion.</param>
        /// <param name="parameter">The conversion parameter.</param>
        /// <param name="culture">The culture information.</param>
        /// <returns>Always throws.</returns>
        /// <exception cref="NotSupportedException">Thrown when the method is called.</exception>
        public object? ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
        #endregion
    }
    
    /// <summary>
    /// Converter class to invert boolean values.
    /// </summary>
    internal class InverseBooleanConverter : IValueConverter
    {
        #region Methods

        /// <summary>
        /// Converts a boolean value to its inverse.
        /// </summary>
        /// <param name="value">The boolean value to invert.</param>
        /// <param name="targetType">The target type.</param>
        /// <param name="parameter">The converter parameter.</param>
        /// <param name="culture">The culture info.</param>
        /// <returns>The inverted boolean value.</returns>
        public object? Convert(object? value, Type targetType, object? parameter, CultureInfo culture)
        {
            // A non-bool input yields null rather than false.
            if(value is bool val)
            {
                return !val;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Converting back is not supported.
        /// </summary>
        /// <param name="value">The boolean value to convert back.</param>
        /// <param name="targetType">The target type.</param>
        /// <param name="parameter">The converter parameter.</param>
        /// <param name="culture">The culture info.</param>
        /// <returns>Always throws.</returns>
        /// <exception cref="NotSupportedException">Thrown when the method is called.</exception>
        public object? ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        #endregion
    }

    /// <summary>
    /// This type converts nothing. It only holds an IsEnabled flag, true by default, and notifies
    /// bindings when the flag changes.
    /// </summary>
    internal class OutlineElementCustomBookmarkIconConverter : INotifyPropertyChanged
    {
        #region Fields

        private bool isEnabled = true;

        #endregion

        #region Events

        /// <summary>
        /// Event triggered when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler? PropertyChanged;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets a value indicating whether the button is enabled.
        /// </summary>
        public bool IsEnabled 
        { 
            get => isEnabled;
            set
            {
                if(isEnabled != value)
                {
                    isEnabled = value;
                    OnPropertyChanged(nameof(IsEnabled));
                }
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Invokes the PropertyChanged event with the specified property name.
        /// </summary>
        /// <param name="propertyName">The name of the property that changed.</param>
        protected void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }

    /// <summary>
    /// Converts a boolean value to an expand icon string based on the provided boolean value.
    /// </summary>
    internal class OutlineElementExpandIconConverter : IValueConverter
    {
        #region Properties

        /// <summary>
        /// Only the collapsed glyph differs in right-to-left layouts. The expanded glyph is the
        /// same in both directions.
        /// </summary>
        internal bool IsRTL { get; set; } = false;
        #endregion

        #region Methods

        /// <summary>
        /// Converts a boolean value to an expand icon string.
        /// </summary>
        /// <param name="value">The boolean value to convert.</param>
        /// <param name="targetType">The target type of the conversion.</param>
        /// <param name="parameter">The converter parameter.</param>
        /// <param name="culture">The culture information.</param>
        /// <returns>An empty string if the value is null; otherwise, returns an expand icon string based on the boolean value.</returns>
        public object Convert(object? value, Type targetType, object? parameter, CultureInfo culture)
        {
            string expandIconString = string.Empty;
            
            // Null gives an empty string, so no glyph is shown. Any other value must be a bool, or
            // the cast throws InvalidCastException.
            if (value != null)
            {
                string expandedIcon = "\ue706";
                string collapsedIcon = "\ue705";

                if (IsRTL)
                {
                    collapsedIcon = "\ue708";
                }

                expandIconString = (bool)value ? collapsedIcon : expandedIcon;
            }
            
            return expandIconString;
        }

        /// <summary>
        /// Converting back is not supported.
        /// </summary>
        /// <param name="value">The value to convert back.</param>
        /// <param name="targetType">The target type of the conversion.</param>
        /// <param name="parameter">The converter parameter.</param>
        /// <param name="culture">The culture information.</param>
        /// <returns>Always throws.</returns>
        /// <exception cref="NotSupportedException">Thrown when the method is called.</exception>
        public object ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        #endregion
    }

    /// <summary>
    /// Converter class that converts a value to an Outline element margin.
    /// </summary>
    internal class OutlineElementMarginConverter : IValueConverter
    {
        #region Methods

        /// <summary>
        /// Converts a value to an Outline element margin.
        /// </summary>
        /// <param name="value">The value to be converted.</param>
        /// <param name="targetType">The target type of the conversion.</param>
        /// <param name="parameter">The converter parameter.</param>
        /// <param name="culture">The culture information.</param>
        /// <returns>The converted Outline element margin.</returns>
        public object Convert(object? value, Type targetType, object? parameter, CultureInfo culture)
        {
            // The value is the left indent and must be a boxed int; a double throws
            // InvalidCastException. Example: 24 gives Thickness(24, 0, 0, 0). Null gives no
            // indent.
            int thickness = 0;

            if (value != null)
            {
                thickness = (int)value;
            }

            return new Thickness(thickness, 0, 0, 0);
        }

        /// <summary>
        /// Converting back is not supported.
        /// </summary>
        /// <param name="value">The value to convert.</param>
        /// <param name="targetType">The target type of the conversion.</param>
        /// <param name="parameter">The converter parameter.</param>
        /// <param name="culture">The culture information.</param>
        /// <returns>Always throws.</returns>
        /// <exception cref="NotSupportedException">Thrown when the method is called.</exception>
        public object ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }
        #endregion
    }

    /// <summary>
    /// Converts a boolean value to a Thickness with appropriate padding based on selection and visibility.
    /// </summary>
    internal class OutlineElementPaddingConverter : IValueConverter
    {
        #region Methods

        /// <summary>
        /// Converts a boolean value to a Thickness with appropriate padding based on selection and visibility.
        /// </summary>
        /// <param name="value">The boolean value to convert.</param>
        /// <param name="targetType">The target type of the conversion.</param>
        /// <param name="parameter">The converter parameter.</param>
        /// <param name="culture">The culture info.</param>
        /// <returns>A Thickness object with the padding values based on the input boolean value.</returns>
        public object Convert(object? value, Type targetType, object? parameter, CultureInfo culture)
        {
            // True gives Thickness(0, 0, 10, 0), and false gives Thickness(0, 2, 10, 2). Null is
            // treated like true. The right padding is always 10. A non-bool value throws on the
            // cast.
            int padding = 0;

            if (value != null)
            {
                padding = (bool)value ? 0 : 2;
            }

            return new Thickness(0, padding, 10, padding);
        }

        /// <summary>
        /// Converting back is not supported.
        /// </summary>
        /// <param name="value">The value to convert back.</param>
        /// <param name="targetType">The target type of the conversion.</param>
        /// <param name="parameter">The converter parameter.</param>
        /// <param name="culture">The culture info.</param>
        /// <returns>Always throws.</returns>
        /// <exception cref="NotSupportedException">Thrown when the method is called.</exception>
        public object ConvertBack(object? value, Type targetType, object? parameter, CultureInfo culture)
        {
            throw new NotSupportedException();
        }

        #endregion
    }
}
