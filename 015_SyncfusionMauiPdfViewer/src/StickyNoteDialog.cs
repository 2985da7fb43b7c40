/*
 * Builds a sticky-note editing panel as a ContentView: a root Grid whose 64-unit row 0 holds a
 * header with a Close icon button and an Insert text button, and whose 124-unit row 1 holds a
 * filled text input layout around a single entry. The constructor builds the whole tree once, so
 * the many bindable style properties are read into the buttons and the entry at that moment.
 * SetAnnotationAndStickyText loads an annotation's text and a lightened tint of its color, and
 * typing keeps a cached copy of the text while re-checking whether Insert may run. Insert writes
 * the cached text onto the annotation and raises StickNoteTextSubmitted, while Close clears the
 * entry and raises CloseRequested; the dialog never removes itself from its parent, so its host
 * reacts to these events.
 */
using Microsoft.Maui.Controls.Shapes;

namespace Syncfusion.Maui.PdfViewer
{
    /// <summary>
    /// Holds its state in plain fields that are mirrored into child controls, plus TwoWay bindable
    /// properties for styling; because the children are created during construction, setters that
    /// push values into controls check them for null first.
    /// </summary>
    internal class StickyNoteDialog : ContentView
    {
        #region BindableProperty

        /// <summary>
        /// Default tint for the top panel; SetAnnotationAndStickyText replaces it with the
        /// annotation color lightened by a factor of 0.85.
        /// </summary>
        private static readonly BindableProperty DialogAnnotationTextEditTopPanelBackgroundColorProperty =
             BindableProperty.Create("DialogTopPanelBackgroundColor", typeof(Color), typeof(StickyNoteDialog), Color.FromArgb("#F3EDF7"), BindingMode.TwoWay);

        /// <summary>
        /// Has no default, so the getter returns null until SetAnnotationAndStickyText or another
        /// caller sets it; nothing in the constructor reads this value.
        /// </summary>
        private static readonly BindableProperty DialogAnnotationTextEditBackgroundColorProperty =
             BindableProperty.Create(nameof(DialogAnnotationTextEditBackgroundColor), typeof(Color), typeof(StickyNoteDialog), null, BindingMode.TwoWay);

        /// <summary>
        /// Text and placeholder colors are read once, in CreateStickyNoteBox during construction,
        /// and copied onto the entry; setting them afterwards does not restyle that entry through
        /// this class.
        /// </summary>
        private static readonly BindableProperty DialogAnnotationTextEditTextColorProperty =
             BindableProperty.Create(nameof(DialogAnnotationTextEditTextColor), typeof(Color), typeof(StickyNoteDialog), Color.FromArgb("#000000"), BindingMode.TwoWay);

        private static readonly BindableProperty DialogAnnotationTextEditPlaceHolderColorProperty =
             BindableProperty.Create(nameof(DialogAnnotationTextEditPlaceHolderColor), typeof(Color), typeof(StickyNoteDialog), Color.FromArgb("#49454F"), BindingMode.TwoWay);

        #region Save button bindable properties

        /// <summary>
        /// Save button styles come in normal, hover, pressed and disabled sets; all four text color
        /// states share one default, so the label keeps the same color across states unless these
        /// are changed.
        /// </summary>
        private static readonly BindableProperty SaveButtonTextColorProperty =
            BindableProperty.Create(nameof(SaveButtonTextColor), typeof(Color), typeof(StickyNoteDialog), Color.FromRgb(0x67, 0x50, 0xA4), BindingMode.TwoWay);
        
        private static readonly BindableProperty SaveButtonHoverTextColorProperty =
            BindableProperty.Create(nameof(SaveButtonHoverTextColor), typeof(Color), typeof(StickyNoteDialog), Color.FromRgb(0x67, 0x50, 0xA4), BindingMode.TwoWay);

        private static readonly BindableProperty SaveButtonPressedTextColorProperty =
            BindableProperty.Create(nameof(SaveButtonPressedTextColor), typeof(Color), typeof(StickyNoteDialog), Color.FromRgb(0x67, 0x50, 0xA4), BindingMode.TwoWay);

        private static readonly BindableProperty SaveButtonDisabledTextColorProperty =
            BindableProperty.Create(nameof(SaveButtonDisabledTextColor), typeof(Color), typeof(StickyNoteDialog), Color.FromRgb(0x67, 0x50, 0xA4), BindingMode.TwoWay);
        
        /// <summary>
        /// Border colors default to transparent and the thicknesses below default to 0, so by
        /// default the save button shows no outline in any state.
        /// </summary>
        private static readonly BindableProperty SaveButtonBorderColorProperty =
            BindableProperty.Create(nameof(SaveButtonBorderColor), typeof(Color), typeof(StickyNoteDialog), Colors.Transparent, BindingMode.TwoWay);

        private static readonly BindableProperty SaveButtonHoverBorderColorProperty =
            BindableProperty.Create("SaveButtonHoverBorder", typeof(Color), typeof(StickyNoteDialog), Colors.Transparent, BindingMode.TwoWay);

        private static readonly BindableProperty SaveButtonPressedBorderColorProperty =
            BindableProperty.Create(nameof(SaveButtonPressedBorderColor), typeof(Color), typeof(StickyNoteDialog), Colors.Transparent, BindingMode.TwoWay);

        private static readonly BindableProperty SaveButtonDisabledBorderColorProperty =
            BindableProperty.Create(nameof(SaveButtonDisabledBorderColor), typeof(Color), typeof(StickyNoteDialog), Colors.Transparent, BindingMode.TwoWay);

        private static readonly BindableProperty SaveButtonBorderThicknessProperty =
            BindableProperty.Create(nameof(SaveButtonBorderThickness), typeof(double), typeof(StickyNoteDialog), 0.0, BindingMode.TwoWay);

        private static readonly BindableProperty SaveButtonHoverBorderThicknessProperty =
            BindableProperty.Create(nameof(SaveButtonHoverBorderThickness), typeof(double), typeof(StickyNoteDialog), 0.0, BindingMode.TwoWay);

        private static readonly BindableProperty SaveButtonPressedBorderThicknessProperty =
            BindableProperty.Create(nameof(SaveButtonPressedBorderThickness), typeof(double), typeof(StickyNoteDialog), 0.0, BindingMode.TwoWay);

        private static readonly BindableProperty SaveButtonDisabledBorderThicknessProperty =
            BindableProperty.Create(nameof(SaveButtonDisabledBorderThickness), typeof(double), typeof(StickyNoteDialog), 0.0, BindingMode.TwoWay);

        private static readonly BindableProperty SaveButtonBackgroundColorProperty =
            BindableProperty.Create(nameof(SaveButtonBackgroundColor), typeof(Color), typeof(StickyNoteDialog), Colors.Transparent, BindingMode.TwoWay);
        
        /// <summary>
        /// Hover and pressed backgrounds use the same RGB with alpha bytes 0x14 (20) and 0x1F (31)
        /// out of 255, about 8% and 12% opacity; the close and edit buttons below use the same
        /// values written in decimal.
        /// </summary>
        private static readonly BindableProperty SaveButtonHoverBackgroundColorProperty =
            BindableProperty.Create(nameof(SaveButtonHoverBackgroundColor), typeof(Color), typeof(StickyNoteDialog), Color.FromRgba(0x49, 0x45, 0x4F, 0x14), BindingMode.TwoWay);

        private static readonly BindableProperty SaveButtonPressedBackgroundColorProperty =
            BindableProperty.Create(nameof(SaveButtonPressedBackgroundColor), typeof(Color), typeof(StickyNoteDialog), Color.FromRgba(0x49, 0x45, 0x4F, 0x1F), BindingMode.TwoWay);

        private static readonly BindableProperty SaveButtonDisabledBackgroundColorProperty =
            BindableProperty.Create(nameof(SaveButtonDisabledBackgroundColor), typeof(Color), typeof(StickyNoteDialog), Colors.Transparent, BindingMode.TwoWay);

        /// <summary>
        /// Copied into the save button's NormalFontSize by CreateHeader when the dialog is built.
        /// </summary>
        private static readonly BindableProperty SaveButtonFontSizeProperty =
            BindableProperty.Create(nameof(SaveButtonFontSize), typeof(double), typeof(StickyNoteDialog), 14.0, BindingMode.TwoWay);

        private static readonly BindableProperty SaveButtonCornerRadiusProperty =
           BindableProperty.Create(nameof(SaveButtonCornerRadius), typeof(double), typeof(StickyNoteDialog), 20.0, BindingMode.TwoWay);
        
        #endregion

        #region Close button bindable properties

        /// <summary>
        /// Close button styles have normal, hover and pressed sets only; CreateHeader copies each
        /// of them onto the MaterialIconButton at construction.
        /// </summary>
        private static readonly BindableProperty CloseButtonIconBorderColorProperty =
            BindableProperty.Create(nameof(CloseButtonIconBorderColor), typeof(Color), typeof(StickyNoteDialog), Colors.Transparent, BindingMode.TwoWay);

        private static readonly BindableProperty CloseButtonHoverIconBorderColorProperty =
            BindableProperty.Create("CloseButtonHoverIconBorder", typeof(Color), typeof(StickyNoteDialog), Colors.Transparent, BindingMode.TwoWay);

        private static readonly BindableProperty CloseButtonPressedIconBorderColorProperty =
            BindableProperty.Create(nameof(CloseButtonPressedIconBorderColor), typeof(Color), typeof(StickyNoteDialog), Colors.Transparent, BindingMode.TwoWay);

        private static readonly BindableProperty CloseButtonIconBorderThicknessProperty =
            BindableProperty.Create(nameof(CloseButtonIconBorderThickness), typeof(double), typeof(StickyNoteDialog), 0.0, BindingMode.TwoWay);

        private static readonly BindableProperty CloseButtonHoverIconBorderThicknessProperty =
            BindableProperty.Create(nameof(CloseButtonHoverIconBorderThickness), typeof(double), typeof(StickyNoteDialog), 0.0, BindingMode.TwoWay);

        private static readonly BindableProperty CloseButtonPressedIconBorderThicknessProperty =
            BindableProperty.Create(nameof(CloseButtonPressedIconBorderThickness), typeof(double), typeof(StickyNoteDialog), 0.0, BindingMode.TwoWay);

        private static readonly BindableProperty CloseButtonBackgroundColorProperty =
            BindableProperty.Create(nameof(CloseButtonBackgroundColor), typeof(Color), typeof(StickyNoteDialog), Colors.Transparent, BindingMode.TwoWay);
        
        private static readonly BindableProperty CloseButtonHoverBackgroundColorProperty =
            BindableProperty.Create(nameof(CloseButtonHoverBackgroundColor), typeof(Color), typeof(StickyNoteDialog), Color.FromRgba(73, 69, 79, 20), BindingMode.TwoWay);

        private static readonly BindableProperty CloseButtonPressedBackgroundColorProperty =
            BindableProperty.Create(nameof(CloseButtonPressedBackgroundColor), typeof(Color), typeof(StickyNoteDialog), Color.FromRgba(73, 69, 79, 31), BindingMode.TwoWay);

        /// <summary>
        /// Default 24 goes into NormalFontSize in CreateHeader, while CreateCloseButton sets the
        /// Button's own FontSize to 20; which one is shown depends on how MaterialIconButton
        /// applies NormalFontSize.
        /// </summary>
        private static readonly BindableProperty CloseButtonFontSizeProperty =
            BindableProperty.Create(nameof(CloseButtonFontSize), typeof(double), typeof(StickyNoteDialog), 24.0, BindingMode.TwoWay);

        private static readonly BindableProperty CloseButtonIconForegroundColorProperty =
            BindableProperty.Create(nameof(CloseButtonIconForegroundColor), typeof(Color), typeof(StickyNoteDialog), Color.FromArgb("#49454F"), BindingMode.TwoWay);

        private static readonly BindableProperty CloseButtonHoverIconForegroundColorProperty =
            BindableProperty.Create(nameof(CloseButtonHoverIconForegroundColor), typeof(Color), typeof(StickyNoteDialog), Color.FromArgb("#49454F"), BindingMode.TwoWay);

        private static readonly BindableProperty CloseButtonPressedIconForegroundColorProperty =
            BindableProperty.Create(nameof(CloseButtonPressedIconForegroundColor), typeof(Color), typeof(StickyNoteDialog), Color.FromArgb("#49454F"), BindingMode.TwoWay);

        #endregion

        #region Edit button bindable properties

        /// <summary>
        /// Edit button styles repeat the close button set, with the same defaults for borders,
        /// backgrounds, font size and icon colors.
        /// </summary>
        private static readonly BindableProperty EditButtonIconBorderColorProperty =
            BindableProperty.Create(nameof(EditButtonIconBorderColor), typeof(Color), typeof(StickyNoteDialog), Colors.Transparent, BindingMode.TwoWay);

        private static readonly BindableProperty EditButtonHoverIconBorderColorProperty =
            BindableProperty.Create("EditButtonHoverIconBorder", typeof(Color), typeof(StickyNoteDialog), Colors.Transparent, BindingMode.TwoWay);

        private static readonly BindableProperty EditButtonPressedIconBorderColorProperty =
            BindableProperty.Create(nameof(EditButtonPressedIconBorderColor), typeof(Color), typeof(StickyNoteDialog), Colors.Transparent, BindingMode.TwoWay);

        private static readonly BindableProperty EditButtonIconBorderThicknessProperty =
            BindableProperty.Create(nameof(EditButtonIconBorderThickness), typeof(double), typeof(StickyNoteDialog), 0.0, BindingMode.TwoWay);

        private static readonly BindableProperty EditButtonHoverIconBorderThicknessProperty =
            BindableProperty.Create(nameof(EditButtonHoverIconBorderThickness), typeof(double), typeof(StickyNoteDialog), 0.0, BindingMode.TwoWay);

        private static readonly BindableProperty EditButtonPressedIconBorderThicknessProperty =
            BindableProperty.Create(nameof(EditButtonPressedIconBorderThickness), typeof(double), typeof(StickyNoteDialog), 0.0, BindingMode.TwoWay);

        private static readonly BindableProperty EditButtonBackgroundColorProperty =
            BindableProperty.Create(nameof(EditButtonBackgroundColor), typeof(Color), typeof(StickyNoteDialog), Colors.Transparent, BindingMode.TwoWay);

        private static readonly BindableProperty EditButtonHoverBackgroundColorProperty =
            BindableProperty.Create(nameof(EditButtonHoverBackgroundColor), typeof(Color), typeof(StickyNoteDialog), Color.FromRgba(73, 69, 79, 20), BindingMode.TwoWay);

        private static readonly BindableProperty EditButtonPressedBackgroundColorProperty =
            BindableProperty.Create(nameof(EditButtonPressedBackgroundColor), typeof(Color), typeof(StickyNoteDialog), Color.FromRgba(73, 69, 79, 31), BindingMode.TwoWay);

        private static readonly BindableProperty EditButtonFontSizeProperty =
            BindableProperty.Create(nameof(EditButtonFontSize), typeof(double), typeof(StickyNoteDialog), 24.0, BindingMode.TwoWay);

        private static readonly BindableProperty EditButtonIconForegroundColorProperty =
            BindableProperty.Create(nameof(EditButtonIconForegroundColor), typeof(Color), typeof(StickyNoteDialog), Color.FromArgb("#49454F"), BindingMode.TwoWay);

        private static readonly BindableProperty EditButtonHoverIconForegroundColorProperty =
            BindableProperty.Create(nameof(EditButtonHoverIconForegroundColor), typeof(Color), typeof(StickyNoteDialog), Color.FromArgb("#49454F"), BindingMode.TwoWay);

        private static readonly BindableProperty EditButtonPressedIconForegroundColorProperty =
            BindableProperty.Create(nameof(EditButtonPressedIconForegroundColor), typeof(Color), typeof(StickyNoteDialog), Color.FromArgb("#49454F"), BindingMode.TwoWay);

        #endregion
      
        /// <summary>
        /// Gets a value whether the stickynote dialog is added or not.
        /// </summary>
        internal bool IsOpen => Parent != null;

        /// <summary>
        /// Gets or sets the background color of the dialog's top panel while editing.
        /// </summary>
        internal Color DialogAnnotationTextEditTopPanelBackgroundColor
        {
            // Each wrapper reads and writes the bindable store, so a value set through a binding
            // and one set through this property are the same value.
            get => (Color)GetValue(DialogAnnotationTextEditTopPanelBackgroundColorProperty);
            set => SetValue(DialogAnnotationTextEditTopPanelBackgroundColorProperty, value);
        }

        /// <summary>
        /// Gets or sets the background color of the dialog's edit content while editing.
        /// </summary>
        internal Color DialogAnnotationTextEditBackgroundColor
        {
            get => (Color)GetValue(DialogAnnotationTextEditBackgroundColorProperty);
            set => SetValue(DialogAnnotationTextEditBackgroundColorProperty, value);
        }

        /// <summary>
        /// Gets or sets the color of the dialog's edit content while editing.
        /// </summary>
        internal Color DialogAnnotationTextEditTextColor
        {
            get => (Color)GetValue(DialogAnnotationTextEditTextColorProperty);
            set => SetValue(DialogAnnotationTextEditTextColorProperty, value);
        }

        /// <summary>
        /// Gets or sets the color of the dialog's edit placeholder content while editing.
        /// </summary>
        internal Color DialogAnnotationTextEditPlaceHolderColor
        {
            get => (Color)GetValue(DialogAnnotationTextEditPlaceHolderColorProperty);
            set => SetValue(DialogAnnotationTextEditPlaceHolderColorProperty, value);
        }

        /// <summary>
        /// Gets or sets the color of the dialog's save button content.
        /// </summary>
        internal Color SaveButtonTextColor
        {
            get => (Color)GetValue(SaveButtonTextColorProperty);
            set => SetValue(SaveButtonTextColorProperty, value);
        }
        
        /// <summary>
        /// Gets or sets the color of the save button text when its state is hover.
        /// </summary>
        internal Color SaveButtonHoverTextColor
        {
            get => (Color)GetValue(SaveButtonHoverTextColorProperty);
            set => SetValue(SaveButtonHoverTextColorProperty, value);
        }

        /// <summary>
        /// Gets or sets the color of the save text color when its state is pressed.
        /// </summary>
        internal Color SaveButtonPressedTextColor
        {
            get => (Color)GetValue(SaveButtonPressedTextColorProperty);
            set => SetValue(SaveButtonPressedTextColorProperty, value);
        }

        /// <summary>
        /// Gets or sets the color of the save text color when its state is disabled.
        /// </summary>
        internal Color SaveButtonDisabledTextColor
        {
            get => (Color)GetValue(SaveButtonDisabledTextColorProperty);
            set => SetValue(SaveButtonDisabledTextColorProperty, value);
        }

        /// <summary>
        /// Gets or sets the color of the save button outline.
        /// </summary>
        internal Color SaveButtonBorderColor
        {
            get => (Color)GetValue(SaveButtonBorderColorProperty);
            set => SetValue(SaveButtonBorderColorProperty, value);
        }

        /// <summary>
        /// Gets or sets the save button border color when the state is set to hover.
        /// </summary>
        internal Color SaveButtonHoverBorderColor
        {
            get => (Color)GetValue(SaveButtonHoverBorderColorProperty);
            set => SetValue(SaveButtonHoverBorderColorProperty, value);
        }
        
        /// <summary>
        /// Gets or sets the save button border color when the state is set to pressed.
        /// </summary>
        internal Color SaveButtonPressedBorderColor
        {
            get => (Color)GetValue(SaveButtonPressedBorderColorProperty);
            set => SetValue(SaveButtonPressedBorderColorProperty, value);
        }

        /// <summary>
        /// Gets or sets the save button border color when the state is set to disabled.
        /// </summary>
        internal Color SaveButtonDisabledBorderColor
        {
            get => (Color)GetValue(SaveButtonDisabledBorderColorProperty);
            set => SetValue(SaveButtonDisabledBorderColorProperty, value);
        }

        /// <summary>
        /// Gets or sets the save button border thickness.
        /// </summary>
        internal double SaveButtonBorderThickness
        {
            get => (double)GetValue(SaveButtonBorderThicknessProperty);
            set => SetValue(SaveButtonBorderThicknessProperty, value);
        }

        /// <summary>
        /// Gets or sets the save button hover border thickness.
        /// </summary>
        internal double SaveButtonHoverBorderThickness
        {
            get => (double)GetValue(SaveButtonHoverBorderThicknessProperty);
            set => SetValue(SaveButtonHoverBorderThicknessProperty, value);
        }

        /// <summary>
        /// Gets or sets the save button pressed border thickness.
        /// </summary>
        internal double SaveButtonPressedBorderThickness
        {
            get => (double)GetValue(SaveButtonPressedBorderThicknessProperty);
            set => SetValue(SaveButtonPressedBorderThicknessProperty, value);
        }

        /// <summary>
        /// Gets or sets the save button disabled border thickness.
        /// </summary>
        internal double SaveButtonDisabledBorderThickness
        {
            get => (double)GetValue(SaveButtonDisabledBorderThicknessProperty);
            set => SetValue(SaveButtonDisabledBorderThicknessProperty, value);
        }

        /// <summary>
        /// Gets or sets the background color of the save button.
        /// </summary>
        internal Color SaveButtonBackgroundColor
        {
            get => (Color)GetValue(SaveButtonBackgroundColorProperty);
            set => SetValue(SaveButtonBackgroundColorProperty, value);
        }

        /// <summary>
        /// Gets or sets the save button hover background color.
        /// </summary>
        internal Color SaveButtonHoverBackgroundColor
        {
            get => (Color)GetValue(SaveButtonHoverBackgroundColorProperty);
            set => SetValue(SaveButtonHoverBackgroundColorProperty, value);
        }

        /// <summary>
        /// Gets or sets the save button pressed background color.
        /// </summary>
        internal Color SaveButtonPressedBackgroundColor
        {
            get => (Color)GetValue(SaveButtonPressedBackgroundColorProperty);
            set => SetValue(SaveButtonPressedBackgroundColorProperty, value);
        }

        /// <summary>
        /// Gets or sets the save button disabled background color.
        /// </summary>
        internal Color SaveButtonDisabledBackgroundColor
        {
            get => (Color)GetValue(SaveButtonDisabledBackgroundColorProperty);
            set => SetValue(SaveButtonDisabledBackgroundColorProperty, value);
        }

        /// <summary>
        /// Gets or sets the save button font size.
        /// </summary>
        internal double SaveButtonFontSize
        {
            get => (double)GetValue(SaveButtonFontSizeProperty);
            set => SetValue(SaveButtonFontSizeProperty, value);
        }

        /// <summary>
        /// Gets or sets the save button corner radius.
        /// </summary>
        internal double SaveButtonCornerRadius
        {
            get => (double)GetValue(SaveButtonCornerRadiusProperty);
            set => SetValue(SaveButtonCornerRadiusProperty, value);
        }

        /// <summary>
        /// Gets or sets the close button icon border color.
        /// </summary>
        internal Color CloseButtonIconBorderColor
        {
            get => (Color)GetValue(CloseButtonIconBorderColorProperty);
            set => SetValue(CloseButtonIconBorderColorProperty, value);
        }

        /// <summary>
        /// Gets or sets the close button icon border color when the state is hover.
        /// </summary>
        internal Color CloseButtonHoverIconBorderColor
        {
            get => (Color)GetValue(CloseButtonHoverIconBorderColorProperty);
            set => SetValue(CloseButtonHoverIconBorderColorProperty, value);
        }

        /// <summary>
        /// Gets or sets the close button icon border color when the state is pressed.
        /// </summary>
        internal Color CloseButtonPressedIconBorderColor
        {
            get => (Color)GetValue(CloseButtonPressedIconBorderColorProperty);
            set => SetValue(CloseButtonPressedIconBorderColorProperty, value);
        }

        /// <summary>
        /// Gets or sets the close button icon border thicknes.
        /// </summary>
        internal double CloseButtonIconBorderThickness
        {
            get => (double)GetValue(CloseButtonIconBorderThicknessProperty);
            set => SetValue(CloseButtonIconBorderThicknessProperty, value);
        }

        /// <summary>
        /// Gets or sets the close button icon border thickness when the state is hover.
        /// </summary>
        internal double CloseButtonHoverIconBorderThickness
        {
            get => (double)GetValue(CloseButtonHoverIconBorderThicknessProperty);
            set => SetValue(CloseButtonHoverIconBorderThicknessProperty, value);
        }

        /// <summary>
        /// Gets or sets the close button icon border thickness when the state is pressed.
        /// </summary>
        internal double CloseButtonPressedIconBorderThickness
        {
            get => (double)GetValue(CloseButtonPressedIconBorderThicknessProperty);
            set => SetValue(CloseButtonPressedIconBorderThicknessProperty, value);
        }

        /// <summary>
        /// Gets or sets the close button background color.
        /// </summary>
        internal Color CloseButtonBackgroundColor
        {
            get => (Color)GetValue(CloseButtonBackgroundColorProperty);
            set => SetValue(CloseButtonBackgroundColorProperty, value);
        }

        /// <summary>
        /// Gets or sets the close button background color when the state is hover.
        /// </summary>
        internal Color CloseButtonHoverBackgroundColor
        {
            get => (Color)GetValue(CloseButtonHoverBackgroundColorProperty);
            set => SetValue(CloseButtonHoverBackgroundColorProperty, value);
        }

        /// <summary>
        /// Gets or sets the close button background color when the state is pressed.
        /// </summary>
        internal Color CloseButtonPressedBackgroundColor
        {
            get => (Color)GetValue(CloseButtonPressedBackgroundColorProperty);
            set => SetValue(CloseButtonPressedBackgroundColorProperty, value);
        }

        /// <summary>
        /// Gets or sets the close button font size.
        /// </summary>
        internal double CloseButtonFontSize
        {
            get => (double)GetValue(CloseButtonFontSizeProperty);
            set => SetValue(CloseButtonFontSizeProperty, value);
        }

        /// <summary>
        /// Gets or sets the close button icon foreground color.
        /// </summary>
        internal Color CloseButtonIconForegroundColor
        {
            get => (Color)GetValue(CloseButtonIconForegroundColorProperty);
            set => SetValue(CloseButtonIconForegroundColorProperty, value);
        }

        /// <summary>
        /// Gets or sets the close button hover icon foreground color.
        /// </summary>
        internal Color CloseButtonHoverIconForegroundColor
        {
            get => (Color)GetValue(CloseButtonHoverIconForegroundColorProperty);
            set => SetValue(CloseButtonHoverIconForegroundColorProperty, value);
        }

        /// <summary>
        /// Gets or sets the close button pressed icon foreground color.
        /// </summary>
        internal Color CloseButtonPressedIconForegroundColor
        {
            get => (Color)GetValue(CloseButtonPressedIconForegroundColorProperty);
            set => SetValue(CloseButtonPressedIconForegroundColorProperty, value);
        }

        /// <summary>
        /// Gets or sets the edit button icon border color.
        /// </summary>
        internal Color EditButtonIconBorderColor
        {
            get => (Color)GetValue(EditButtonIconBorderColorProperty);
            set => SetValue(EditButtonIconBorderColorProperty, value);
        }

        /// <summary>
        /// Gets or sets the edit button icon border color when the state is hover.
        /// </summary>
        internal Color EditButtonHoverIconBorderColor
        {
            get => (Color)GetValue(EditButtonHoverIconBorderColorProperty);
            set => SetValue(EditButtonHoverIconBorderColorProperty, value);
        }

        /// <summary>
        /// Gets or sets the edit button icon border color when the state is pressed.
        /// </summary>
        internal Color EditButtonPressedIconBorderColor
        {
            get => (Color)GetValue(EditButtonPressedIconBorderColorProperty);
            set => SetValue(EditButtonPressedIconBorderColorProperty, value);
        }

        /// <summary>
        /// Gets or sets the edit button icon border thicknes.
        /// </summary>
        internal double EditButtonIconBorderThickness
        {
            get => (double)GetValue(EditButtonIconBorderThicknessProperty);
            set => SetValue(EditButtonIconBorderThicknessProperty, value);
        }

        /// <summary>
        /// Gets or sets the edit button icon border thickness when the state is hover.
        /// </summary>
        internal double EditButtonHoverIconBorderThickness
        {
            get => (double)GetValue(EditButtonHoverIconBorderThicknessProperty);
            set => SetValue(EditButtonHoverIconBorderThicknessProperty, value);
        }

        /// <summary>
        /// Gets or sets the edit button icon border thickness when the state is pressed.
        /// </summary>
        internal double EditButtonPressedIconBorderThickness
        {
            get => (double)GetValue(EditButtonPressedIconBorderThicknessProperty);
            set => SetValue(EditButtonPressedIconBorderThicknessProperty, value);
        }

        /// <summary>
        /// Gets or sets the edit button background color.
        /// </summary>
        internal Color EditButtonBackgroundColor
        {
            get => (Color)GetValue(EditButtonBackgroundColorProperty);
            set => SetValue(EditButtonBackgroundColorProperty, value);
        }

        /// <summary>
        /// Gets or sets the edit button background color when the state is hover.
        /// </summary>
        internal Color EditButtonHoverBackgroundColor
        {
            get => (Color)GetValue(EditButtonHoverBackgroundColorProperty);
            set => SetValue(EditButtonHoverBackgroundColorProperty, value);
        }

        /// <summary>
        /// Gets or sets the edit button background color when the state is pressed.
        /// </summary>
        internal Color EditButtonPressedBackgroundColor
        {
            get => (Color)GetValue(EditButtonPressedBackgroundColorProperty);
            set => SetValue(EditButtonPressedBackgroundColorProperty, value);
        }

        /// <summary>
        /// Gets or sets the edit button font size.
        /// </summary>
        internal double EditButtonFontSize
        {
            get => (double)GetValue(EditButtonFontSizeProperty);
            set => SetValue(EditButtonFontSizeProperty, value);
        }

        /// <summary>
        /// Gets or sets the edit button icon foreground color.
        /// </summary>
        internal Color EditButtonIconForegroundColor
        {
            get => (Color)GetValue(EditButtonIconForegroundColorProperty);
            set => SetValue(EditButtonIconForegroundColorProperty, value);
        }

        /// <summary>
        /// Gets or sets the edit button hover icon foreground color.
        /// </summary>
        internal Color EditButtonHoverIconForegroundColor
        {
            get => (Color)GetValue(EditButtonHoverIconForegroundColorProperty);
            set => SetValue(EditButtonHoverIconForegroundColorProperty, value);
        }

        /// <summary>
        /// Gets or sets the edit button pressed icon foreground color.
        /// </summary>
        internal Color EditButtonPressedIconForegroundColor
        {
            get => (Color)GetValue(EditButtonPressedIconForegroundColorProperty);
            set => SetValue(EditButtonPressedIconForegroundColorProperty, value);
        }
        #endregion

        /// <summary>
        /// Raised by OnClose after the entry has been cleared; the dialog stays attached, so the
        /// subscriber decides how to hide or remove it.
        /// </summary>
        internal event EventHandler<EventArgs>? CloseRequested;

        /// <summary>
        /// Cached note text, written by the StickNoteText setter and by every entry TextChanged,
        /// and read by ExecuteOkCommand when it writes back to the annotation.
        /// </summary>
        private string m_stickyNoteText = "";

        internal string StickNoteText
        {
            get { return m_stickyNoteText; }

            set
            {
                // When the new value differs from the entry's text, setting the entry's Text
                // raises TextChanged, which stores the same value in the cache again and
                // re-evaluates OKCommand, so a programmatic load also refreshes the Insert button
                // state.
                m_stickyNoteText = value;
                if (StickyNoteEditor != null)
                    StickyNoteEditor.Text = value;
                if (StickyNoteEntry != null)
                    StickyNoteEntry.Text = value;
            }
        }

        private string stickNoteDateTime = "";

        internal string StickNoteDateTime
        {
            get { return stickNoteDateTime; }

            set
            {
                // Pushed to DateAndTimeLabel only if a label is already assigned; a value stored
                // before the label is assigned is not copied onto it later.
                stickNoteDateTime = value;
                if(DateAndTimeLabel != null)
                    DateAndTimeLabel.Text = value;
            }
        }

        /// <summary>
        /// Neither label is created in this class; the author and date setters update them only
        /// when they are present.
        /// </summary>
        internal Label AuthorNameLabel { get; set; }
        internal Label DateAndTimeLabel { get; set; }

        private string stickNoteAuthorName = "";

        internal string StickNoteAuthorName
        {
            get { return stickNoteAuthorName; }

            set
            {
                // Same pattern as the date: the cache is always updated, and the label only when
                // it exists.
                stickNoteAuthorName = value;
                if (AuthorNameLabel != null)
                    AuthorNameLabel.Text = value;
            }
        }

        /// <summary>
        /// Note background used when the Grid and the Border are built; SetAnnotationAndStickyText
        /// replaces it with a tint of the annotation color.
        /// </summary>
        private Color m_normalBackgroundColor = Color.FromArgb("#FFEB33");

        internal Color NormalBackgroundColor
        {
            get
            {
                return m_normalBackgroundColor;
            }
            set
            {
                // The live Grid was created with the earlier value, so its background is updated
                // here as well.
                m_normalBackgroundColor = value;
                if (Dialog != null)
                    Dialog.BackgroundColor = value;
            }
        }

        private CornerRadius cornerRadius = new CornerRadius(8);

        /// <summary>
        /// CloseButton and SaveButton are assigned in CreateHeader during construction.
        /// </summary>
        internal Button CloseButton { get; set; }
        internal Button SaveButton { get; set; }
        internal Button EditButton { get; set; }

        /// <summary>
        /// Root Grid: row 0 is the 64-unit header, row 1 holds the body placed by AddBody.
        /// </summary>
        private Grid? Dialog;
        /// <summary>
        /// Annotation being edited; ExecuteOkCommand writes the cached text to it when it is set.
        /// </summary>
        internal StickyNoteAnnotation? StickyAnnotation;
        internal CustomizedEditor StickyNoteEditor { get; set; } = new CustomizedEditor();
        /// <summary>
        /// This initializer instance is replaced by CreateStickyNoteBox in the constructor, so the
        /// entry that is shown, sized and listened to is the one present after construction.
        /// </summary>
        internal CustomizedEntry StickyNoteEntry { get; set; } = new CustomizedEntry();
        /// <summary>
        /// Input layout wrapping the entry; OnParentChanged focuses it after the dialog is
        /// attached.
        /// </summary>
        private Core.SfTextInputLayout? StickyNoteBox;

        /// <summary>
        /// Raised after Insert copies the text to the annotation; the dialog stays open and keeps
        /// its text.
        /// </summary>
        internal event EventHandler<EventArgs>? StickNoteTextSubmitted;

        /// <summary>
        /// Steps run in order: CreateDialog makes the Grid with header row 0, row 1 is then added,
        /// the Grid becomes Content, and the body is placed into row 1; the body still appears
        /// because Content holds the same Grid instance.
        /// </summary>
        internal StickyNoteDialog()
        {
            CreateDialog();
            // Row 1 is fixed at 124, so the two rows request 188 units in total (64 + 124).
            Dialog?.AddRowDefinition(new RowDefinition() { Height = 124 });
            Content = Dialog;
            var view = CreateStickyNoteBox();
            AddBody(view);
        }

        /// <summary>
        /// Created in CreateSaveButton; its CanExecute only needs a non-null entry Text, so an
        /// empty string still lets Insert run.
        /// </summary>
        internal Command? OKCommand;

        /// <summary>
        /// A null view leaves row 1 unchanged; otherwise the current row-1 child is removed first,
        /// so two body views never share that row.
        /// </summary>
        private void AddBody(View? view)
        {
            if (view == null) return;
            if (Dialog != null)
            {
                RemoveChildAtRow(1);
                Grid.SetRow(view, 1);
                Dialog.Children.Add(view);
            }
        }

        /// <summary>
        /// Builds a Border with a RoundRectangle stroke shape around the Grid, filled with
        /// NormalBackgroundColor as it is at the time of the call.
        /// </summary>
        private Border CreateBackground()
        {
            var border = new Border()
            {
                BackgroundColor = NormalBackgroundColor,
                StrokeShape = new RoundRectangle()
            };

            border.Content = Dialog;
            return border;
        }

        /// <summary>
        /// Dialog is null until this runs, so it has to come before any code that adds rows or
        /// children to the Grid.
        /// </summary>
        private void CreateDialog()
        {
            Dialog = new Grid() { BackgroundColor = NormalBackgroundColor };
            // Row 0 is fixed at 64, matching the header's HeightRequest.
            Dialog?.RowDefinitions.Add(new RowDefinition() { Height = new GridLength(64.0) });
            Grid headerView = CreateHeader();
            Grid.SetRow(headerView, 0);
            Dialog?.Children.Add(headerView);
        }

        /// <summary>
        /// Copies the style properties into the buttons at the time of the call; later changes to
        /// those bindable properties are not pushed to the buttons by this class.
        /// </summary>
        internal Grid CreateHeader()
        {
            var headerLayout = new Grid();
            headerLayout.HeightRequest = 64;
            headerLayout.VerticalOptions = LayoutOptions.Start;
            // CreateCloseButton asks for End alignment, and this is overridden to Start, so Close
            // sits at the left and Save, which keeps End, sits at the right of the same cell.
            CloseButton = CreateCloseButton();
            CloseButton.Margin = new Thickness(6, 0, 0, 0);
            CloseButton.HorizontalOptions = LayoutOptions.Start;
            CloseButton.VerticalOptions = LayoutOptions.Center;
            // The handler first restores the button's visual state and then closes the dialog.
            CloseButton.Clicked += CloseButton_Clicked;

            // CreateCloseButton returns a MaterialIconButton, so this pattern matches and gives
            // typed access to the state-specific style setters.
            if (CloseButton as MaterialIconButton is MaterialIconButton icon)
            {
                icon.NormalBackgroundColor = CloseButtonBackgroundColor;
                icon.HoverBackgroundColor = CloseButtonHoverBackgroundColor;
                icon.PressedBackgroundColor = CloseButtonPressedBackgroundColor;
                icon.NormalBorderColor = CloseButtonIconBorderColor;
                icon.HoverBorderColor = CloseButtonHoverIconBorderColor;
                icon.PressedBorderColor = CloseButtonPressedIconBorderColor;
                icon.NormalBorderThickness = CloseButtonIconBorderThickness;
                icon.HoverBorderThickness = CloseButtonHoverIconBorderThickness;
                icon.PressedBorderThickness = CloseButtonPressedIconBorderThickness;
                icon.NormalTextColor = CloseButtonIconForegroundColor;
                icon.HoverTextColor = CloseButtonHoverIconForegroundColor;
                icon.PressedTextColor = CloseButtonPressedIconForegroundColor;
                icon.NormalFontSize = CloseButtonFontSize;
            }

            // SaveButton receives the normal, hover and pressed sets from the bindable properties
            // in the same way as the close button.
            SaveButton = CreateSaveButton();

            if (SaveButton as MaterialTextButton is MaterialTextButton textButton)
            {
                textButton.NormalBackgroundColor = SaveButtonBackgroundColor;
                textButton.HoverBackgroundColor = SaveButtonHoverBackgroundColor;
                textButton.PressedBackgroundColor = SaveButtonPressedBackgroundColor;
                textButton.NormalBorderColor = SaveButtonBorderColor;
                textButton.HoverBorderColor = SaveButtonHoverBorderColor;
                textButton.PressedBorderColor = SaveButtonPressedBorderColor;
                textButton.NormalBorderThickness = SaveButtonBorderThickness;
                textButton.HoverBorderThickness = SaveButtonHoverBorderThickness;
                textButton.PressedBorderThickness = SaveButtonPressedBorderThickness;
                textButton.NormalTextColor = SaveButtonTextColor;
                textButton.HoverTextColor = SaveButtonHoverTextColor;
                textButton.PressedTextColor = SaveButtonPressedTextColor;
                textButton.NormalFontSize = SaveButtonFontSize;
            }

            // A right margin of 6 mirrors the close button's left margin of 6.
            SaveButton.Margin = new Thickness(0, 0, 6, 0);
            SaveButton.VerticalOptions = LayoutOptions.Center;
            // The header Grid has no row or column definitions, so both buttons share one cell and
            // only their horizontal options keep them apart.
            headerLayout.Children.Add(SaveButton);
            headerLayout.Children.Add(CloseButton);
            return headerLayout;
        }

        /// <summary>
        /// The content is a single font glyph, so the accessible name Close is set for assistive
        /// tools.
        /// </summary>
        private Button CreateCloseButton()
        {
            var imageBtn = new MaterialIconButton
            {
                Text = "\U0000e70b",
                HorizontalOptions = LayoutOptions.End,
                FontSize = 20,
                TextColor = Color.FromArgb("#49454F")
            };
            imageBtn.SetAccessibility("Close", string.Empty, SemanticHeadingLevel.None);
            return imageBtn;
        }

        /// <summary>
        /// The Insert label comes from the localized resources, and the command created here is the
        /// one whose CanExecute enables or disables the button.
        /// </summary>
        private Button CreateSaveButton()
        {
            var textBtn = new MaterialTextButton
            {
                Text = SfPdfViewerResources.GetLocalizedString("Insert"),
                HorizontalOptions = LayoutOptions.End
            };
            // Each call replaces OKCommand, so ChangeCanExecute in StickyNoteEntry_TextChanged
            // reaches only the command bound to the most recent save button.
            OKCommand = new Command(ExecuteOkCommand, () => { return StickyNoteEntry != null && StickyNoteEntry.Text != null; });
            textBtn.Command = OKCommand;
            return textBtn;
        }

        /// <summary>
        /// When attached to a parent, waits 250 ms and then focuses the input layout; when detached
        /// (Parent null) it does nothing more than the base call. As async void, the base call
        /// finishes at once and the focus happens later.
        /// </summary>
        protected override async void OnParentChanged()
        {
            base.OnParentChanged();
            if (Parent != null)
            {
                await Task.Delay(250);
                StickyNoteBox?.Focus();
            }
        }

        /// <summary>
        /// On every size allocation, the entry's requested size is set to the whole dialog's width
        /// and height, not to the size of row 1.
        /// </summary>
        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);

            if (StickyNoteEntry != null)
            {
                StickyNoteEntry.WidthRequest = width;
                StickyNoteEntry.HeightRequest = height;
            }
        }

        /// <summary>
        /// Creates a fresh entry, styles it from the bindable properties, and wraps it in a filled
        /// SfTextInputLayout with a transparent container and stroke, so only the note background
        /// shows behind the text.
        /// </summary>
        private Core.SfTextInputLayout CreateStickyNoteBox()
        {
            StickyNoteEntry = new CustomizedEntry();
            StickyNoteEntry.Placeholder = SfPdfViewerResources.GetLocalizedString("StickyNoteEditorPlaceholder");
            StickyNoteEntry.PlaceholderColor = DialogAnnotationTextEditPlaceHolderColor;
            StickyNoteEntry.TextColor = DialogAnnotationTextEditTextColor;
            StickyNoteEntry.IsTextPredictionEnabled = false;
            // Subscribed on the new entry only; the instance from the property initializer never
            // gets this handler.
            StickyNoteEntry.TextChanged += StickyNoteEntry_TextChanged;

            // Runs only if the entry already has an EntryHandler at this point;
            // SetSingleLine(false) lets the native field wrap onto more than one line.
            if (StickyNoteEntry.Handler is Microsoft.Maui.Handlers.EntryHandler handler && handler != null)
            {
                handler.PlatformView.SetSingleLine(false);
            }

            StickyNoteBox = new Core.SfTextInputLayout
            {
                Padding = new Thickness(20, 0, 0, 0),
                Content = StickyNoteEntry,
                ContainerType = Core.ContainerType.Filled,
                ContainerBackground = Colors.Transparent,
                Stroke = Colors.Transparent,
                ShowHint = false,
            };
            // Zero stroke thickness in both focus states, together with the transparent Stroke,
            // keeps the input outline from showing.
            StickyNoteBox.FocusedStrokeThickness = 0;
            StickyNoteBox.UnfocusedStrokeThickness = 0;
            // Keeps the layout's left and right input padding and sets top and bottom to 16; for
            // example, a padding of (12, 8, 12, 8) becomes (12, 16, 12, 16).
            var height = 16;
            var padding = StickyNoteBox.InputViewPadding;
            StickyNoteBox.InputViewPadding = new Thickness(padding.Left, height, padding.Right, height);
            return StickyNoteBox;
        }

        /// <summary>
        /// Keeps the cache in step with typing without going through the StickNoteText setter,
        /// which would write the text back into the controls.
        /// </summary>
        private void StickyNoteEntry_TextChanged(object? sender, TextChangedEventArgs e)
        {
            m_stickyNoteText = e.NewTextValue;
            // Re-runs the CanExecute check, so the Insert button reflects whether the entry Text
            // is non-null.
            OKCommand?.ChangeCanExecute();
        }

        /// <summary>
        /// Hides the keyboard first, then stores the cached text on the annotation when there is
        /// one; the event fires even when no annotation is set.
        /// </summary>
        private void ExecuteOkCommand()
        {
            StickyNoteEntry?.HideKeyboard();
            if(StickyAnnotation != null)
                StickyAnnotation.Text = m_stickyNoteText;

            StickNoteTextSubmitted?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Switches from viewing to editing: it shows Save, hides Edit, enables the editor and
        /// focuses it, and skips each step whose control is null.
        /// </summary>
        private void ExecuteEditCommand()
        {
            if (SaveButton != null)
                SaveButton.IsVisible = true;
            if (EditButton != null)
                EditButton.IsVisible = false;
            if (StickyNoteEditor != null)
            {
                StickyNoteEditor.IsEnabled = true;
                StickyNoteEditor.Focus();
            }
        }

        /// <summary>
        /// The sender's style is reset first, then OnClose clears the text and raises
        /// CloseRequested.
        /// </summary>
        private void CloseButton_Clicked(object? sender, EventArgs e)
        {
            ResetButtonStyleOnClose(sender);
            OnClose();
        }

        /// <summary>
        /// The reset is applied only when the sender is a MaterialButton; any other sender is left
        /// as it is.
        /// </summary>
        private void ResetButtonStyleOnClose(object? button)
        {
            if (button != null && button is MaterialButton pdfViewerButton)
                pdfViewerButton.ResetStyleOnDisappearing();
        }

        /// <summary>
        /// Clearing the entry raises TextChanged, which empties the cached text and re-evaluates
        /// OKCommand; the editor's text and the annotation are left unchanged.
        /// </summary>
        internal void Reset()
        {
            if (StickyNoteEntry != null)
            {
                StickyNoteEntry.HideKeyboard();
                StickyNoteEntry.Text = string.Empty;
            }
        }

        /// <summary>
        /// Stores the annotation before loading its text; the three backgrounds get the same tint,
        /// but only NormalBackgroundColor also repaints the live Grid. For example, a channel of
        /// 0.2 is lightened to (1 - 0.2) * 0.85 + 0.2 = 0.88.
        /// </summary>
        internal void SetAnnotationAndStickyText(StickyNoteAnnotation annotation)
        {
            StickyAnnotation = annotation;
            StickNoteText = annotation.Text;
            NormalBackgroundColor = GetLightenColor(annotation.Color, 0.85f);
            DialogAnnotationTextEditTopPanelBackgroundColor = GetLightenColor(annotation.Color, 0.85f);
            DialogAnnotationTextEditBackgroundColor = GetLightenColor(annotation.Color, 0.85f);
        }

        /// <summary>
        /// A positive factor moves each RGB channel toward 1 by that fraction, a negative one
        /// scales each channel toward 0, and 0 returns the same channels; alpha is never changed.
        /// </summary>
        internal Color GetLightenColor(Color color, float lighteningFactor)
        {
            float red = (float)color.Red;
            float green = (float)color.Green;
            float blue = (float)color.Blue;

            // The factor is clamped to [-1, 1]; for example, 1.5 acts as 1 and gives pure white,
            // while -2 acts as -1 and gives black.
            if (lighteningFactor < -1)
                lighteningFactor = -1;
            else if (lighteningFactor > 1)
                lighteningFactor = 1;

            // Negative factor: -0.25 becomes 0.75, so a channel of 0.8 becomes 0.6.
            if (lighteningFactor < 0)
            {
                lighteningFactor = 1 + lighteningFactor;
                red *= lighteningFactor;
                green *= lighteningFactor;
                blue *= lighteningFactor;
            }
            else
            {
                // Linear blend toward white: with a factor of 0.5, a channel of 0.4 becomes 0.6 *
                // 0.5 + 0.4 = 0.7; results stay within [0, 1] for inputs in that range.
                red = (1 - red) * lighteningFactor + red;
                green = (1 - green) * lighteningFactor + green;
                blue = (1 - blue) * lighteningFactor + blue;
            }

            // Keeps the source alpha, so a translucent annotation color gives an equally
            // translucent tint.
            return Color.FromRgba((float)red, (float)green, (float)blue, color.Alpha);
        }

        /// <summary>
        /// Removes at most one child, the first whose row equals rowIndex; the break stops the loop
        /// right after Remove, so enumeration does not continue over the changed Children
        /// collection.
        /// </summary>
        private void RemoveChildAtRow(int rowIndex)
        {
            if (Dialog != null)
                foreach (View child in Dialog.Children)
                {
                    if (Grid.GetRow(child) == rowIndex)
                    {
                        Dialog.Remove(child);
                        break;
                    }
                }
        }

        /// <summary>
        /// Reset runs before CloseRequested, so handlers already see an empty entry and an empty
        /// cached text.
        /// </summary>
        private void OnClose()
        {
            Reset();
            CloseRequested?.Invoke(this, EventArgs.Empty);
        }
    }
}
