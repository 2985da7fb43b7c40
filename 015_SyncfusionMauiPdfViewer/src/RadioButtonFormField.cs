using Microsoft.Maui.Graphics;
using Syncfusion.Pdf.Interactive;
using Syncfusion.Pdf.Parsing;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Syncfusion.Maui.PdfViewer
{
    /// <summary>
    /// Represents the form field for radio button field.
    /// </summary>
    public class RadioButtonFormField : FormField
    {
        string selectedItem = string.Empty;

        /// <summary>
        /// Gets the collection of items of the radio button list field.
        /// </summary>
        public List<string> Items { get; internal set; } = new();

        /// <summary>
        /// Gets/sets the selected item of the radio button list field.
        /// </summary>
        public string SelectedItem
        {
            get
            {
                return selectedItem;
            }
            set
            {
                if (selectedItem != value && !ReadOnly)
                {
                    var oldValue = selectedItem;
                    selectedItem = value;
                    OnPropertyChanged(nameof(SelectedItem), oldValue, selectedItem);
                }
            }
        }

        internal RadioButtonFormField(PdfLoadedRadioButtonListField loadedRadioButton, int pageIndex) : base(loadedRadioButton, pageIndex)
        {
            foreach (PdfLoadedRadioButtonItem item in loadedRadioButton.Items)
            {
                RectF rect = new RectF(item.Bounds.X, item.Bounds.Y, item.Bounds.Width, item.Bounds.Height);
                rect = (RectF)ConversionUtil.AdjustForRotation(item.Page.Size.Width, item.Page.Size.Height, item.Page.Rotation, rect);
                RadioButtonWidget formWidget = new RadioButtonWidget(this, item.Value, rect, item.PageIndex);
                formWidget.BackColor = new Color(item.BackColor.R, item.BackColor.G, item.BackColor.B, item.BackColor.A);
                if (item.BorderPen != null)
                    formWidget.BorderColor = new Color(item.BorderPen.Color.R, item.BorderPen.Color.G, item.BorderPen.Color.B, item.BorderPen.Color.A);
                formWidget.ForeColor = new Color(item.ForeColor.R, item.ForeColor.G, item.ForeColor.B, item.ForeColor.A);
                formWidget.BorderWidth = item.BorderWidth;
                this.FormWidgets.Add(formWidget);
                this.Items.Add(item.Value);
                if (item.Selected)
                {
                    selectedItem = item.Value;
                }
            }
        }

        internal override void UpdateImportedValue()
        {
            base.UpdateImportedValue();
            if (LoadedField is PdfLoadedRadioButtonListField field)
            {
                if (field.SelectedIndex >= 0 && field.SelectedIndex < field.Items.Count)
                {
                    SelectedItem = field.Items[field.SelectedIndex].Value;
                }
            }
        }

        internal override void Reset()
        {
            base.Reset();
            this.SelectedItem = string.Empty;
        }

        internal override void Save()
        {
            base.Save();

            if (LoadedField is PdfLoadedRadioButtonListField loadedField && Items.IndexOf(SelectedItem) >= 0)
                loadedField.SelectedIndex = this.Items.IndexOf(this.SelectedItem);
        }
    }
}
