/*
 * A single-line entry bound to a PDF text field. It copies the field's alignment, password flag,
 * text, colour, length limit and scaled font size, centres the text vertically, and records each
 * edit in the field's IntermediateText.
 */
using Android.Widget;
using Microsoft.Maui.Controls;
using Syncfusion.Pdf.Exporting;
using Syncfusion.Pdf.Graphics;
using Syncfusion.Maui.Core;

namespace Syncfusion.Maui.PdfViewer 
{
    internal class UISingleLineTextInputView : Entry
    {
        private TextFormField textField;

        internal UISingleLineTextInputView(FormWidget formItem)
        {
            // If the field is not a TextFormField, the entry keeps its default settings and
            // textField stays unset.
            if(formItem.Field is TextFormField widget)
            {
                this.textField = widget;
                this.HorizontalTextAlignment = TextBoxWidgetView.GetTextAlignment(widget.TextAlignment);
                this.IsPassword = widget.IsPassword;
                this.Text = widget.Text;
                this.TextColor = formItem.ForeColor;
                // Only a positive MaxLength is applied; zero or less leaves the entry's limit
                // unchanged.
                if (widget.MaxLength > 0)
                    this.MaxLength = widget.MaxLength;
                this.Margin = new Thickness(0);
                this.FontSize = widget.FontSize * AnnotationConstants.PageSizeMultiplier;
                this.IsSpellCheckEnabled = false;
                this.IsTextPredictionEnabled = false;
                this.TextChanged += UISingleLineTextInputView_TextChanged;
                this.VerticalTextAlignment = TextAlignment.Center;
            }
        }

        private void UISingleLineTextInputView_TextChanged(object? sender, TextChangedEventArgs e)
        {
            
            if (this.textField != null)
            {
                    this.textField.IntermediateText = e.NewTextValue;
            }
        }
    }
}
