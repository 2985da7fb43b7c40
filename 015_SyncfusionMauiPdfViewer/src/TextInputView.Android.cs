/*
 * An Android entry used to edit a PDF text field. The constructor copies the field's alignment,
 * colour, font size, password and length settings, keeps IntermediateText updated on every
 * keystroke, and shows or hides the soft keyboard as focus changes. When the platform handler
 * attaches, OnHandlerChanged strips the native background, sets padding for the single-line or
 * multi-line layout, registers a LayoutListener that reports the keyboard height to the widget,
 * and loads the field's current text.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Syncfusion.Maui.Core;
using Syncfusion.Pdf.Exporting;
using Syncfusion.Pdf.Graphics;
using Syncfusion.Pdf.Interactive;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Handlers;
using Android.Widget;

namespace Syncfusion.Maui.PdfViewer
{
    internal class TextInputView : Entry
    {
        private FormWidget textFormWidget;

        private TextFormField textField;

        internal TextInputView(FormWidget formWidget)
       {
            // When the field is not a TextFormField, nothing is configured and textField and
            // textFormWidget stay unset.
            if(formWidget.Field is TextFormField textField)
            {
                this.textField = textField;
                this.HorizontalTextAlignment = TextBoxWidgetView.GetTextAlignment(textField.TextAlignment);
                this.TextColor = formWidget.ForeColor;
                this.textFormWidget = formWidget;
                this.FontSize = textField.FontSize * AnnotationConstants.PageSizeMultiplier;
                this.TextChanged += TextInputView_TextChanged;
                this.IsPassword = textField.IsPassword;
                // A MaxLength of zero or less leaves the entry's limit unchanged.
                if (textField.MaxLength > 0)
                    this.MaxLength = textField.MaxLength;
                this.Margin = new Thickness(0);
                this.IsSpellCheckEnabled = false;
                this.IsTextPredictionEnabled = false;
                this.VerticalTextAlignment = textField.IsMultiLine ? TextAlignment.Start : TextAlignment.Center;
                this.Focused += TextField_Focused;
                this.Unfocused += TextField_Unfocused;
            }
        }

        private void TextInputView_TextChanged(object? sender, TextChangedEventArgs e)
        {
            if (this.textField != null)
            {
                // Only IntermediateText is updated here; TextFormField.Text is set by
                // TextBoxWidgetView when focus is lost.
                this.textField.IntermediateText = e.NewTextValue;
            }
        }

        private void TextField_Unfocused(object? sender, FocusEventArgs e)
        {
            HideKeyboard();
        }

        private void TextField_Focused(object? sender, FocusEventArgs e)
        {
            ShowKeyboard();
        }

        internal void ShowKeyboard()
        {
            // Before a handler is attached there is no native view, so the call does nothing.
            if (this.Handler != null)
            {
                if ((this.Handler as IElementHandler).PlatformView is Android.Widget.TextView view)
                {
                    this.ShowKeyboard(view);
                }
            }
        }

        internal void HideKeyboard()
        {
            if (this.Handler != null)
            {
                if ((this.Handler as IElementHandler).PlatformView is Android.Widget.TextView view)
                {
                    this.HideKeyboard(view); 
                }
            }
        }

        private void ShowKeyboard(Android.Widget.TextView inputView)
        {
            if (inputView.Context == null)
            {
                return;
            }

            using (var inputMethodManager = ((Android.Views.InputMethods.InputMethodManager?)inputView.Context.GetSystemService(Android.Content.Context.InputMethodService)))
            {
                // The Forced flag keeps the keyboard open until it is explicitly hidden, as
                // HideKeyboard does.
                inputMethodManager?.ShowSoftInput(inputView, Android.Views.InputMethods.ShowFlags.Forced);
            }
        }

        private void HideKeyboard(Android.Views.View inputView)
        {
            using (var inputMethodManager = ((Android.Views.InputMethods.InputMethodManager?)inputView.Context.GetSystemService(Android.Content.Context.InputMethodService)))
            {
                if (inputMethodManager != null)
                {
                    // The token comes from the activity's currently focused view, if there is one.
                    // Focus is then cleared from the decor view so that no field keeps it.
                    Android.OS.IBinder windowToken = Microsoft.Maui.ApplicationModel.Platform.CurrentActivity?.CurrentFocus?.WindowToken;
                    inputMethodManager.HideSoftInputFromWindow(windowToken, Android.Views.InputMethods.HideSoftInputFlags.None);
                    Microsoft.Maui.ApplicationModel.Platform.CurrentActivity?.Window?.DecorView.ClearFocus();
                }
            }
        }

        protected override void OnHandlerChanged()
        {
            base.OnHandlerChanged();

            if (this.Handler != null)
            {
                if (this.Handler is EntryHandler handler)
                {
                    // Resource 0 removes the native EditText background, leaving only the border
                    // drawn by FormWidgetView.
                    handler.PlatformView.SetBackgroundResource(0);
                    if (this.textField != null)
                    {
                        // Single-line entries instead get top padding that centres the text:
                        // (bounds height - font size) * PageSizeMultiplier / 2, for example (20 -
                        // 12) * 1 / 2 = 4.
                        if (this.textField.IsMultiLine)
                        {
                            handler.PlatformView.SetSingleLine(false);
                            // Multi-line entries get top and bottom padding of 20% of the font
                            // size, for example 2 for a font size of 10.
                            handler.PlatformView.SetPadding(0,(int)(this.FontSize * 0.2), 0,(int)(this.FontSize * 0.2));
                        }
                        else if (this.textFormWidget != null)
                            handler.PlatformView.SetPadding(0, (int)((this.textFormWidget.Bounds.Height - this.FontSize)*AnnotationConstants.PageSizeMultiplier /2), 0, 0);
                    }
                    EditText editText = handler.PlatformView;

                    if (editText != null && textFormWidget != null)
                    {
                        if (handler.PlatformView.Context is Android.App.Activity activity)
                        {
                            LayoutListener listener = new LayoutListener(editText, this.textFormWidget);
                            // The listener is attached to the whole window's layout tree, so it
                            // runs on every global layout, including when the keyboard appears or
                            // changes size.
                            activity.Window?.DecorView?.ViewTreeObserver?.AddOnGlobalLayoutListener(listener);
                        }
#pragma warning disable CA1416
                        if (OperatingSystem.IsAndroidVersionAtLeast(29)) {
                            editText.TextCursorDrawable = null;
#pragma warning restore CA1416
                         }
                        // The native text size is set in density-independent units to match
                        // FontSize.
                        if (editText != null)
                        { editText.SetTextSize(Android.Util.ComplexUnitType.Dip, (float)this.FontSize); }
                    }
                }
                // The constructor does not set Text, so the field's text is loaded once the native
                // view exists.
                if (this.textField != null)
                    this.Text = this.textField.Text;
            }
        }
    }
} 
