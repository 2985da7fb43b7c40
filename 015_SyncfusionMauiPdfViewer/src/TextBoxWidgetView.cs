/*
 * Hosts an editable text entry for a PDF text field. The entry is created on the first size
 * allocation, starts with the field's read-only state, and is wrapped in a scroll view when the
 * field is multi-line and scrollable. Changes to the field's Text and ReadOnly properties are
 * pushed to the entry on the dispatcher. When the entry loses focus, its text is written back to
 * the field before the field is told that focus has changed.
 */
using Microsoft.Maui;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Handlers;
using System;
using System.Collections.Generic;
using Syncfusion.Maui.Core;
using Syncfusion.Pdf.Graphics;
using View = Microsoft.Maui.Controls.View;

namespace Syncfusion.Maui.PdfViewer
{
    internal class TextBoxWidgetView : FormWidgetView
    {
        private InputView? textInputView;

        internal TextBoxWidgetView(FormWidget formItem) : base(formItem)
        {
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
            // Padding equal to the border thickness keeps the entry inside the border drawn by the
            // base view.
            this.Padding = (float)(this.Widget.BorderWidth * AnnotationConstants.PageSizeMultiplier);
            // Runs on the first size allocation only, so a single TextInputView and its event
            // handlers are added.
            if (this.textInputView == null)
                Initialize();
        }

        internal override void OnFieldPropertyChanged(string propertyName)
        {
            base.OnFieldPropertyChanged(propertyName);
            // Changes that arrive before the entry exists are skipped; Initialize reads ReadOnly
            // when it creates the entry.
            if (this.textInputView != null && this.Widget.Field is TextFormField textField)
            {
                if (propertyName == "Text")
                    DispatcherUtils.Dispatch(this, () => this.textInputView.Text = textField.Text);
                else if (propertyName == "ReadOnly")
                    DispatcherUtils.Dispatch(this, () => this.textInputView.IsReadOnly = textField.ReadOnly);
            }
        }

        /// <summary>
        /// Hides the soft keyboard first, then drops focus.
        /// </summary>
        internal void RemoveFocus()
        {
            if (this.textInputView is TextInputView entry)
            {
                entry.HideKeyboard();
            }

            this.textInputView?.Unfocus();
        }

        private void Initialize()
        {
                this.textInputView = new TextInputView(this.Widget);

                if (this.textInputView != null)
                {
                    this.textInputView.IsReadOnly = this.Widget.Field.ReadOnly;
                    this.textInputView.Unfocused += TextInputView_Unfocused;
                    this.textInputView.Focused += TextInputView_Focused;
                    this.textInputView.ParentChanged += TextInputView_ParentChanged;
                    this.Children.Add(this.textInputView);
                }
        }

        private async void TextInputView_ParentChanged(object? sender, EventArgs e)
        {
            // Removing the entry in order to wrap it raises ParentChanged again with a different
            // parent, so the Parent == this check keeps the wrap from repeating.
            if (sender is TextInputView textInputView && textInputView.Parent == this)
            {
                await Task.Delay(500);

                // Only multi-line scrollable fields are wrapped. The entry is removed from this
                // view first because a view can have only one parent.
                if (this.Widget.Field is TextFormField textField && textField.IsMultiLine && textField.IsScrollable)
                {
                    this.Children.Remove(textInputView);
                    ScrollView scrollView = new ScrollView();
                    scrollView.VerticalScrollBarVisibility = ScrollBarVisibility.Never;
                    scrollView.Content = textInputView;
                    this.Children.Add(scrollView);
                }
            }
        }

        #region TextInputView
        internal static TextAlignment GetTextAlignment(PdfTextAlignment pdfTextAlignment)
        {
            switch (pdfTextAlignment)
            {
                case PdfTextAlignment.Left:
                    return TextAlignment.Start;
                case PdfTextAlignment.Right:
                    return TextAlignment.End;
                case PdfTextAlignment.Center:
                    return TextAlignment.Center;
                // Any other alignment value falls back to Start.
                default:
                    return TextAlignment.Start;
            }
        }

        private void TextInputView_Focused(object? sender, FocusEventArgs e)
        {
            this.Widget.Field.OnFocusChanged(true);
        }

        private void TextInputView_Unfocused(object? sender, FocusEventArgs e)
        {
            // Text is committed here rather than on each keystroke, which stays in
            // IntermediateText. The field is told about the focus loss only after its text is set.
            if (this.textInputView != null && this.Widget.Field is TextFormField widget)
                widget.Text = this.textInputView.Text;
            this.Widget.Field.OnFocusChanged(false);
        }
        #endregion
    }
}
