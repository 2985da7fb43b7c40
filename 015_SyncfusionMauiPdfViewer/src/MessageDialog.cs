/*
 * Shows a message with a title, a word-wrapped description and one Close button in the footer,
 * built on DialogBase. The constructor builds the description label and the footer once. Callers
 * fill in the text with SetContent and, after assigning MessageDialogSettings, copy the theme onto
 * the controls with ApplyStyleForButtons. Clicking Close hands the button to
 * ResetButtonStyleOnClose and closes the dialog. OnClose then blanks the title and description so
 * the same instance can be reused for the next message.
 */
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Graphics;
using Syncfusion.Maui.Core;
using System;
using System.Collections.Generic;

namespace Syncfusion.Maui.PdfViewer
{
    internal class MessageDialog:DialogBase
    {
        /// <summary>
        /// Gets or sets the properties of the message dialog box in SfPdfViewer.
        /// </summary>
        internal MessageDialogThemeSettings MessageDialogSettings { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="MessageDialog" /> class.
        /// </summary>
        internal MessageDialog()
        {
            // The title stays empty until SetContent supplies one.
            Title = "";

            // Set default value
            CreateDescription();

            // CreateDescription must run before this line so that a non-null label becomes the
            // whole body.
            AddBody(DescriptionLabel);


            // The footer gets zero margin and holds only the single Close button returned by
            // CreateOptions.
            AddFooterOptions(CreateOptions(), new Thickness(0d));
        }
        /// <summary>
        /// Assigned by CreateDescription during construction; SetContent and OnClose still check it
        /// for null before writing text.
        /// </summary>
        Microsoft.Maui.Controls.Label DescriptionLabel;
        /// <summary>
        /// This is the footer text button, separate from the base-class CloseButton property that
        /// ApplyStyleForButtons styles in its own branch.
        /// </summary>
        Microsoft.Maui.Controls.Button closeButton;

        /// <summary>
        /// Apply style for different buttons.
        /// </summary>
        internal void ApplyStyleForButtons()
        {
            // MessageDialogSettings must be non-null before this runs, because the unconditional
            // assignments after these branches read it and would throw. The header close control
            // is styled only when it is a MaterialIconButton.
            if (this.CloseButton is MaterialIconButton iconButton)
            {
                iconButton.NormalBackgroundColor = this.MessageDialogSettings.CloseButtonBackgroundColor;
                iconButton.HoverBackgroundColor = this.MessageDialogSettings.CloseButtonHoverBackgroundColor;
                iconButton.PressedBackgroundColor = this.MessageDialogSettings.CloseButtonPressedBackgroundColor;
                iconButton.NormalBorderColor = this.MessageDialogSettings.CloseButtonIconBorderColor;
                iconButton.HoverBorderColor = this.MessageDialogSettings.CloseButtonHoverIconBorderColor;
                iconButton.PressedBorderColor = this.MessageDialogSettings.CloseButtonPressedIconBorderColor;
                iconButton.NormalBorderThickness = this.MessageDialogSettings.CloseButtonIconBorderThickness;
                iconButton.HoverBorderThickness = this.MessageDialogSettings.CloseButtonHoverIconBorderThickness;
                iconButton.PressedBorderThickness = this.MessageDialogSettings.CloseButtonPressedIconBorderThickness;
                iconButton.NormalTextColor = this.MessageDialogSettings.CloseButtonIconForegroundColor;
                iconButton.HoverTextColor = this.MessageDialogSettings.CloseButtonHoverIconForegroundColor;
                iconButton.PressedTextColor = this.MessageDialogSettings.CloseButtonPressedIconForegroundColor;
                iconButton.NormalFontSize = this.MessageDialogSettings.CloseButtonFontSize;
            }
            // The footer text button takes the same CloseButton settings as the icon button, so
            // both close controls look alike in the normal, hover and pressed states.
            if (this.closeButton is MaterialTextButton textButton)
            {
                textButton.NormalBackgroundColor = this.MessageDialogSettings.CloseButtonBackgroundColor;
                textButton.HoverBackgroundColor = this.MessageDialogSettings.CloseButtonHoverBackgroundColor;
                textButton.PressedBackgroundColor = this.MessageDialogSettings.CloseButtonPressedBackgroundColor;
                textButton.NormalBorderColor = this.MessageDialogSettings.CloseButtonIconBorderColor;
                textButton.HoverBorderColor = this.MessageDialogSettings.CloseButtonHoverIconBorderColor;
                textButton.PressedBorderColor = this.MessageDialogSettings.CloseButtonPressedIconBorderColor;
                textButton.NormalBorderThickness = this.MessageDialogSettings.CloseButtonIconBorderThickness;
                textButton.HoverBorderThickness = this.MessageDialogSettings.CloseButtonHoverIconBorderThickness;
                textButton.PressedBorderThickness = this.MessageDialogSettings.CloseButtonPressedIconBorderThickness;
                textButton.NormalTextColor = this.MessageDialogSettings.CloseButtonIconForegroundColor;
                textButton.HoverTextColor = this.MessageDialogSettings.CloseButtonHoverIconForegroundColor;
                textButton.PressedTextColor = this.MessageDialogSettings.CloseButtonPressedIconForegroundColor;
                textButton.NormalFontSize = this.MessageDialogSettings.CloseButtonFontSize;
            }

            // Title and description typography come from the settings and replace the defaults
            // left by the constructor.
            this.TitleLabel.FontSize = MessageDialogSettings.DialogTitleFontSize;
            this.TitleLabel.TextColor = MessageDialogSettings.DialogTitleTextColor;
            this.DescriptionLabel.FontSize = MessageDialogSettings.DialogDescriptionFontSize;
            this.DescriptionLabel.TextColor = MessageDialogSettings.DialogDescriptionTextColor;
            this.Dialog.BackgroundColor = MessageDialogSettings.DialogBackgroundColor;
            // Corner radius is applied only when the border shape is a RoundRectangle; any other
            // shape keeps its own geometry.
            if (this.BackgroundContent.StrokeShape is RoundRectangle shape)
                shape.CornerRadius = MessageDialogSettings.DialogCornerRadius;
            this.BackgroundContent.BackgroundColor = MessageDialogSettings.DialogBorderColor;
            this.BackgroundContent.StrokeThickness = MessageDialogSettings.DialogBorderThickness;
            
        }

        /// <summary>
        /// Sets the value of a title and description.
        /// </summary>
        /// <param name="title">The title of a message dialog box.</param>
        /// <param name="description">The description of a message dialog box.</param>
        internal void SetContent(string title, string description)
        {
            // The title is always updated, but the description is written only when the label
            // exists.
            Title = title;

            if (DescriptionLabel != null)
            {
                DescriptionLabel.Text = description;
                // Accessibility is set again each time new description text is assigned.
                this.DescriptionLabel.SetAccessibility("", "");
            }
        }

        /// <summary>
        /// Creates the DescriptionLabel.
        /// </summary>
        private void CreateDescription()
        {
            // A maximum width of 312 with word wrap makes long messages break onto more lines
            // instead of widening the dialog. Font size and colour are left to
            // ApplyStyleForButtons.
            DescriptionLabel = new Label()
            {
                MaximumWidthRequest = 312,
                LineHeight = 1.25,
                LineBreakMode = Microsoft.Maui.LineBreakMode.WordWrap
            };
          
        }

        /// <summary>
        /// Indicates the button clicked event.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The event arguments.</param>
        void CloseButton_Clicked(object sender, EventArgs e)
        {
            // The clicked button is passed to ResetButtonStyleOnClose before Close runs.
            ResetButtonStyleOnClose(sender);
            this.Close();
        }

        /// <summary>
        /// Create a footer template for message box.
        /// </summary>
        private List<Microsoft.Maui.Controls.Button> CreateOptions()
        {
            // CloseButton.
            closeButton = CreateTextButton(SfPdfViewerResources.GetLocalizedString("Close"));
            // The handler is attached once, because CreateOptions is called only from the
            // constructor.
            closeButton.Clicked += CloseButton_Clicked;
            var buttons = new List<Microsoft.Maui.Controls.Button>() { closeButton };
            return buttons;
        }

        /// <summary>
        /// Clearing Title and Description text properties when the dialog is closed.
        /// </summary>
        protected override void OnClose()
        {
            // Text is cleared before base.OnClose so a reopened dialog shows no stale message
            // until SetContent is called again.
            Title = "";
            if (DescriptionLabel != null)
                DescriptionLabel.Text = "";
            base.OnClose();
        }
    }
}
