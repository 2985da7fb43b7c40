using Syncfusion.Maui.Core;
using Syncfusion.Maui.Core.Internals;
using System.Reflection.Metadata;

namespace Syncfusion.Maui.PdfViewer
{
    /// <summary>
    /// A label inside a 40 by 40 frame, restyled for normal, hover, pressed and disabled states.
    /// Hover comes from pointer events on the frame, and taps come from a gesture recognizer on the
    /// label.
    /// </summary>
    internal class MaterialLabel : ContentView, ITouchListener
    {
        #region Fields
        private Color m_normalBorderColor = Colors.Transparent;

        private Color m_hoverBorderColor = Colors.Transparent;

        private Color m_pressedBorderColor = Colors.Transparent;

        private Color m_disabledBorderColor = Colors.Transparent;


        private Color m_normalBackgroundColor = Colors.Transparent;

        private Color m_hoverBackgroundColor = Color.FromRgba(73, 69, 79, 20);

        private Color m_pressedBackgroundColor = Color.FromRgba(73, 69, 79, 31);

        private Color m_disabledBackgroundColor = Colors.Transparent;


        private Color m_normalTextColor = Color.FromRgb(103, 80, 164);

        private Color m_hoverTextColor = Color.FromRgb(103, 80, 164);

        private Color m_pressedTextColor = Color.FromRgb(103, 80, 164);

        private Color m_disabledTextColor = Color.FromRgb(103, 80, 164);


        private double m_normalFontSize = 14;

        private float m_cornerRadius = 20;

        private bool m_isPressed = false;

        private bool IsPressedStyleApplied = false;

        private bool IsMouseOver = false;
        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="MaterialLabel"/> class.
        /// </summary>
        internal MaterialLabel()
        {
            CustomFrame = new Frame();
            CustomLabel = new Label();
            Clicked = new TapGestureRecognizer();
            CustomLabel.GestureRecognizers.Add(Clicked);
            // Reads the field defaults (corner radius 20, font size 14) directly, since no setter
            // has run yet.
            CustomFrame.CornerRadius = (float)NormalCornerRadius;
            CustomLabel.FontSize = NormalFontSize;
            CustomFrame.WidthRequest = 40;
            CustomFrame.HeightRequest = 40;
            this.WidthRequest = 40;
            this.HeightRequest = 40;
            CustomFrame.Padding = 0;
            CustomFrame.Margin = 0;
            CustomFrame.BackgroundColor = Colors.Transparent;
            // Registers this instance for pointer events on the frame. OnTouch handles only enter
            // and exit.
            CustomFrame.AddTouchListener(this);
            // PropertyChanging fires before the new value is stored, so the handler sees the old
            // value.
            this.PropertyChanging += MaterialButton_PropertyChanging;
            Clicked.Tapped += MaterialButton_Pressed;
            CustomFrame.Content = CustomLabel;
            this.Content = CustomFrame;
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Gets or sets the border color in the normal state.
        /// </summary>
        internal Color NormalBorderColor
        {
            get { return m_normalBorderColor; }
            set
            {
                m_normalBorderColor = value;
                // Normal-state setters take effect immediately only while enabled, and they
                // restore full opacity. Otherwise the value is kept until ApplyNormalStyle runs.
                if (this.IsEnabled)
                {
                    CustomFrame.BorderColor = value;
                    CustomFrame.Opacity = 1;
                }
            }
        }

        /// <summary>
        /// Gets or sets the frame that hosts the label.
        /// </summary>
        internal Frame CustomFrame { get; set; }

        /// <summary>
        /// Gets or sets the custom label.
        /// </summary>
        /// <value>
        /// The custom label.
        /// </value>
        internal Label CustomLabel { get; set; }

        /// <summary>
        /// Gets or sets the tap gesture recognizer of the label.
        /// </summary>
        internal TapGestureRecognizer? Clicked { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether the <see cref="CustomFrame"/> is pressed or not.
        /// </summary>
        internal bool IsPressed
        {
            get { return m_isPressed; }
            set
            {
                m_isPressed = value;
            }
        }


        /// <summary>
        /// Hover and pressed setters only store the color. It appears on the next hover or press.
        /// </summary>
        internal Color HoverBorderColor
        {
            get { return m_hoverBorderColor; }
            set { m_hoverBorderColor = value; }
        }


        internal Color PressedBorderColor
        {
            get { return m_pressedBorderColor; }
            set { m_pressedBorderColor = value; }
        }


        internal Color DisabledBorderColor
        {
            get { return m_disabledBorderColor; }
            set
            {
                m_disabledBorderColor = value;
                // Disabled-state setters apply immediately only while disabled, and they dim the
                // frame to half opacity.
                if (!this.IsEnabled)
                {
                    CustomFrame.BorderColor = value;
                    CustomFrame.Opacity = 0.5;
                }
            }
        }


        /// <summary>
        /// Gets or sets the background color in the normal state.
        /// </summary>
        internal Color NormalBackgroundColor
        {
            get { return m_normalBackgroundColor; }
            set
            {
                m_normalBackgroundColor = value;
                if (this.IsEnabled)
                {
                    CustomFrame.BackgroundColor = value;
                    CustomFrame.Opacity = 1;
                }
            }
        }



        /// <summary>
        /// Gets or sets the background color when the pointer is over the label.
        /// </summary>
        internal Color HoverBackgroundColor
        {
            get { return m_hoverBackgroundColor; }
            set { m_hoverBackgroundColor = value; }
        }



        /// <summary>
        /// Gets or sets the background color in the pressed state.
        /// </summary>
        internal Color PressedBackgroundColor
        {
            get { return m_pressedBackgroundColor; }
            set { m_pressedBackgroundColor = value; }
        }



        /// <summary>
        /// Gets or sets the background color in the disabled state.
        /// </summary>
        internal Color DisabledBackgroundColor
        {
            get { return m_disabledBackgroundColor; }
            set
            {
                m_disabledBackgroundColor = value;
                if (!this.IsEnabled)
                {
                    CustomLabel.BackgroundColor = value;
                    CustomFrame.Opacity = 0.5;
                }
            }
        }



        /// <summary>
        /// Gets or sets the text color in the normal state.
        /// </summary>
        internal Color NormalTextColor
        {
            get { return m_normalTextColor; }
            set
            {
                m_normalTextColor = value;
                if (this.IsEnabled)
                {
                    CustomLabel.TextColor = value;
                    CustomFrame.Opacity = 1;
                }
            }
        }



        /// <summary>
        /// Gets or sets the text color when the pointer is over the label.
        /// </summary>
        internal Color HoverTextColor
        {
            get { return m_hoverTextColor; }
            set { m_hoverTextColor = value; }
        }



        /// <summary>
        /// Gets or sets the text color in the pressed state.
        /// </summary>
        internal Color PressedTextColor
        {
            get { return m_pressedTextColor; }
            set { m_pressedTextColor = value; }
        }



        /// <summary>
        /// Gets or sets the text color in the disabled state.
        /// </summary>
        internal Color DisabledTextColor
        {
            get { return m_disabledTextColor; }
            set
            {
                m_disabledTextColor = value;
                if (!this.IsEnabled)
                {
                    CustomLabel.TextColor = value;
                    CustomFrame.Opacity = 0.5;
                }
            }
        }


        internal double NormalFontSize
        {
            get => m_normalFontSize;
            set
            {
                m_normalFontSize = value;
                // Applied regardless of state. No style method changes the font size.
                CustomLabel.FontSize = value;
            }
        }

        internal float NormalCornerRadius
        {
            get { return m_cornerRadius; }
            set
            {
                m_cornerRadius = value;
                // The int cast drops the fraction, so 12.7 becomes a radius of 12.
                CustomFrame.CornerRadius = (float)(int)value;
            }
        }
        #endregion

        #region Private methods


        /// <summary>
        /// Handles a tap on the label.
        /// </summary>
        /// <param name="sender">The sender of the event.</param>
        /// <param name="e">Event arguments.</param>
        private void MaterialButton_Pressed(object sender, EventArgs e)
        {
            // A tap applies the pressed style unless the flag is set. If it is set, the tap only
            // clears it, so the next tap applies the style again. The tap itself never reverts the
            // style; pointer exit, focus loss or ResetStyleOnDisappearing do.
            if(!IsPressedStyleApplied)
                ApplyPressedStyle();
            else
                IsPressedStyleApplied = false;
        }


        private void MaterialButton_PropertyChanging(object sender, PropertyChangingEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "IsEnabled":
                    // IsEnabled still holds the old value here. Enabled means it is about to
                    // become disabled, so the disabled style is applied.
                    if (this.IsEnabled)
                        ApplyDisabledStyle();
                    else
                        ApplyNormalStyle();
                    break;
                case "IsPressed":
                    if (m_isPressed)
                    {
                        if (IsMouseOver)
                            ApplyMouseOverStyle();
                        else
                            ApplyNormalStyle();
                    }
                    else
                    {
                        ApplyPressedStyle();
                        IsPressedStyleApplied = true;
                    }
                    break;
                case "IsFocused":
                    // Focused means focus is about to be lost, which resets the label to the
                    // normal style.
                    if (this.IsFocused)
                        ApplyNormalStyle();
                    break;
            }
        }

        #endregion

        #region Internal methods
        internal void ResetStyleOnDisappearing()
        {
            ApplyNormalStyle();
            // Clears the hover flag so later state changes do not assume the pointer is still over
            // the label.
            IsMouseOver = false;
        }
        #endregion
        #region Overrides

        /// <summary>
        /// Applies the normal styling to the custom label and custom frame.
        /// </summary>
        private void ApplyNormalStyle()
        {
            CustomFrame.BackgroundColor = NormalBackgroundColor;
            CustomLabel.TextColor = NormalTextColor;
            CustomFrame.BorderColor = NormalBorderColor;
            CustomFrame.Opacity = 1;
        }

        /// <summary>
        /// Applies the disabled styling to the custom label and custom frame.
        /// </summary>
        private void ApplyDisabledStyle()
        {
            CustomFrame.BackgroundColor = DisabledBackgroundColor;
            CustomLabel.TextColor = DisabledTextColor;
            CustomFrame.BorderColor = DisabledBorderColor;
            CustomFrame.Opacity = 0.5;
        }

        /// <summary>
        /// Applies the pressed styling to the custom label and custom frame.
        /// </summary>
        private void ApplyPressedStyle()
        {
            // The pressed and hover styles leave opacity as set by the last normal or disabled
            // style.
            CustomFrame.BackgroundColor = PressedBackgroundColor;
            CustomLabel.TextColor = PressedTextColor; ;
            CustomFrame.BorderColor = PressedBorderColor;
        }
        private void ApplyMouseOverStyle()
        {
            CustomFrame.BackgroundColor = HoverBackgroundColor;
            CustomLabel.TextColor = HoverTextColor;
            CustomFrame.BorderColor = HoverBorderColor;
        }

        /// <summary>
        /// Occurs when pointer interaction on the frame happens.
        /// </summary>
        /// <param name="e">The PointerEventArgs.</param>
        public void OnTouch(Syncfusion.Maui.Core.Internals.PointerEventArgs e)
        {
            // Only enter and exit are handled here. Taps arrive through the tap recognizer
            // instead.
            if (e.Action == PointerActions.Exited)
            {
                if (this.IsEnabled)
                    ApplyNormalStyle();
                IsMouseOver = false;
            }
            else if (e.Action == PointerActions.Entered)
            {
                if (this.IsEnabled)
                    ApplyMouseOverStyle();
                IsMouseOver = true;
            }
        }
        #endregion
    }
}
