using System.Linq;
#if ANDROID || WINDOWS
using Microsoft.Maui.Graphics;
#else
using CoreGraphics;
#endif
using Syncfusion.Pdf.Graphics;
using Syncfusion.Pdf.Parsing;

namespace Syncfusion.Maui.PdfViewer
{
    /// <summary>
    /// Represents a checkbox field in a PDF form with functionality similar to the <see cref="RadioButtonFormField"/> class.
    /// </summary>
    /// <remarks>
    /// Unlike <see cref="RadioButtonFormField" /> items in a <see cref="CheckboxFormField"/> will not be mutually exclusive.
    /// Checkbox fields can have one item or multiple items that can be individually checked or unchecked.
    /// </remarks>
    public class CheckboxFormField : FormField
    {
        private bool isChecked;

        private int checkedIndex = -1;

        /// <summary>
        /// Gets the appearance type of the checkbox field in a PDF form.
        /// </summary>
        internal CheckBoxStyle Style { get; set; }

        /// <summary>
        /// Gets a value indicating whether the checkbox field is mutually exclusive.
        /// </summary>
        /// <remarks>
        /// If true, only one item in the group can be checked at a time.
        /// </remarks>
        internal bool IsMutuallyExclusive { get; }

        /// <summary>
        /// Gets or sets the currently selected item's index in the checkbox form field.
        /// </summary>
        internal int CheckedIndex
        {
            get
            {
                return checkedIndex;
            }
            set
            {
                if (checkedIndex != value && !ReadOnly)
                {
                    int oldValue = checkedIndex;
                    checkedIndex = value;
                    IsChecked = checkedIndex != -1;
                    for (int i = 0; i < FormWidgets.Count; i++)
                    {
                        if (FormWidgets[i] is CheckBoxWidget checkBox)
                        {
                            checkBox.IsChecked = i == checkedIndex;
                        }
                    }
                    OnPropertyChanged(nameof(CheckedIndex), oldValue, checkedIndex);
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the checkbox field is Checked or not.
        /// </summary>
        public bool IsChecked
        {
            get
            {
                return isChecked;
            }
            set
            {
                if (isChecked != value && !ReadOnly)
                {
                    bool oldValue = isChecked;
                    isChecked = value;
                    OnPropertyChanged(nameof(IsChecked), oldValue, isChecked);
                }
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CheckboxFormField"/> class from a loaded PDF checkbox field.
        /// </summary>
        /// <param name="loadedCheckBox">The loaded PDF checkbox field to be represented by this instance.</param>
        /// <param name="pageIndex">The page index where the checkbox field is located.</param>
        internal CheckboxFormField(PdfLoadedCheckBoxField loadedCheckBox, int pageIndex) : base(loadedCheckBox, pageIndex)
        {
            checkedIndex = -1;
            isChecked = loadedCheckBox.Checked;
            Style = loadedCheckBox.Style;
            if (loadedCheckBox.Items.Count == 0)
            {
                RectF rect1 = new RectF(loadedCheckBox.Bounds.X, loadedCheckBox.Bounds.Y, loadedCheckBox.Bounds.Width, loadedCheckBox.Bounds.Height);
                rect1 = (RectF)ConversionUtil.AdjustForRotation(loadedCheckBox.Page.Size.Width, loadedCheckBox.Page.Size.Height, loadedCheckBox.Page.Rotation, rect1);
                CheckBoxWidget widget1 = new CheckBoxWidget(this, rect1, pageIndex);
                widget1.BackColor = new Color(loadedCheckBox.BackColor.R, loadedCheckBox.BackColor.G, loadedCheckBox.BackColor.B, loadedCheckBox.BackColor.A);
                widget1.BorderColor = new Color(loadedCheckBox.BorderColor.R, loadedCheckBox.BorderColor.G, loadedCheckBox.BorderColor.B, loadedCheckBox.BorderColor.A);
                widget1.ForeColor = new Color(loadedCheckBox.ForeColor.R, loadedCheckBox.ForeColor.G, loadedCheckBox.ForeColor.B, loadedCheckBox.ForeColor.A);
                widget1.BorderWidth = loadedCheckBox.BorderWidth;
                widget1.IsChecked = loadedCheckBox.Checked;
                FormWidgets.Add(widget1);
            }
            else
            {
                string exportValueOne = loadedCheckBox.Items[0].ExportValue;
                foreach (PdfLoadedCheckBoxItem item in loadedCheckBox.Items)
                {
                    RectF rect = new RectF(item.Bounds.X, item.Bounds.Y, item.Bounds.Width, item.Bounds.Height);
                    rect = (RectF)ConversionUtil.AdjustForRotation(item.Page.Size.Width, item.Page.Size.Height, item.Page.Rotation, rect);
                    CheckBoxWidget widget = new CheckBoxWidget(this, rect, item.PageIndex);
                    widget.IsChecked = item.Checked;
                    widget.BackColor = new Color(loadedCheckBox.BackColor.R, loadedCheckBox.BackColor.G, loadedCheckBox.BackColor.B, loadedCheckBox.BackColor.A);
                    widget.BorderColor = new Color(loadedCheckBox.BorderColor.R, loadedCheckBox.BorderColor.G, loadedCheckBox.BorderColor.B, loadedCheckBox.BorderColor.A);
                    widget.ForeColor = new Color(loadedCheckBox.ForeColor.R, loadedCheckBox.ForeColor.G, loadedCheckBox.ForeColor.B, loadedCheckBox.ForeColor.A);
                    widget.BorderWidth = item.BorderWidth;
                    FormWidgets.Add(widget);
                    if (item.ExportValue != exportValueOne)
                        IsMutuallyExclusive = true;
                }
                if (IsMutuallyExclusive)
                {
                    FormWidget? selectedItem = FormWidgets.Where(x => x is CheckBoxWidget checkBox && checkBox.IsChecked).FirstOrDefault();
                    if (selectedItem is CheckBoxWidget)
                        CheckedIndex = FormWidgets.IndexOf(selectedItem);
                }
            }
        }

        /// <inheritdoc/>
        /// <remarks>
        /// Specifically for this subclass, it  sets the <c>IsChecked</c> and <c>CheckedIndex</c> properties of the
        /// checkbox form field to their default values, effectively resetting the checkbox state.
        /// </remarks>
        internal override void Reset()
        {
            base.Reset();

            IsChecked = false;
            if (IsMutuallyExclusive)
                CheckedIndex = -1;
        }

        /// <inheritdoc/>
        internal override void UpdateImportedValue()
        {
            base.UpdateImportedValue();
            if (LoadedField is PdfLoadedCheckBoxField checkBoxField)
            {
                if (IsMutuallyExclusive)
                {
                    int importedIndex = -1;
                    for (int i = 0; i < checkBoxField.Items.Count; i++)
                    {
                        if (checkBoxField.Items[i].Checked)
                        {
                            importedIndex = i;
                            break;
                        }
                    }
                    CheckedIndex = importedIndex;
                }
                else
                    IsChecked = checkBoxField.Checked;
            }
        }

        /// <inheritdoc/>
        internal override void Save()
        {
            base.Save();
            if (LoadedField is PdfLoadedCheckBoxField checkBoxField)
            {
                if (IsMutuallyExclusive)
                {
                    for (int i = 0; i < checkBoxField.Items.Count; i++)
                    {
                        checkBoxField.Items[i].Checked = (i == CheckedIndex);
                    }
                }
                else
                    checkBoxField.Checked = IsChecked;
            }
        }
    }
}
