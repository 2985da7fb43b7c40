/*
 * Shows a confirmation dialog before a hyperlink is opened in the browser. The constructor builds
 * a wrapping description label as the body and adds a Cancel and Open button pair to the footer,
 * wiring both click handlers once. Callers set Uri and call SetContent to fill in the title and
 * prompt. HyperlinkSettings must be assigned before ApplyStyleForButtons, which reads it without a
 * null check. Open launches Uri in the browser when it is non-empty, and either button resets its
 * style and closes the dialog; OnClose then blanks the title and text so a reused dialog shows
 * nothing stale.
 */
using Microsoft.Maui;
using Microsoft.Maui.ApplicationModel;
using System;
using System.Collections.Generic;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace Syncfusion.Maui.PdfViewer
{
    /// <summary>
    /// Builds on DialogBase, which supplies the title label, close button, dialog and border
    /// elements that ApplyStyleForButtons themes.
    /// </summary>
    internal class HyperlinkDialog : DialogBase
    {
        #region Private Variables
        /// <summary>
        /// Created by CreateDescription in the constructor, so it is non-null from then on and is
        /// the same instance held in the dialog body.
        /// </summary>
        private Label DescriptionLabel;

        /// <summary>
        /// Both button fields are assigned in CreateOptions and keep their Clicked handlers for the
        /// life of the dialog.
        /// </summary>
        private Button openButton;

        private Button cancelButton;

        #endregion

        #region Public Properties

        /// <summary>
        /// Theme source for ApplyStyleForButtons; it has to be set first, because that method reads
        /// it unconditionally for the title and description and would throw on null.
        /// </summary>
        internal HyperlinkThemeSettings HyperlinkSettings { get; set; }

        /// <summary>
        /// Address handed to the browser by the Open button; when it is null or empty, Open just
        /// closes the dialog like Cancel.
        /// </summary>
        internal string Uri { get; set; }

        #endregion

        #region Constructor
        internal HyperlinkDialog()
        {
            // The label must exist before AddBody, so that the body holds the same instance that
            // SetContent and OnClose later write to.
            CreateDescription();
            AddBody(this.DescriptionLabel);
            // CreateOptions also stores the buttons in fields, which ApplyStyleForButtons needs in
            // order to restyle them later.
            AddFooterOptions(CreateOptions());
        }

        #endregion

        #region Internal Methods

        /// <summary>
        /// Copies the HyperlinkSettings values onto the dialog's parts, overriding the defaults set
        /// in CreateDescription and CreateTextButton. Each button block runs only when that button
        /// is the material type, so a plain Button keeps its default look. The title, description
        /// and border are always set.
        /// </summary>
        internal void ApplyStyleForButtons()
        {
            // Text colour, background, border colour and border thickness get all four states;
            // font size and corner radius are set for the normal state only.
            if (openButton is MaterialTextButton openButtonStyle)
            {
                openButtonStyle.NormalTextColor = HyperlinkSettings.OpenButtonTextColor;
                openButtonStyle.HoverTextColor = HyperlinkSettings.OpenButtonHoverTextColor;
                openButtonStyle.PressedTextColor = HyperlinkSettings.OpenButtonPressedTextColor;
                openButtonStyle.DisabledTextColor = HyperlinkSettings.OpenButtonDisabledTextColor;

                openButtonStyle.NormalBackgroundColor = HyperlinkSettings.OpenButtonBackgroundColor;
                openButtonStyle.HoverBackgroundColor = HyperlinkSettings.OpenButtonHoverBackgroundColor;
                openButtonStyle.PressedBackgroundColor = HyperlinkSettings.OpenButtonPressedBackgroundColor;
                openButtonStyle.DisabledBackgroundColor = HyperlinkSettings.OpenButtonDisabledBackgroundColor;

                openButtonStyle.NormalBorderColor = HyperlinkSettings.OpenButtonBorderColor;
                openButtonStyle.HoverBorderColor = HyperlinkSettings.OpenButtonHoverBorderColor;
                openButtonStyle.PressedBorderColor = HyperlinkSettings.OpenButtonPressedBorderColor;
                openButtonStyle.DisabledBorderColor = HyperlinkSettings.OpenButtonDisabledBorderColor;

                openButtonStyle.NormalBorderThickness = HyperlinkSettings.OpenButtonBorderThickness;
                openButtonStyle.HoverBorderThickness = HyperlinkSettings.OpenButtonHoverBorderThickness;
                openButtonStyle.PressedBorderThickness = HyperlinkSettings.OpenButtonPressedBorderThickness;
                openButtonStyle.DisabledBorderThickness = HyperlinkSettings.OpenButtonDisabledBorderThickness;

                openButtonStyle.NormalFontSize = HyperlinkSettings.OpenButtonFontSize;
                openButtonStyle.NormalCornerRadius = HyperlinkSettings.OpenButtonCornerRadius;
            }

            if (cancelButton is MaterialTextButton cancelButtonStyle)
            {
                cancelButtonStyle.NormalTextColor = HyperlinkSettings.CancelButtonTextColor;
                cancelButtonStyle.HoverTextColor = HyperlinkSettings.CancelButtonHoverTextColor;
                cancelButtonStyle.PressedTextColor = HyperlinkSettings.CancelButtonPressedTextColor;
                cancelButtonStyle.DisabledTextColor = HyperlinkSettings.CancelButtonDisabledTextColor;

                cancelButtonStyle.NormalBackgroundColor = HyperlinkSettings.CancelButtonBackgroundColor;
                cancelButtonStyle.HoverBackgroundColor = HyperlinkSettings.CancelButtonHoverBackgroundColor;
                cancelButtonStyle.PressedBackgroundColor = HyperlinkSettings.CancelButtonPressedBackgroundColor;
                cancelButtonStyle.DisabledBackgroundColor = HyperlinkSettings.CancelButtonDisabledBackgroundColor;

                cancelButtonStyle.NormalBorderColor = HyperlinkSettings.CancelButtonBorderColor;
                cancelButtonStyle.HoverBorderColor = HyperlinkSettings.CancelButtonHoverBorderColor;
                cancelButtonStyle.PressedBorderColor = HyperlinkSettings.CancelButtonPressedBorderColor;
                cancelButtonStyle.DisabledBorderColor = HyperlinkSettings.CancelButtonDisabledBorderColor;

                cancelButtonStyle.NormalBorderThickness = HyperlinkSettings.CancelButtonBorderThickness;
                cancelButtonStyle.HoverBorderThickness = HyperlinkSettings.CancelButtonHoverBorderThickness;
                cancelButtonStyle.PressedBorderThickness = HyperlinkSettings.CancelButtonPressedBorderThickness;
                cancelButtonStyle.DisabledBorderThickness = HyperlinkSettings.CancelButtonDisabledBorderThickness;

                cancelButtonStyle.NormalFontSize = HyperlinkSettings.CancelButtonFontSize;
                cancelButtonStyle.NormalCornerRadius = HyperlinkSettings.CancelButtonCornerRadius;
            }

            // The close icon is given no disabled values here, so only its normal, hover and
            // pressed states follow the theme.
            if (CloseButton is MaterialIconButton materialIcon)
            {
                materialIcon.NormalBackgroundColor = HyperlinkSettings.CloseButtonBackgroundColor;
                materialIcon.HoverBackgroundColor = HyperlinkSettings.CloseButtonHoverBackgroundColor;
                materialIcon.PressedBackgroundColor = HyperlinkSettings.CloseButtonPressedBackgroundColor;

                materialIcon.NormalBorderColor = HyperlinkSettings.CloseButtonIconBorderColor;
                materialIcon.HoverBorderColor = HyperlinkSettings.CloseButtonHoverIconBorderColor;
                materialIcon.PressedBorderColor = HyperlinkSettings.CloseButtonPressedIconBorderColor;

                materialIcon.NormalBorderThickness = HyperlinkSettings.CloseButtonIconBorderThickness;
                materialIcon.HoverBorderThickness = HyperlinkSettings.CloseButtonHoverIconBorderThickness;
                materialIcon.PressedBorderThickness = HyperlinkSettings.CloseButtonPressedIconBorderThickness;

                materialIcon.NormalTextColor = HyperlinkSettings.CloseButtonIconForegroundColor;
                materialIcon.HoverTextColor = HyperlinkSettings.CloseButtonHoverIconForegroundColor;
                materialIcon.PressedTextColor = HyperlinkSettings.CloseButtonPressedIconForegroundColor;

                materialIcon.NormalFontSize = HyperlinkSettings.CloseButtonFontSize;
            }

            TitleLabel.FontSize = HyperlinkSettings.DialogTitleFontSize;
            TitleLabel.TextColor = HyperlinkSettings.DialogTitleTextColor;

            DescriptionLabel.FontSize = HyperlinkSettings.DialogDescriptionFontSize;
            DescriptionLabel.TextColor = HyperlinkSettings.DialogDescriptionTextColor;

            Dialog.BackgroundColor = HyperlinkSettings.DialogBackgroundColor;
            // The corner radius is applied only when the border's shape is a RoundRectangle, so
            // other shapes keep their own geometry. The background colour and stroke thickness
            // below apply regardless of the shape.
            if (BackgroundContent.StrokeShape is Microsoft.Maui.Controls.Shapes.RoundRectangle roundRectangle)
                roundRectangle.CornerRadius = (CornerRadius)HyperlinkSettings.DialogCornerRadius;
            BackgroundContent.BackgroundColor = HyperlinkSettings.DialogBorderColor;
            BackgroundContent.StrokeThickness = HyperlinkSettings.DialogBorderThickness;
        }

        /// <summary>
        /// Builds the description by prepending the localized "CanOpenWebPage" prompt, so callers
        /// pass only the link text. No separator is inserted between the prompt and the text that
        /// follows it.
        /// </summary>
        internal void SetContent(string title, string description)
        {
            this.Title = title;
            if (this.DescriptionLabel != null)
            {
                this.DescriptionLabel.Text = SfPdfViewerResources.GetLocalizedString("CanOpenWebPage") + description;
            }
        }

        #endregion

        #region Private Methods

        #region Hyperlink Method

        // Creates the description
        private void CreateDescription()
        {
            // These are defaults; ApplyStyleForButtons later overrides the font size and text
            // colour from the theme. The width stays between 240 and 312, so a long link wraps by
            // word instead of widening the dialog.
            this.DescriptionLabel = new Label
            {
                MinimumWidthRequest = 240,
                MaximumWidthRequest = 312,
                LineHeight = 1.25,
                FontSize = 14,
                TextColor = Color.FromRgba("#49454F"),
                LineBreakMode = LineBreakMode.WordWrap,
            };
        }

        // Creates the option buttons.
        private List<Button> CreateOptions()
        {
            // Captions come from localized resources. The returned list puts Cancel before Open,
            // which is the order AddFooterOptions receives them in.
            cancelButton = CreateTextButton(SfPdfViewerResources.GetLocalizedString("Cancel"));
            cancelButton.Clicked += CancelButton_Clicked;
            openButton = CreateTextButton(SfPdfViewerResources.GetLocalizedString("Open"));
            openButton.Clicked += OpenButton_Clicked;

            List<Button> buttons = [cancelButton, openButton];
            return buttons;
        }

        // Event call handler for Open Button
        private void OpenButton_Clicked(object? sender, EventArgs e)
        {
            // With no Uri the browser is skipped, but the dialog still resets the button and
            // closes exactly as the Cancel path does.
            if (!string.IsNullOrEmpty(Uri))
            {
                // SystemPreferred lets MAUI use the platform's in-app browser where one exists,
                // instead of always switching to the external browser app.
                Browser.Default.OpenAsync(Uri, BrowserLaunchMode.SystemPreferred);
            }
            ResetButtonStyleOnClose(sender);
            Close();
        }

        // Event call handler for Cancel Button
        private void CancelButton_Clicked(object? sender, EventArgs e)
        {
            ResetButtonStyleOnClose(sender);
            Close();
        }

        /// <summary>
        /// Clears the title and description before the base close logic runs, so the next
        /// SetContent starts from empty text. Uri is left untouched and stays until a caller
        /// assigns a new one.
        /// </summary>
        protected override void OnClose()
        {
            Title = "";
            if (this.DescriptionLabel != null)
                this.DescriptionLabel.Text = "";
            base.OnClose();
        }
        #endregion
        #endregion
    }
}
