#if ANDROID || WINDOWS
using Microsoft.Maui.Graphics;
#else
using CoreGraphics;
#endif
using Syncfusion.Pdf.Graphics;
using Syncfusion.Pdf.Parsing;
using System.Collections.Generic;

namespace Syncfusion.Maui.PdfViewer
{
    /// <summary>
    /// Represents a combo box field in a PDF form similar to a <see cref="ListBoxFormField"/>.
    /// </summary>
    /// <example>
    /// Selecting an item of a combo box:
    /// <code>
    /// <![CDATA[
    /// ComboBoxFormField comboBox = (ComboBoxFormField)pdfViewer.FormFields[0];
    /// comboBox.SelectedItem = comboBox.Items[0];
    /// ]]>
    /// </code>
    /// </example>
    public class ComboBoxFormField : FormField
    {
        private string selectedItem = string.Empty;

        /// <summary>
        /// Gets a list of items in a combo box field.
        /// </summary>
        public List<string> Items { get; }

        /// <summary>
        /// Gets or sets the selected item in a combo box field.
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
                    string oldValue = selectedItem;
                    selectedItem = value;
                    OnPropertyChanged(nameof(SelectedItem), oldValue, selectedItem);
                }
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ComboBoxFormField"/> class from a loaded PDF combo box field.
        /// </summary>
        /// <param name="loadedComboBox">The loaded PDF combo box field to be represented by this instance.</param>
        /// <param name="pageIndex">The page index where the combo box field is located.</param>
        internal ComboBoxFormField(PdfLoadedComboBoxField loadedComboBox, int pageIndex) : base(loadedComboBox, pageIndex)
        {
            if (loadedComboBox.Items.Count == 0)
            {
                RectF rect1 = new RectF(loadedComboBox.Bounds.X, loadedComboBox.Bounds.Y, loadedComboBox.Bounds.Width, loadedComboBox.Bounds.Height);
                rect1 = (RectF)ConversionUtil.AdjustForRotation(loadedComboBox.Page.Size.Width, loadedComboBox.Page.Size.Height, loadedComboBox.Page.Rotation, rect1);
                FormWidget widget1 = new FormWidget(this, rect1, pageIndex);
                widget1.BackColor = new Color(loadedComboBox.BackColor.R, loadedComboBox.BackColor.G, loadedComboBox.BackColor.B, loadedComboBox.BackColor.A);
                widget1.BorderColor = new Color(loadedComboBox.BorderColor.R, loadedComboBox.BorderColor.G, loadedComboBox.BorderColor.B, loadedComboBox.BorderColor.A);
                widget1.ForeColor = new Color(loadedComboBox.ForeColor.R, loadedComboBox.ForeColor.G, loadedComboBox.ForeColor.B, loadedComboBox.ForeColor.A);
                widget1.BorderWidth = loadedComboBox.BorderWidth;
                FormWidgets.Add(widget1);
            }
            else
            {
                foreach (PdfLoadedComboBoxItem item in loadedComboBox.Items)
                {
                    RectF rect = new RectF(item.Bounds.X, item.Bounds.Y, item.Bounds.Width, item.Bounds.Height);
                    rect = (RectF)ConversionUtil.AdjustForRotation(item.Page.Size.Width, item.Page.Size.Height, item.Page.Rotation, rect);
                    FormWidget widget = new FormWidget(this, rect, item.PageIndex);
                    widget.BackColor = new Color(loadedComboBox.BackColor.R, loadedComboBox.BackColor.G, loadedComboBox.BackColor.B, loadedComboBox.BackColor.A);
                    widget.BorderColor = new Color(loadedComboBox.BorderColor.R, loadedComboBox.BorderColor.G, loadedComboBox.BorderColor.B, loadedComboBox.BorderColor.A);
                    widget.ForeColor = new Color(loadedComboBox.ForeColor.R, loadedComboBox.ForeColor.G, loadedComboBox.ForeColor.B, loadedComboBox.ForeColor.A);
                    widget.BorderWidth = item.BorderWidth;
                    FormWidgets.Add(widget);
                }
            }

            Items = new List<string>();
            for (int i = 0; i < loadedComboBox.Values.Count; i++)
                Items.Add(loadedComboBox.Values[i].Text);
            if (loadedComboBox.SelectedIndex >= 0)
                selectedItem = loadedComboBox.Values[loadedComboBox.SelectedIndex].Text;
        }

        /// <inheritdoc/>
        internal override void UpdateImportedValue()
        {
            base.UpdateImportedValue();
            if (LoadedField is PdfLoadedComboBoxField comboBoxField)
            {
                if (comboBoxField.SelectedIndex >= 0)
                    SelectedItem = comboBoxField.Values[comboBoxField.SelectedIndex].Text;
            }
        }

        /// <inheritdoc/>
        /// <remarks>
        /// Specifically for this subclass, it sets the <c>SelectedItem</c> property of the combo box form field to its first item.
        /// </remarks>
        internal override void Reset()
        {
            base.Reset();
            SelectedItem = Items.Count > 0 ? Items[0] : string.Empty;
        }

        /// <inheritdoc/>
        internal override void Save()
        {
            base.Save();
            if (LoadedField is PdfLoadedComboBoxField comboBoxField && !string.IsNullOrEmpty(SelectedItem))
                comboBoxField.SelectedValue = SelectedItem;
        }
    }
}
