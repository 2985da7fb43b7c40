/*
 * Wraps a loaded PDF text box field. The constructor copies its text, default value and text
 * settings, and builds one FormWidget per widget item, or a single one from the field itself when
 * it has no items. Text is the value views see, and IntermediateText holds what Save writes back;
 * the Text setter keeps the two in step. UpdateImportedValue and Reset both go through the Text
 * setter, so a read-only field keeps its text in both.
 */
using Microsoft.Maui.Graphics;
using Syncfusion.Pdf.Graphics;
using Syncfusion.Pdf.Parsing;

namespace Syncfusion.Maui.PdfViewer
{
    /// <summary>
    /// Represents a text box field in PDF forms.
    /// </summary>
    public class TextFormField : FormField
    {
        #region Field

        private string text;
        private string defaultValue;
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the text content of the text box field.
        /// </summary>
        /// <value>The text content of the text box field.</value>
        public string Text
        {
            get
            {
                return text;
            }
            set
            {
                // Unchanged values and read-only fields are ignored, so no change notification is
                // raised for them. Otherwise the old and new values are reported.
                if (this.text != value && !ReadOnly)
                {
                    var oldValue = text;
                    text = value;
                    IntermediateText = value;
                    this.OnPropertyChanged(nameof(Text), oldValue, this.text);
                }
            }
        }

        internal PdfTextAlignment TextAlignment { get; }

        internal bool IsMultiLine { get; }

        internal int MaxLength { get; }

        internal bool IsPassword { get; }

        internal float FontSize { get; }

        internal bool IsScrollable { get; }
        #endregion

        #region Constructor

        internal TextFormField(PdfLoadedTextBoxField loadedTextBoxField, int pageIndex) : base(loadedTextBoxField, pageIndex)
        {
            this.TextAlignment = loadedTextBoxField.TextAlignment;
            this.text = loadedTextBoxField.Text;
            this.IntermediateText = loadedTextBoxField.Text;
            // An empty or null default is stored as empty, so Reset clears the text instead of
            // assigning null.
            this.defaultValue = string.IsNullOrEmpty(loadedTextBoxField.DefaultValue) ? string.Empty : loadedTextBoxField.DefaultValue;
            this.FontSize = loadedTextBoxField.Font.Size;
            this.IsMultiLine = loadedTextBoxField.Multiline;
            this.IsPassword = loadedTextBoxField.Password;
            this.MaxLength = loadedTextBoxField.MaxLength;
            this.IsScrollable = loadedTextBoxField.Scrollable;

            // A field with no items gets one widget from its own bounds on the given pageIndex,
            // with colors and border width taken from the field.
            if (loadedTextBoxField.Items.Count == 0)
            {
                RectF bounds = new RectF(
                        loadedTextBoxField.Bounds.X,
                        loadedTextBoxField.Bounds.Y,
                        loadedTextBoxField.Bounds.Width,
                        loadedTextBoxField.Bounds.Height
                    );
                // Bounds are adjusted with the page's size and rotation before the widget is
                // created.
                bounds = ConversionUtil.AdjustForRotation(
                    loadedTextBoxField.Page.Size.Width,
                    loadedTextBoxField.Page.Size.Height,
                    loadedTextBoxField.Page.Rotation,
                    bounds);
                FormWidget formWidget = new FormWidget(this, bounds, pageIndex);
                formWidget.BorderColor = new Color(loadedTextBoxField.BorderColor.R, loadedTextBoxField.BorderColor.G, loadedTextBoxField.BorderColor.B, loadedTextBoxField.BorderColor.A);
                formWidget.BorderWidth = loadedTextBoxField.BorderWidth;
                formWidget.ForeColor = new Color(loadedTextBoxField.ForeColor.R, loadedTextBoxField.ForeColor.G, loadedTextBoxField.ForeColor.B, loadedTextBoxField.ForeColor.A);
                FormWidgets.Add(formWidget);
            }
            else
            {
                // Each item becomes a widget on its own page with its own border width, while
                // border and text colors still come from the field.
                foreach (PdfLoadedTexBoxItem item in loadedTextBoxField.Items)
                {
                    RectF bounds = new RectF(
                        item.Bounds.X,
                        item.Bounds.Y,
                        item.Bounds.Width,
                        item.Bounds.Height
                    );
                    bounds = ConversionUtil.AdjustForRotation(
                        item.Page.Size.Width,
                        item.Page.Size.Height,
                        item.Page.Rotation,
                        bounds);
                    FormWidget formWidget = new FormWidget(this, bounds, item.PageIndex);
                    formWidget.BorderColor = new Color(loadedTextBoxField.BorderColor.R, loadedTextBoxField.BorderColor.G, loadedTextBoxField.BorderColor.B, loadedTextBoxField.BorderColor.A);
                    formWidget.BorderWidth = item.BorderWidth;
                    formWidget.ForeColor = new Color(loadedTextBoxField.ForeColor.R, loadedTextBoxField.ForeColor.G, loadedTextBoxField.ForeColor.B, loadedTextBoxField.ForeColor.A);

                    FormWidgets.Add(formWidget);
                }
            }
        }
        #endregion

        #region Override Methods
        internal override void UpdateImportedValue()
        {
          base.UpdateImportedValue();
            if (this.LoadedField is PdfLoadedTextBoxField textBoxField)
            {
                // Reading back through the setter raises a change notification and is skipped for
                // read-only fields.
                this.Text = textBoxField.Text;
            }
        }

        internal override void Reset()
        {
            base.Reset();
            this.Text = this.defaultValue;
        }

        internal override void Save()
        {
            base.Save();
            if (this.LoadedField is PdfLoadedTextBoxField textBoxField)
            {
                // IntermediateText is written instead of Text, so a value placed there without the
                // Text setter is what ends up in the PDF.
                textBoxField.Text = IntermediateText;
            }
        }
        #endregion

        #region Internal Property

        /// <summary>
        /// Pending text for Save. It is set from the loaded text at construction and overwritten on
        /// each accepted Text change.
        /// </summary>
        internal string IntermediateText { get; set; }
        #endregion
    }
}
