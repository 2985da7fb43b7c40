/*
 * Draws a draggable page indicator for the PDF viewer: a bordered, shadowed label whose text is
 * bound to a page value and whose position follows scrolling. In continuous mode it is aligned to
 * the end and top, and a vertical drag becomes the attached scroll view's ScrollYProportion
 * through GetYProportion. In single-page mode it is aligned to the start and bottom, and a
 * horizontal drag moves it across page-wide slots, sets the viewer's PageNumber and asks the
 * attached container to switch pages. Positioning needs a parent and AttachedScrollView or
 * AttachedView to be set. Show and Hide also switch the scroll view's own vertical scrollbar.
 */
using System;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Graphics;
using Syncfusion.Maui.Core.Internals;
using Syncfusion.Maui.Themes;
using Microsoft.Maui;
using System.ComponentModel;

namespace Syncfusion.Maui.PdfViewer
{
    internal class ScrollHeadView : Border, ITouchListener, Syncfusion.Maui.Themes.IThemeElement
    {
        // @Field

        private Label? m_contentLabel = null;

        /// <summary>
        /// Set once in the constructor; it chooses the corner shape, size, alignment and drag axis.
        /// </summary>
        private PageLayoutMode m_pageLayoutMode;

        /// <summary>
        /// Recorded on Pressed; each Moved event measures its delta from this point, not from the
        /// previous move.
        /// </summary>
        private Point m_startScrollHeadTouchPoint = Point.Zero;

        // @Properties

        internal SfInteractiveScrollViewExt AttachedScrollView { get; set; }

        internal SinglePageViewContainer AttachedView { get; set; }

        /// <summary>
        /// InitializeComponent copies these style values into the border and label once, at
        /// construction.
        /// </summary>
        static readonly BindableProperty ScrollHeadBackgroundColorProperty = BindableProperty.Create("ScrollHeadBackgroundColor", typeof(Color), typeof(ScrollHeadView), Color.FromArgb("#F3EDF7"));
        internal Color ScrollHeadBackgroundColor
        {
            get { return (Color)GetValue(ScrollHeadBackgroundColorProperty); }
            set { SetValue(ScrollHeadBackgroundColorProperty, value); }
        }

        static readonly BindableProperty ScrollHeadBorderColorProperty = BindableProperty.Create("ScrollHeadBorderColor", typeof(Color), typeof(ScrollHeadView), Color.FromRgba(0, 0, 0, 0.24));
        internal Color ScrollHeadBorderColor
        {
            get { return (Color)GetValue(ScrollHeadBorderColorProperty); }
            set { SetValue(ScrollHeadBorderColorProperty, value); }
        }

        static readonly BindableProperty ScrollHeadBorderThicknessProperty = BindableProperty.Create("ScrollHeadBorderThickness", typeof(double), typeof(ScrollHeadView), 2.0);
        internal double ScrollHeadBorderThickness
        {
            get { return (double)GetValue(ScrollHeadBorderThicknessProperty); }
            set { SetValue(ScrollHeadBorderThicknessProperty, value); }
        }

        static readonly BindableProperty ScrollHeadFontSizeProperty = BindableProperty.Create("ScrollHeadFontSize", typeof(double), typeof(ScrollHeadView), 14.0);
        internal double ScrollHeadFontSize
        {
            get { return (double)GetValue(ScrollHeadFontSizeProperty); }
            set { SetValue(ScrollHeadFontSizeProperty, value); }
        }

        static readonly BindableProperty ScrollHeadTextColorProperty = BindableProperty.Create("ScrollHeadTextColor", typeof(Color), typeof(ScrollHeadView), Color.FromRgba(0, 0, 0, 0.87));
        internal Color ScrollHeadTextColor
        {
            get { return (Color)GetValue(ScrollHeadTextColorProperty); }
            set { SetValue(ScrollHeadTextColorProperty, value); }
        }

        static readonly BindableProperty ScrollHeadCornerRadiusProperty = BindableProperty.Create("ScrollHeadCornerRadius", typeof(double), typeof(ScrollHeadView), 20.0);
        internal double ScrollHeadCornerRadius
        {
            get { return (double)GetValue(ScrollHeadCornerRadiusProperty); }
            set { SetValue(ScrollHeadCornerRadiusProperty, value); }
        }

        // @Constructor

        internal ScrollHeadView(PageLayoutMode pageLayoutMode)
        {
            // Theme resources are registered first; InitializeComponent then reads the style
            // properties to build the border and label.
            this.ApplyDynamicStyles();
            this.m_pageLayoutMode = pageLayoutMode;
            // The layout mode must already be stored, because InitializeComponent branches on it.
            this.InitializeComponent();
            this.AddTouchListener(this);
            // Starts hidden; AttachedScrollView is still null here, so only visibility changes.
            CanShow(false);
        }

        // @Methods

        private void InitializeComponent()
        {
            Stroke = ScrollHeadBorderColor;
            this.Padding = new Thickness(0);
            this.Shadow = new Shadow() { Offset = new Point(-1, 2), Brush = Color.FromRgba(0, 0, 0, 0.3), Radius = 2 };
            if (this.m_pageLayoutMode == PageLayoutMode.Single)
            {
                this.StrokeShape = new RoundRectangle() { CornerRadius = new CornerRadius(ScrollHeadCornerRadius, ScrollHeadCornerRadius, 0, 0) };
                this.HeightRequest = 40;
                this.WidthRequest = 36;
            }
            else
            {
                this.StrokeShape = new RoundRectangle() { CornerRadius = new CornerRadius(ScrollHeadCornerRadius, 0, ScrollHeadCornerRadius, 0) };
                this.HeightRequest = 36;
                this.WidthRequest = 40;
            }
            this.m_contentLabel = new Label()
            {
                HorizontalTextAlignment = TextAlignment.Center,
                VerticalTextAlignment = TextAlignment.Center,
                WidthRequest = this.WidthRequest,
                HeightRequest = this.HeightRequest,
                BackgroundColor = ScrollHeadBackgroundColor,
                TextColor = ScrollHeadTextColor,
                FontSize = ScrollHeadFontSize,
                HorizontalOptions = LayoutOptions.Center,
                VerticalOptions = LayoutOptions.Center
            };
            this.Content = m_contentLabel;
            this.PropertyChanged += OnPropertyChanged;
            if (this.m_pageLayoutMode == PageLayoutMode.Single)
            {
                this.HorizontalOptions = LayoutOptions.Start;
                this.VerticalOptions = LayoutOptions.End;
                this.FlowDirection = FlowDirection.LeftToRight;
            }
            else
            {
                this.HorizontalOptions = LayoutOptions.End;
                this.VerticalOptions = LayoutOptions.Start;
            }
        }

        /// <summary>
        /// CornerRadius takes top-left, top-right, bottom-left, bottom-right. In continuous mode
        /// the rounded side is mirrored: left corners in LTR, right corners in RTL. In single mode
        /// the top corners stay rounded, and X is recomputed because RTL translations are measured
        /// from the other edge.
        /// </summary>
        private void OnPropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "FlowDirection")
            {
                if (m_pageLayoutMode == PageLayoutMode.Continuous)
                {
                    if (this.FlowDirection == FlowDirection.LeftToRight)
                    {
                        this.StrokeShape = new RoundRectangle() { CornerRadius = new CornerRadius(ScrollHeadCornerRadius, 0, ScrollHeadCornerRadius, 0) };
                    }
                    else if (this.FlowDirection == FlowDirection.RightToLeft)
                    {
                        this.StrokeShape = new RoundRectangle() { CornerRadius = new CornerRadius(0, ScrollHeadCornerRadius, 0, ScrollHeadCornerRadius) };
                    }
                }
                else
                {
                    this.StrokeShape = new RoundRectangle() { CornerRadius = new CornerRadius(ScrollHeadCornerRadius, ScrollHeadCornerRadius, 0, 0) };
                    // WPF-88804 - In pdfviewer scroll head visibility issue in RTL
                    ChangeScrollHeadX();
                }
            }
        }

        /// <summary>
        /// Converts a candidate Y translation into a scroll proportion. Example: parent height 800
        /// and head height 36 give 764 of travel, so a translation of 382 gives 0.5. With extent
        /// 10000 and viewport 800, the cap is 9200/10000 = 0.92, so 0.5 is kept and a translation
        /// of 764 is cut to 0.92. Returns 0 when there is no parent, no scroll view or no extent.
        /// </summary>
        internal double GetYProportion(double translationY)
        {
            if (Parent is View parent && this.AttachedScrollView != null && AttachedScrollView.ExtentSize != null)
            {
                double yProportion = (translationY) / (parent.Bounds.Height - Bounds.Height);
                var maxScrollableHeight = AttachedScrollView.ExtentSize.Value.Height - AttachedScrollView.Height;
                var maxYProportion = maxScrollableHeight / AttachedScrollView.ExtentSize.Value.Height;
                yProportion = yProportion > maxYProportion ? maxYProportion : yProportion;
                return yProportion;
            }

            return 0;
        }

        /// <summary>
        /// Single-page drag: the viewer width is split into one slot per page. A move is applied
        /// only if it stays inside the range allowed for the current flow direction. Only an
        /// applied move changes the page.
        /// </summary>
        private void SetTranslationXAndUpdatePages(double translatedX)
        {
            if (Parent is SfPdfViewer pdfViewer && AttachedView != null)
            {
                var pageCount = pdfViewer.PageCount;
                var pageWidth = pdfViewer.Bounds.Width / pageCount;
                var isReachedExpectedPosition = false;

                if (this.FlowDirection == FlowDirection.LeftToRight)
                {
                    // In LTR the translation is kept non-negative, and it must stay strictly
                    // between the viewer's left bound and the width minus one slot.
                    var x = Math.Abs(TranslationX + translatedX);
                    if (x < pdfViewer.Bounds.Width - pageWidth && x > pdfViewer.Bounds.Left)
                    {
                        TranslationX = Math.Abs(TranslationX + translatedX);
                        isReachedExpectedPosition = true;
                    }
                }
                else if (this.FlowDirection == FlowDirection.RightToLeft)
                {
                    // For RTL changes -BUG-51042
                    var x = TranslationX + translatedX;
                    // In RTL the translation is negative, measured from the right, and must lie
                    // strictly between -(width - slot) and 0.
                    var totalWidth = pdfViewer.Bounds.Width - pageWidth;
                    if (-(totalWidth) < x && x < 0)
                    {
                        TranslationX = TranslationX + translatedX;
                        isReachedExpectedPosition = true;
                    }
                }

                if (isReachedExpectedPosition)
                {
                    // The usable width excludes one slot, so the head's own width never runs past
                    // the last page. A computed page of 0 (translation exactly at the start) is
                    // raised to page 1.
                    int pageNumber = GetPageNumber(TranslationX, pdfViewer.Bounds.Width - pageWidth, pageCount);
                    pageNumber = (pageNumber > 0) ? pageNumber : 1;
                    pdfViewer.PageNumber = pageNumber;
                    AttachedView.UpdatePageForScrollHeadMove(pageNumber);
                    isReachedExpectedPosition = false;
                }
            }
        }

        /// <summary>
        /// Example: totalWidth 900 with 10 pages gives a pageWidth of 90. In LTR the start is 0, so
        /// a translation of 200 gives 2.22, which rounds up to page 3. In RTL the start is 900, so
        /// -200 gives |200 - 900| / 90 = 7.78, which becomes page 8.
        /// </summary>
        private int GetPageNumber(double translationX, double totalWidth, int pageCount)
        {
            double pageWidth = totalWidth / pageCount;
            var start = FlowDirection == FlowDirection.LeftToRight ? 0 : totalWidth;
            var relativePosition = Math.Abs(Math.Abs(translationX) - Math.Abs(start)) / pageWidth;
            int pageNumber = (int)Math.Ceiling(relativePosition);
            return pageNumber;
        }

        /// <summary>
        /// Places the head in the current page's slot. Example: parent width 1000 and 10 pages give
        /// 100 per page, so page 4 sits at 300. In RTL it then subtracts (1000 - head width); with
        /// width 36 that is 300 - 964 = -664.
        /// </summary>
        internal void ChangeScrollHeadX()
        {
            if (Parent is View parent && AttachedView != null)
            {
                var pageCount = AttachedView.PageCount;
                var pageWidth = parent.Bounds.Width / pageCount;
                TranslationX = pageWidth * (AttachedView.CurrentPageNumber - 1);

                // WPF-88804 - In pdfviewer scroll head visibility issue in RTL
                if (FlowDirection == FlowDirection.RightToLeft)
                    TranslationX -= (parent.Bounds.Width - Width);
            }
        }

        /// <summary>
        /// Public switch over Show and Hide; the constructor calls it with false.
        /// </summary>
        internal void CanShow(bool value)
        {
            if (value)
                Show();
            else
                Hide();
        }

        /// <summary>
        /// The head and the scroll view's vertical scrollbar are shown alternately: Show hides the
        /// scrollbar, and Hide restores it to Default.
        /// </summary>
        private void Show()
        {
            IsVisible = true;
            if (AttachedScrollView != null)
                AttachedScrollView.VerticalScrollBarVisibility = ScrollBarVisibility.Never;
        }

        private void Hide()
        {
            IsVisible = false;
            if (AttachedScrollView != null)
                AttachedScrollView.VerticalScrollBarVisibility = ScrollBarVisibility.Default;
        }

        /// <summary>
        /// Inverse of GetYProportion, without the extent cap. Example: travel 764 and proportion
        /// 0.5 give 382, and the result is clamped to the range 0 to 764.
        /// </summary>
        internal void TranslateYTo(double yProportion)
        {
            if (Parent is View parent)
            {
                var value = Math.Clamp((parent.Bounds.Height - Bounds.Height) * yProportion, 0, parent.Bounds.Height - Bounds.Height);
                TranslationY = value;
            }
        }

        /// <summary>
        /// Horizontal counterpart: the proportion is scaled by parent width minus head width and
        /// clamped to that range.
        /// </summary>
        internal void TranslateXTo(double xProportion)
        {
            if (Parent is View parent)
            {
                var value = Math.Clamp((parent.Bounds.Width - Bounds.Width) * xProportion, 0, parent.Bounds.Width - Bounds.Width);
                TranslationX = value;
            }
        }

        /// <summary>
        /// The label text comes from the bound property. The text-change handler then keeps the
        /// accessibility description in step with it.
        /// </summary>
        internal void BindTextContent(string propertyName, object bindingContext)
        {
            var binding = new Binding(propertyName, source: bindingContext);

            if (this.m_contentLabel != null)
            {
                m_contentLabel.SetBinding(Label.TextProperty, binding);
                m_contentLabel.PropertyChanged += M_contentLabel_PropertyChanged;
            }
        }

        /// <summary>
        /// Each text change sets the accessibility description to "Page " followed by the label
        /// text.
        /// </summary>
        private void M_contentLabel_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "Text")
            {
                var labelContent = this.m_contentLabel;
                if (labelContent != null)
                    labelContent.SetAccessibility("Page " + m_contentLabel.Text);
            }
            return;
        }

        public void ApplyDynamicStyles()
        {
            // Registers this element under the viewer's theme key.
            ThemeElement.InitializeThemeResources(this, "SfPdfViewerTheme");
        }

        /// <summary>
        /// Points every style property at a named dynamic resource, so the values follow the active
        /// theme.
        /// </summary>
        public void OnControlThemeChanged(string oldTheme, string newTheme)
        {
            this.SetDynamicResource(ScrollHeadBackgroundColorProperty, "SfPdfViewerNormalScrollHeadBackgroundColor");
            this.SetDynamicResource(ScrollHeadBorderColorProperty, "SfPdfViewerNormalScrollHeadBorderColor");
            this.SetDynamicResource(ScrollHeadBorderThicknessProperty, "SfPdfViewerNormalScrollHeadBorderThickness");
            this.SetDynamicResource(ScrollHeadFontSizeProperty, "SfPdfViewerNormalScrollHeadFontSize");
            this.SetDynamicResource(ScrollHeadTextColorProperty, "SfPdfViewerNormalScrollHeadTextColor");
            this.SetDynamicResource(ScrollHeadCornerRadiusProperty, "SfPdfViewerNormalScrollHeadCornerRadius");
        }

        /// <summary>
        /// Common theme changes need no action here.
        /// </summary>
        public void OnCommonThemeChanged(string oldTheme, string newTheme)
        {
        }

        /// <summary>
        /// Receives pointer events for this view, which registers itself as its own listener in the
        /// constructor.
        /// </summary>
        public void OnTouch(Syncfusion.Maui.Core.Internals.PointerEventArgs e)
        {
            HandleScroll(e);
        }

        private void HandleScroll(Syncfusion.Maui.Core.Internals.PointerEventArgs e)
        {
            // Returns only when both targets are missing; each branch below checks the one it
            // uses.
            if (AttachedScrollView == null && AttachedView == null)
             return;

            switch (e.Action)
            {
                case PointerActions.Pressed:
                    m_startScrollHeadTouchPoint = e.TouchPoint;
                    break;
                case PointerActions.Moved:
                    // Single mode moves back only when the current page is above 1, and forward
                    // only when it is below PageCount. If AttachedView is null, these lifted
                    // comparisons are false and nothing moves.
                    if (m_pageLayoutMode == PageLayoutMode.Single)
                    {
                        var x = e.TouchPoint.X - m_startScrollHeadTouchPoint.X;
                        if ((x < 0 && AttachedView?.CurrentPageNumber > 1) || (x > 0 && AttachedView?.CurrentPageNumber < AttachedView?.PageCount))
                        {
                            var deltaX = x;
                            SetTranslationXAndUpdatePages(deltaX);
                        }
                    }
                    else
                    {
                        // Continuous mode ignores moves of 1 unit or less, and converts the
                        // current translation plus the delta into a scroll proportion.
                        var deltaY = e.TouchPoint.Y - m_startScrollHeadTouchPoint.Y;
                        if (Math.Abs(deltaY) > 1 && AttachedScrollView != null)
                            AttachedScrollView.ScrollYProportion = GetYProportion(TranslationY + deltaY);
                    }

                    break;
                // Release and cancel are handled the same way: the container is told that the drag
                // ended.
                case PointerActions.Released:
                case PointerActions.Cancelled:
                    if (AttachedView != null)
                        AttachedView.OnScrollHeadReleased();
                    break;
            }
        }
    }
}
