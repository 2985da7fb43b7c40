using System.Collections.Generic;
using System;
#if ANDROID || WINDOWS
using Microsoft.Maui.Graphics;
#else
using CoreGraphics;
#endif
using Syncfusion.Pdf.Graphics;
using Syncfusion.Pdf.Interactive;
using Syncfusion.Pdf.Parsing;
using System.ComponentModel;

namespace Syncfusion.Maui.PdfViewer
{
    /// <summary>
    /// Represents a form field in a PDF form, providing properties and methods to manage its state and behavior.
    /// </summary>
    /// <seealso cref="ButtonFormField"/>
    /// <seealso cref="CheckboxFormField"/>
    /// <seealso cref="ComboBoxFormField"/>
    /// <seealso cref="ListBoxFormField"/>
    /// <seealso cref="RadioButtonFormField"/>
    /// <seealso cref="SignatureFormField"/>
    /// <seealso cref="TextBoxFormField"/>
    public class FormField : INotifyPropertyChanged
    {
        private string? customData;

        /// <summary>
        /// Gets or sets a custom or additional data as a string value for the form field.
        /// </summary>
        public string? CustomData
        {
            get
            {
                return customData;
            }
            set
            {
                if (customData != value)
                {
                    customData = value;
                }
            }
        }

        /// <summary>
        /// Gets the name of the form field.
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// Gets the page number where the form field is located.
        /// </summary>
        public int PageNumber { get; }

        private bool readOnly = false;

        /// <summary>
        /// Gets or sets a value indicating whether the form field is read-only.
        /// </summary>
        public bool ReadOnly
        {
            get
            {
                return readOnly;
            }
            set
            {
                if (readOnly != value)
                {
                    bool oldValue = readOnly;
                    readOnly = value;
                    OnPropertyChanged(nameof(ReadOnly), oldValue, readOnly);
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the element in the form field should be flattened on save.
        /// </summary>
        public bool FlattenOnSave { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the form field is mandatory or required for signing or filling
        /// the PDF form.
        /// </summary>
        internal bool IsRequired { get; set; }

        /// <summary>
        /// Gets the list of form widgets in the form field.
        /// </summary>
        internal List<FormWidget> FormWidgets { get; set; }

        /// <summary>
        /// Gets or sets the actual loaded PDF form field.
        /// </summary>
        internal PdfLoadedField LoadedField { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="FormField"/> class.
        /// </summary>
        /// <param name="loadedField">The loaded PDF form field to be represented by this instance.</param>
        /// <param name="pageIndex">The page index where the form field is located.</param>
        internal FormField(PdfLoadedField loadedField, int pageIndex)
        {
            Name = loadedField.Name;
            PageNumber = pageIndex + 1;
            IsRequired = loadedField.Required;
            readOnly = loadedField.ReadOnly;
            LoadedField = loadedField;
            FormWidgets = new List<FormWidget>();
        }

        /// <summary>
        /// Resets the form field to its default state.
        /// </summary>
        internal virtual void Reset()
        {
        }

        /// <summary>
        /// Updates the value of the form field based on an imported form.
        /// </summary>
        internal virtual void UpdateImportedValue()
        {
            if (LoadedField.Dictionary.ContainsKey("CustomData"))
            {
                CustomData = LoadedField.GetValue("CustomData");
            }
        }

        /// <summary>
        /// Saves the current state of the form field.
        /// </summary>
        /// <remarks>
        /// This method is responsible for persisting the form field's current state. It ensures that any changes
        /// made to the form field, such as its value or other properties, are saved and not lost when the PDF is
        ///  exported.
        /// </remarks>
        internal virtual void Save()
        {
            LoadedField.ReadOnly = ReadOnly;
            LoadedField.SetValue("CustomData", CustomData);
        }

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        public event PropertyChangedEventHandler? PropertyChanged;

        internal void OnPropertyChanged(string propertyName, object? oldValue = null, object? newValue = null)
        {
            var args = new FormFieldPropertyChangedEventArgs(propertyName, oldValue, newValue);
            PropertyChanged?.Invoke(this, args);
        }

        /// <summary>
        /// Occurs when focus is changed for PDF form field.
        /// </summary>
        internal event EventHandler<FormFieldFocusChangedEvenArgs>? FormFieldFocusChanged;

        internal void OnFocusChanged(bool hasFocus)
        {
            FormFieldFocusChanged?.Invoke(this, new FormFieldFocusChangedEvenArgs(this, hasFocus));
        }
    }
}
