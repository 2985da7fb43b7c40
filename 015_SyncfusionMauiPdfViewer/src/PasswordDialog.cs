/*
 * Asks the user for a password and hands it to whoever subscribes to PasswordSubmitted. Each edit
 * in PasswordEntry is copied into m_password, clears any error flag, and re-checks OKCommand,
 * which enables OK only while the entry has text. Pressing OK or completing the entry hides the
 * keyboard and raises PasswordSubmitted; the subscriber reads Password and, if it is rejected,
 * calls NotifyInvalidPassword to show the error and refocus the entry. Cancel and the base close
 * path end in OnClose, which runs Reset so the next opening starts with an empty entry.
 * ApplyStyleForButtons copies PasswordDialogSettings onto every control and needs those settings
 * assigned first.
 */
using Microsoft.Maui.Accessibility;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Graphics;
using Syncfusion.Maui.Core;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace Syncfusion.Maui.PdfViewer
{
    /// <summary>
    /// Represents a class used to show password dialog.
    /// </summary>
    internal class PasswordDialog : DialogBase
    {
        /// <summary>
        /// Holds the latest entry text as reported by TextChanged. It starts empty, and Reset sets
        /// it back to empty.
        /// </summary>
        private string m_password = "";
        /// <summary>
        /// This fixed English text is what the screen reader announces; the visible error under the
        /// box uses the localized hint chosen in CreatePasswordBox.
        /// </summary>
        const string PasswordErrorText = "Check your password";

        /// <summary>
        /// Occurs when the password is submitted.
        /// </summary>
        internal event EventHandler<EventArgs> PasswordSubmitted;

        /// <summary>
        /// Gets the password entered in the password dialog.
        /// </summary>
        internal string Password { get => m_password; }

        /// <summary>
        /// Gets or sets the properties of the password dialog box in SfPdfViewer.
        /// </summary>
        internal PasswordDialogThemeSettings PasswordDialogSettings { get; set; }

        /// <summary>
        /// Shows the password error and focuses the password entry.
        /// </summary>
        internal async void NotifyInvalidPassword()
        {
            // When a screen reader is active, the error is announced first, and focus moves only
            // after a one-second wait so the focus change follows the announcement.
            if (SystemServicesHelper.IsScreenReaderOn())
            {
                SemanticScreenReader.Default?.Announce(PasswordErrorText);
                await Task.Delay(1000);
            }

            // Setting the error flag and moving focus both go through DispatcherUtils.Dispatch
            // with this dialog, after the optional delay.
            DispatcherUtils.Dispatch(this, () =>
            {     
                // HasError makes the box show its ErrorText. TextChanged clears the flag again as
                // soon as the user edits the entry.
                if (PasswordBox != null)
                    PasswordBox.HasError = true;
                this.PasswordEntry?.Focus();
            });
        }

        /// <summary>
        /// Apply style for different buttons.
        /// </summary>
        internal void ApplyStyleForButtons()
        {
            // PasswordDialogSettings must be non-null; the unconditional assignments further down
            // read it and would throw otherwise. Each button branch runs only when the field holds
            // a MaterialTextButton.
            if (this.okButton is MaterialTextButton okbutton)
            {
                okbutton.NormalTextColor = this.PasswordDialogSettings.OkButtonTextColor;
                okbutton.HoverTextColor = this.PasswordDialogSettings.OkButtonHoverTextColor;
                okbutton.PressedTextColor = this.PasswordDialogSettings.OkButtonPressedTextColor;
                okbutton.DisabledTextColor = this.PasswordDialogSettings.OkButtonDisabledTextColor;
                okbutton.NormalBackgroundColor = this.PasswordDialogSettings.OkButtonBackgroundColor;
                okbutton.HoverBackgroundColor = this.PasswordDialogSettings.OkButtonHoverBackgroundColor;
                okbutton.PressedBackgroundColor = this.PasswordDialogSettings.OkButtonPressedBackgroundColor;
                okbutton.DisabledBackgroundColor = this.PasswordDialogSettings.OkButtonDisabledBackgroundColor;
                okbutton.NormalBorderColor = this.PasswordDialogSettings.OkButtonBorderColor;
                okbutton.HoverBorderColor = this.PasswordDialogSettings.OkButtonHoverBorderColor;
                okbutton.PressedBorderColor = this.PasswordDialogSettings.OkButtonPressedBorderColor;
                okbutton.DisabledBorderColor = this.PasswordDialogSettings.OkButtonDisabledBorderColor;
                okbutton.NormalBorderThickness = this.PasswordDialogSettings.OkButtonBorderThickness;
                okbutton.HoverBorderThickness = this.PasswordDialogSettings.OkButtonHoverBorderThickness;
                okbutton.PressedBorderThickness = this.PasswordDialogSettings.OkButtonPressedBorderThickness;
                okbutton.DisabledBorderThickness = this.PasswordDialogSettings.OkButtonDisabledBorderThickness;
                okbutton.NormalFontSize = this.PasswordDialogSettings.OkButtonFontSize;
                okbutton.NormalCornerRadius = this.PasswordDialogSettings.OkButtonCornerRadius;
            }

            // Cancel takes its own settings, including disabled-state colours, parallel to the OK
            // button.
            if (this.cancelButton is MaterialTextButton cancelbutton)
            {
                cancelbutton.NormalTextColor = this.PasswordDialogSettings.CancelButtonTextColor;
                cancelbutton.HoverTextColor = this.PasswordDialogSettings.CancelButtonHoverTextColor;
                cancelbutton.PressedTextColor = this.PasswordDialogSettings.CancelButtonPressedTextColor;
                cancelbutton.DisabledTextColor = this.PasswordDialogSettings.CancelButtonDisabledTextColor;
                cancelbutton.NormalBackgroundColor = this.PasswordDialogSettings.CancelButtonBackgroundColor;
                cancelbutton.HoverBackgroundColor = this.PasswordDialogSettings.CancelButtonHoverBackgroundColor;
                cancelbutton.PressedBackgroundColor = this.PasswordDialogSettings.CancelButtonPressedBackgroundColor;
                cancelbutton.DisabledBackgroundColor = this.PasswordDialogSettings.CancelButtonDisabledBackgroundColor;
                cancelbutton.NormalBorderColor = this.PasswordDialogSettings.CancelButtonBorderColor;
                cancelbutton.HoverBorderColor = this.PasswordDialogSettings.CancelButtonHoverBorderColor;
                cancelbutton.PressedBorderColor = this.PasswordDialogSettings.CancelButtonPressedBorderColor;
                cancelbutton.DisabledBorderColor = this.PasswordDialogSettings.CancelButtonDisabledBorderColor;
                cancelbutton.NormalBorderThickness = this.PasswordDialogSettings.CancelButtonBorderThickness;
                cancelbutton.HoverBorderThickness = this.PasswordDialogSettings.CancelButtonHoverBorderThickness;
                cancelbutton.PressedBorderThickness = this.PasswordDialogSettings.CancelButtonPressedBorderThickness;
                cancelbutton.DisabledBorderThickness = this.PasswordDialogSettings.CancelButtonDisabledBorderThickness;
                cancelbutton.NormalFontSize = this.PasswordDialogSettings.CancelButtonFontSize;
                cancelbutton.NormalCornerRadius = this.PasswordDialogSettings.CancelButtonCornerRadius;
            }
            // CloseButton is the base-class header control, styled only when it is a
            // MaterialIconButton.
            if (this.CloseButton is MaterialIconButton iconButton)
            {
                iconButton.NormalBackgroundColor = this.PasswordDialogSettings.CloseButtonBackgroundColor;
                iconButton.HoverBackgroundColor = this.PasswordDialogSettings.CloseButtonHoverBackgroundColor;
                iconButton.PressedBackgroundColor = this.PasswordDialogSettings.CloseButtonPressedBackgroundColor;
                iconButton.NormalBorderColor = this.PasswordDialogSettings.CloseButtonIconBorderColor;
                iconButton.HoverBorderColor = this.PasswordDialogSettings.CloseButtonHoverIconBorderColor;
                iconButton.PressedBorderColor = this.PasswordDialogSettings.CloseButtonPressedIconBorderColor;
                iconButton.NormalBorderThickness = this.PasswordDialogSettings.CloseButtonIconBorderThickness;
                iconButton.HoverBorderThickness = this.PasswordDialogSettings.CloseButtonHoverIconBorderThickness;
                iconButton.PressedBorderThickness = this.PasswordDialogSettings.CloseButtonPressedIconBorderThickness;
                iconButton.NormalTextColor = this.PasswordDialogSettings.CloseButtonIconForegroundColor;
                iconButton.HoverTextColor = this.PasswordDialogSettings.CloseButtonHoverIconForegroundColor;
                iconButton.PressedTextColor = this.PasswordDialogSettings.CloseButtonPressedIconForegroundColor;
                iconButton.NormalFontSize = this.PasswordDialogSettings.CloseButtonFontSize;
            }

            // These values override the outline and stroke settings fixed in CreatePasswordBox.
            this.PasswordBox.OutlineCornerRadius = this.PasswordDialogSettings.PasswordEntryOutlineCornerRadius;
            this.PasswordBox.ContainerBackground = this.PasswordDialogSettings.PasswordEntryContainerBackground;
            this.PasswordBox.Stroke = this.PasswordDialogSettings.PasswordEntryStroke;
            this.PasswordBox.UnfocusedStrokeThickness = this.PasswordDialogSettings.PasswordEntryUnFocusedStrokeThickness;
            this.PasswordBox.FocusedStrokeThickness = this.PasswordDialogSettings.PasswordEntryFocusedStrokeThickness;
            // A new LabelStyle is built on each call, so later changes to the error colour or size
            // in the settings take effect when this method runs again.
            this.PasswordBox.ErrorLabelStyle = new LabelStyle { TextColor = this.PasswordDialogSettings.PasswordEntryErrorTextColor, FontSize = this.PasswordDialogSettings.PasswordEntryErrorTextFontSize };
            // This replaces the hard-coded entry text colour set in CreatePasswordBox.
            this.PasswordEntry.TextColor = this.PasswordDialogSettings.PasswordEntryTextColor;

            this.TitleLabel.FontSize = PasswordDialogSettings.DialogTitleFontSize;
            this.TitleLabel.TextColor = PasswordDialogSettings.DialogTitleTextColor;
            this.description.FontSize = PasswordDialogSettings.DialogDescriptionFontSize;
            this.description.TextColor = PasswordDialogSettings.DialogDescriptionTextColor;
            this.Dialog.BackgroundColor = PasswordDialogSettings.DialogBackgroundColor;
            // Corner radius is applied only when the border shape is a RoundRectangle.
            if (this.BackgroundContent.StrokeShape is RoundRectangle shape)
                shape.CornerRadius = PasswordDialogSettings.DialogCornerRadius;
            this.BackgroundContent.BackgroundColor = PasswordDialogSettings.DialogBorderColor;
            this.BackgroundContent.StrokeThickness = PasswordDialogSettings.DialogBorderThickness;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PasswordDialog" /> class.
        /// </summary>
        internal PasswordDialog()
        {
            // The title comes from the localized resources; the body and footer are built next,
            // which assigns every control field this class uses.
            Title = SfPdfViewerResources.GetLocalizedString("EnterPassword");

            AddBody(CreateBody());

            // With bottomPadding at zero, the footer margin below works out to Thickness(0, 0, 0,
            // 0).
            double bottomPadding = 0;

            AddFooterOptions(CreateOptions(), new Thickness(0d, bottomPadding, 0d, 0));
        }

        /// <summary>
        /// Creates body section in password dialog.
        /// </summary>
        private VerticalStackLayout CreateBody()
        {
            // Body
            var body = new VerticalStackLayout()
            {
                Padding = 0,
                Spacing = 5
            };

            // Body Description
            body.Children.Add(CreateDescription());

            // Password box
            body.Children.Add(CreatePasswordBox());

            // The description sits above the password box, with 5 units of spacing between them.
            return body;
        }

        /// <summary>
        /// Focuses the password box when the dialog is added to a parent.
        /// </summary>
        protected override void OnParentChanged()
        {
            // Focus is requested only when the dialog gains a parent; removal, which sets Parent
            // to null, does nothing here.
            base.OnParentChanged();
            if (Parent != null)
                PasswordBox?.Focus();
        }

        /// <summary>
        /// Creates password dialog description.
        /// </summary>
        private Label CreateDescription()
        {
            // The hard-coded size and colour are defaults until ApplyStyleForButtons replaces
            // them. Width is capped at 312, the same width as the password box.
            description = new Label()
            {
                Text = SfPdfViewerResources.GetLocalizedString("RequestPassword"),
                MaximumWidthRequest = 312,
                LineHeight = 1.25,
                FontSize = 14,
                TextColor = Color.FromRgba("#49454F"),
                LineBreakMode = Microsoft.Maui.LineBreakMode.WordWrap
            };            
            description.SetAccessibility("", "");
            return description;
        }

        /// <summary>
        /// Creates password textbox, in which password is entered.
        /// </summary>
        private SfTextInputLayout CreatePasswordBox()
        {
            // Text prediction is turned off on the entry.
            PasswordEntry = new CustomizedEntry()
            {
                TextColor = Color.FromArgb("#49454F"),
                IsTextPredictionEnabled = false
            };
            // TextChanged keeps m_password and the OK button state in step with the entry, and
            // Completed sends the password without the OK button.
            this.PasswordEntry.TextChanged += PasswordEntry_TextChanged;
            this.PasswordEntry.Completed += PasswordEntryCompleted;

            // English fallback for the error text: if the localized "PasswordErrorHint" lookup
            // returns null or an empty string, this default is kept; otherwise the localized text
            // replaces it.
            var hint = "Check your password";
            var localizedHint = SfPdfViewerResources.GetLocalizedString("PasswordErrorHint");
            if (!String.IsNullOrEmpty(localizedHint))
            {
                hint = localizedHint;
            }

            // Outlined container 312 wide with the hint hidden and a toggle to show or hide the
            // typed password. ErrorText appears only while HasError is true.
            PasswordBox = new SfTextInputLayout()
            {
                ErrorText = hint,
                ContainerType = ContainerType.Outlined,
                FocusedStrokeThickness = 1,
                Content = this.PasswordEntry,
                WidthRequest = 312,
                ShowHint = false,
                EnablePasswordVisibilityToggle = true
            };

            // Builds a CommonStates group whose Normal, Focused and Error states each set only the
            // outline stroke colour.
            var visualStateGroups = new VisualStateGroupList();

            var commonStates = new VisualStateGroup
            {
                Name = "CommonStates"
            };
            var normalState = new VisualState
            {
                Name = "Normal"
            };
            var normalStateSetter = new Setter
            {
                Property = SfTextInputLayout.StrokeProperty,
                Value = Color.FromArgb("#79747E")
            };

            normalState.Setters.Add(normalStateSetter);

            var focusedState = new VisualState
            {
                Name = "Focused"
            };
            var focusedStateSetter = new Setter
            {
                Property = SfTextInputLayout.StrokeProperty,
                Value = Color.FromArgb("#6750A4")
            };

            focusedState.Setters.Add(focusedStateSetter);

            var errorState = new VisualState
            {
                Name = "Error"
            };
            var errorStateSetter = new Setter
            {
                Property = SfTextInputLayout.StrokeProperty,
                Value = Color.FromArgb("#B3261E")
            };

            errorState.Setters.Add(errorStateSetter);

            commonStates.States.Add(normalState);
            commonStates.States.Add(focusedState);
            commonStates.States.Add(errorState);

            visualStateGroups.Add(commonStates);

            var visualStatesSetter = new Setter
            {
                Property = VisualStateManager.VisualStateGroupsProperty,
                Value = visualStateGroups
            };

            // The style targets SfTextInputLayout and carries only the visual-state groups.
            var textInputLayoutStyle = new Style(typeof(SfTextInputLayout));
            textInputLayoutStyle.Setters.Add(visualStatesSetter);

            var layoutResource = new ResourceDictionary
            {
                textInputLayoutStyle
            };

            // A keyless style in a ResourceDictionary acts as the implicit style for
            // SfTextInputLayout inside this dialog. Assigning Resources replaces any dictionary
            // the dialog already had.
            this.Resources = layoutResource;

            // The same style is also set directly on this box.
            PasswordBox.Style = textInputLayoutStyle;

            var topPadding = 16d; // 16
            var currentPadding = PasswordBox.InputViewPadding;
            // Left and right padding are kept and top and bottom are forced to 16. For example, a
            // current padding of (12, 8, 12, 8) becomes (12, 16, 12, 16).
            PasswordBox.InputViewPadding = new Thickness(currentPadding.Left, topPadding, currentPadding.Right, topPadding);

            PasswordEntry.SetAccessibility("","Enter password here");
            return PasswordBox;
        }
   
        /// <summary>
        /// Occurs when the password entry is completed.
        /// </summary>
        private void PasswordEntryCompleted(object? sender, EventArgs e)
        {
            // Completing the entry follows the same path as pressing OK.
            ExecuteOkCommand();
        }

        /// <summary>
        /// Occurs when the password entry text changed.
        /// </summary>
        private void PasswordEntry_TextChanged(object? sender, TextChangedEventArgs e)
        {
            // The stored password always mirrors the latest entry text. The error flag is cleared
            // on the first edit after a failed attempt.
            m_password = e.NewTextValue;
            if (this.PasswordBox != null && this.PasswordBox.HasError)
                this.PasswordBox.HasError = false;
            // ChangeCanExecute makes the bound OK button query the predicate again. Typing "a"
            // gives a length of 1 and enables OK, and deleting it back to "" disables OK.
            this.OKCommand?.ChangeCanExecute();
        }
        /// <summary>
        /// These fields are all assigned while the constructor runs, through CreateOptions,
        /// CreateDescription and CreatePasswordBox.
        /// </summary>
        Microsoft.Maui.Controls.Button okButton;
        Microsoft.Maui.Controls.Button cancelButton;
        CustomizedEntry PasswordEntry;
        Label description;
        SfTextInputLayout PasswordBox;

        /// <summary>
        /// Creates footer section in password dialog.
        /// </summary>
        private List<Microsoft.Maui.Controls.Button> CreateOptions()
        {
            // CancelButton.
            cancelButton = CreateTextButton(SfPdfViewerResources.GetLocalizedString("Cancel"));
            // Cancel closes through the same base methods as the close handler in MessageDialog.
            cancelButton.Clicked += CancelButton_Clicked;

            // OkButton.
            this.okButton = CreateTextButton(SfPdfViewerResources.GetLocalizedString("Ok"));
            // The predicate enables OK only while the entry exists and holds at least one
            // character. Binding a Command lets the button's enabled state follow this check.
            this.OKCommand = new Microsoft.Maui.Controls.Command(this.ExecuteOkCommand, () => this.PasswordEntry != null && this.PasswordEntry.Text != null && this.PasswordEntry.Text.Length > 0);
            okButton.Command = this.OKCommand;

            // The list order puts Cancel first and OK second in the footer.
            var buttons = new List<Microsoft.Maui.Controls.Button>() { cancelButton, okButton };
            return buttons;
        }

        /// <summary>
        /// Executes after the ok button is clicked.
        /// </summary>
        private void ExecuteOkCommand()
        {
            // The keyboard is hidden before the event is raised. The dialog stays open, and
            // deciding what happens next is left to PasswordSubmitted subscribers, who read
            // Password.
            this.PasswordEntry?.HideKeyboard();

            // Invoke or trigger PasswordSubmitted event
            PasswordSubmitted?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Triggers when the CancelButton is clicked.
        /// </summary>
        void CancelButton_Clicked(object sender, EventArgs e)
        {
            // The clicked button goes to ResetButtonStyleOnClose before the dialog closes.
            ResetButtonStyleOnClose(sender);
            this.Close();
        }

        /// <summary>
        /// Exposed so callers can re-evaluate the OK button; TextChanged calls ChangeCanExecute on
        /// it after every edit.
        /// </summary>
        internal Command OKCommand;

        /// <summary>
        /// Reset the entry text.
        /// </summary>
        internal void Reset()
        {
            // The stored password is cleared directly as well as through the entry. Setting the
            // entry Text to "" also raises TextChanged, which clears the error flag and disables
            // OK.
            m_password = "";
            if (this.PasswordEntry != null)
            {
                this.PasswordEntry.Text = "";
                this.PasswordEntry.HideKeyboard();
            }
        }
       
        /// <summary>
        /// Reset the password dialog box when closed.
        /// </summary>
        protected override void OnClose()
        {
            // Reset runs before base.OnClose so a reopened dialog starts with an empty entry and a
            // disabled OK button.
            Reset();
            base.OnClose();
        }
    }
}
