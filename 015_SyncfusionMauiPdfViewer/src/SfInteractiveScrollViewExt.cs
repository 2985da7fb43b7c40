/*
 * Zooms its content visually with Scale, AnchorX/Y and TranslationX/Y while a pinch runs. When the
 * pinch ends, it sets ExtentSize to the unzoomed content size times the zoom factor and scrolls so
 * the zoom origin stays in place. Each real scroll reports intermediate data to the assigned
 * ViewportManager and starts a 100 ms timer; once the position stops moving, the timer reports
 * final data and, after a zoom, raises ZoomChangingCompleted. Scrolls requested by the manager are
 * applied with the ScrollChanged handler detached. UpdateContentSize must supply the unzoomed
 * size, because every zoom calculation multiplies it; Activate enables zoom events and input, and
 * Unload resets state and disables them.
 */
using System;
using Syncfusion.Maui.Core.Internals;
using Microsoft.Maui.Graphics;
using System.Timers;
using Microsoft.Maui.Controls;

namespace Syncfusion.Maui.PdfViewer
{
    /// <summary>
    /// Represents the internal class that is extended from SfInteractiveScrollView to overrides the behavior.
    /// </summary>
    class SfInteractiveScrollViewExt : SfInteractiveScrollView
    {
        #region private fields

        /// <summary>
        /// Anchor used when the content fits on an axis, and the reference for translation, so an
        /// anchor equal to this value gives zero translation.
        /// </summary>
        double m_contentHorizontalAlignmentProportion = 0.5;

        double m_contentVerticalAlignmentProportion = 0.5;

        /// <summary>
        /// System.Timers.Timer repeats by default and raises Elapsed on a thread pool thread, so it
        /// keeps ticking until StopDataRequestTimer disables it.
        /// </summary>
        Timer m_dataRequestTimer;

        ViewportManager m_viewportManager;

        /// <summary>
        /// Set by UpdateContentSize; a zero width or height turns off origin-based anchoring on
        /// that axis and makes translation zero.
        /// </summary>
        Size m_originalContentSize = Size.Zero;

        /// <summary>
        /// Content.Scale captured whenever an X anchor is computed; OnZoomEnded divides the final
        /// zoom factor by it to get the ratio zoomed since then.
        /// </summary>
        double m_startZoomFactorX = 1;

        double m_startZoomFactorY = 1;

        /// <summary>
        /// Zoom origin recorded together with the start factors, used by OnZoomEnded to shift the
        /// scroll offset.
        /// </summary>
        Point m_startZoomOrigin = Point.Zero;

        /// <summary>
        /// Allocated on first use and reused for every ZoomChangingCompleted.
        /// </summary>
        EventArgs m_zoomChangingCompletedEventArgs;

        internal event EventHandler<EventArgs> ZoomChangingCompleted;

        /// <summary>
        /// Set when a zoom end hands off to the scroll timer; the timer raises
        /// ZoomChangingCompleted once for it and clears it.
        /// </summary>
        bool m_isZoomChangeRequested = false;

        #endregion

        #region CTor

        internal SfInteractiveScrollViewExt()
        {
            InitializeComponent();
        }

        #endregion

        #region Methods

        /// <summary>
        /// The timer is only created and wired here; OnScrollChanged and OnZoomEnded start it.
        /// </summary>
        void InitializeComponent()
        {
            this.AllowZoom = true;
            this.Orientation = Microsoft.Maui.ScrollOrientation.Both;
            this.m_dataRequestTimer = new Timer();
            this.m_dataRequestTimer.Interval = 100;
            this.m_dataRequestTimer.Elapsed += OnDataRequestTimerElapsed;
            this.ScrollChanged += OnScrollChanged;
        }

        /// <summary>
        /// isIntermediate is true while a scroll or zoom is still moving and false once the timer
        /// finds the position settled; isVerticallyIncreased says the vertical offset grew.
        /// </summary>
        void UpdateViewportManagerData(bool isIntermediate, bool isVerticallyIncreased = false)
        {
            this.m_viewportManager?.UpdateScrollData(this.ScrollX,
                this.ScrollY,
                this.ViewportWidth,
                this.ViewportHeight,
                isIntermediate,
                isVerticallyIncreased);
        }

        /// <summary>
        /// Anchor is set before translation because the translation uses the new anchor. With
        /// translation (anchor − 0.5) × width × (scale − 1), the content renders where a centered
        /// anchor would put it at the current scale, so moving the anchor causes no jump; later
        /// scale changes then grow around the new anchor.
        /// </summary>
        void OnZoomStarted(object? sender, ZoomEventArgs e)
        {
            if (this.Content == null) return;

            this.Content.AnchorX = this.GetDesiredAnchorX(e.ZoomFactor, e.ZoomOrigin.X);
            this.Content.TranslationX = this.GetDesiredTranslationX(this.Content.AnchorX, this.Content.Scale);

            this.Content.AnchorY = this.GetDesiredAnchorY(e.ZoomFactor, e.ZoomOrigin.Y);
            this.Content.TranslationY = this.GetDesiredTranslationY(this.Content.AnchorY, this.Content.Scale);

            this.m_viewportManager?.InvokeZoomStarted();
        }

        void OnZoomChanged(object? sender, ZoomEventArgs e)
        {
            if (this.Content == null) return;

            // Content that fit at zoom start keeps the center anchor until its zoomed width
            // exceeds the view: width 400 in a 500-wide view at zoom 1.3 gives 520 > 500. The
            // origin is then shifted by the overflow of the current scaled width, 400 × scale −
            // 500, because the proportion times 2 is 1.
            if (this.Content.AnchorX == m_contentHorizontalAlignmentProportion && this.m_originalContentSize.Width > 0 && this.m_originalContentSize.Width * e.ZoomFactor > this.Width)
            {
                // This also overwrites the start zoom factor and origin with the current scale, so
                // OnZoomEnded measures the ratio from this point.
                this.Content.AnchorX = this.GetDesiredAnchorX(e.ZoomFactor, e.ZoomOrigin.X + (this.m_originalContentSize.Width * this.Content.Scale - this.Width) * m_contentHorizontalAlignmentProportion * 2);
                this.Content.TranslationX = this.GetDesiredTranslationX(this.Content.AnchorX, this.Content.Scale);
            }

            if (this.Content.AnchorY == m_contentVerticalAlignmentProportion && this.m_originalContentSize.Height > 0 && this.m_originalContentSize.Height * e.ZoomFactor > this.Height)
            {
                this.Content.AnchorY = this.GetDesiredAnchorY(e.ZoomFactor, e.ZoomOrigin.Y + (this.m_originalContentSize.Height * this.Content.Scale - this.Height) * m_contentVerticalAlignmentProportion * 2);
                this.Content.TranslationY = this.GetDesiredTranslationY(this.Content.AnchorY, this.Content.Scale);
            }

            // Assigned after any re-anchoring so GetDesiredAnchorX/Y record the scale from before
            // this step.
            this.Content.Scale = e.ZoomFactor;

            this.m_viewportManager?.InvokeZoomChanged();
        }

        async void OnZoomEnded(object? sender, ZoomEventArgs e)
        {
            // The manager receives the zoom factor even when there is no content.
            this.m_viewportManager?.UpdateZoomData(e.ZoomFactor);

            if (this.Content == null) return;

            var xZoomChange = e.ZoomFactor / m_startZoomFactorX;
            var yZoomChange = e.ZoomFactor / m_startZoomFactorY;

            // Keeps the zoom origin under the gesture: start scale 1, final factor 2, origin x 300
            // and ScrollX 100 give 300 × (2 − 1) + 100 = 400. Negative results are clamped to 0.
            double xOffset = Math.Max(0, this.m_startZoomOrigin.X * (xZoomChange - 1) + this.ScrollX);
            double yOffset = Math.Max(0, this.m_startZoomOrigin.Y * (yZoomChange - 1) + this.ScrollY);

            this.ExtentSize = new Size(this.m_originalContentSize.Width * e.ZoomFactor, this.m_originalContentSize.Height * e.ZoomFactor);

            // Recomputed with the final Scale so the rendered content lines up with the new extent
            // as a centered anchor would.
            this.Content.TranslationX = this.GetDesiredTranslationX(this.Content.AnchorX, this.Content.Scale);
            this.Content.TranslationY = this.GetDesiredTranslationY(this.Content.AnchorY, this.Content.Scale);

            // A changed offset is applied by scrolling, which raises ScrollChanged and starts the
            // timer there; the flag is set after that scroll completes.
            if (xOffset != ScrollX || yOffset != ScrollY)
            {
                await this.ScrollToAsync(xOffset, yOffset, false);
                m_isZoomChangeRequested = true;
            }
            else if (this.ExtentSize.Value != Size.Zero)
            {
                // With no offset change no ScrollChanged follows, so data is reported and the
                // timer started here; the flag is set only if this call starts the timer.
                this.UpdateViewportManagerData(true);
                if (this.m_dataRequestTimer != null && !this.m_dataRequestTimer.Enabled)
                {
                    this.m_dataRequestTimer?.Start();
                    this.m_isZoomChangeRequested = true;
                }
            }

            this.m_viewportManager?.InvokeZoomEnded();
        }

        double m_previousScrollX = -1;

        double m_previousScrollY = -1;

        /// <summary>
        /// When the position equals the last snapshot, the scroll has settled: the timer stops, a
        /// pending zoom raises ZoomChangingCompleted, and final data is reported. Otherwise the
        /// snapshot is refreshed and the next tick checks again, so settling needs one full
        /// interval without movement.
        /// </summary>
        void OnDataRequestTimerElapsed(object? sender, ElapsedEventArgs e)
        {
            if (this.m_previousScrollX == this.ScrollX && this.m_previousScrollY == this.ScrollY)
            {
                this.StopDataRequestTimer();

                if (this.m_isZoomChangeRequested)
                {
                    if (this.ZoomChangingCompleted != null)
                    {
                        if (this.m_zoomChangingCompletedEventArgs == null)
                            this.m_zoomChangingCompletedEventArgs = new EventArgs();

                        this.ZoomChangingCompleted?.Invoke(this, this.m_zoomChangingCompletedEventArgs);
                    }

                    this.m_isZoomChangeRequested = false;
                }

                this.UpdateViewportManagerData(false);
            }
            else
            {
                this.m_previousScrollX = this.ScrollX;
                this.m_previousScrollY = this.ScrollY;
            }
        }

        internal void OnScrollChanged(object sender, ScrollChangedEventArgs e)
        {
            // Notifications with zero change skip the data update and timer, but the manager is
            // still notified below.
            if (e.VerticalChange != 0 || e.HorizontalChange != 0)
            {
                this.UpdateViewportManagerData(true, e.VerticalChange > 0);
                if (this.m_dataRequestTimer != null && !this.m_dataRequestTimer.Enabled)
                {
                    // Snapshot taken as the timer starts, so a scroll that stops at once settles
                    // on the first tick.
                    this.m_previousScrollX = this.ScrollX;
                    this.m_previousScrollY = this.ScrollY;
                    this.m_dataRequestTimer.Start();
                }
            }

            this.m_viewportManager?.InvokeScrollChanged();
        }

        /// <summary>
        /// A SinglePageScrollView listens only to SinglePageScrollRequested and other views to
        /// ScrollRequested; every view listens to pause and resume, which switch scrolling off and
        /// on through Orientation.
        /// </summary>
        internal void AssignViewportManager(ViewportManager viewportManager)
        {
            this.m_viewportManager = viewportManager;

            if (this is SinglePageScrollView)
            {
                this.m_viewportManager.ScrollRequested -= OnViewportManagerScrollRequested;

                this.m_viewportManager.SinglePageScrollRequested += OnSinglePageScrollRequested;
            }
            else
                this.m_viewportManager.ScrollRequested += OnViewportManagerScrollRequested;

            this.m_viewportManager.PauseScrollRequested += OnPauseScrollRequested;
            this.m_viewportManager.ResumeScrollRequested += OnResumeScrollRequested;
        }

        void OnSinglePageScrollRequested(object sender, EventArgs e)
        {
            var viewportManager = sender as ViewportManager;
            // Compares the view's page index plus one with the manager's page number, so index 2
            // reacts to page number 3; other single-page views ignore the request.
            if (viewportManager != null && this is SinglePageScrollView scrollView && scrollView.PageIndex + 1 == viewportManager.CurrentPageNumber)
            {
                DispatcherUtils.Dispatch(this, () =>
                {
                    this.ScrollToWithoutEvent(viewportManager.HorizontalOffset, viewportManager.VerticalOffset);
                });
            }
        }

        void OnResumeScrollRequested(object sender, EventArgs e)
        {
            this.Orientation = Microsoft.Maui.ScrollOrientation.Both;
        }

        void OnPauseScrollRequested(object sender, EventArgs e)
        {
            this.Orientation = Microsoft.Maui.ScrollOrientation.Neither;
        }

        /// <summary>
        /// ScrollChanged is detached for the whole scroll, so the requested move is not reported
        /// back to the manager and does not start the timer; it is reattached after ScrollToAsync
        /// completes.
        /// </summary>
        internal async void ScrollToWithoutEvent(double x, double y)
        {
            this.ScrollChanged -= OnScrollChanged;

            // Only the data sent to the manager is clamped to 0..extent − viewport: extent 1000,
            // viewport 400 and x 700 give 600, and an extent smaller than the viewport gives 0.
            // ScrollToAsync receives the raw x and y.
            double scrollX = this.ExtentSize.HasValue ? Math.Max(0, (Math.Min(x, this.ExtentSize!.Value.Width - this.ViewportWidth))) : x;
            double scrollY = this.ExtentSize.HasValue ? Math.Max(0, (Math.Min(y, this.ExtentSize!.Value.Height - this.ViewportHeight))) : y;

            this.m_viewportManager?.SetScrollData(scrollX,
                scrollY,
                this.ViewportWidth,
                this.ViewportHeight);

            await this.ScrollToAsync(x, y, false);

            this.ScrollChanged += OnScrollChanged;
        }

        /// <summary>
        /// The extent is reset to the unzoomed size, so the next zoom end scales it again from
        /// here.
        /// </summary>
        internal void UpdateContentSize(double width, double height)
        {
            this.m_originalContentSize.Width = width;

            this.m_originalContentSize.Height = height;

            this.ExtentSize = this.m_originalContentSize;
        }

        internal void Activate()
        {
            this.WireZoomEvents();
            this.AllowUserInteraction();
        }

        internal void Unload()
        {
            // Detached during the reset so changes to proportion, size and zoom do not report to
            // the manager or start the timer.
            this.ScrollChanged -= OnScrollChanged;
            this.m_startZoomFactorX = 1;
            this.m_startZoomFactorY = 1;
            this.m_startZoomOrigin = Point.Zero;
            this.ScrollXProportion = this.ScrollYProportion = 0;
            this.UpdateContentSize(0, 0);
            if (this.ZoomFactor != 1)
                this.ZoomTo(1);
            this.RestrictUserInteraction();
            this.UnWireZoomEvents();
            this.ScrollChanged += OnScrollChanged;
        }

        internal void WireZoomEvents()
        {
            this.ZoomStarted += this.OnZoomStarted;
            this.ZoomChanged += this.OnZoomChanged;
            this.ZoomEnded += this.OnZoomEnded;
        }

        internal void AllowUserInteraction()
        {
            this.InputTransparent = false;
        }

        /// <summary>
        /// Parsed from its string form; a minimum above MaxZoomFactor is lowered to it (5 with max
        /// 4 gives 4), and null or non-numeric input is returned unchanged.
        /// </summary>
        internal object GetCoercedMinZoom(object minZoom)
        {
            double value;
            if (minZoom != null && double.TryParse(minZoom.ToString(), out value))
            {
                if (value > this.MaxZoomFactor)
                    minZoom = this.MaxZoomFactor;
            }

            return minZoom;
        }

        internal object GetCoercedMaxZoom(object maxZoom)
        {
            double value;
            if (maxZoom != null && double.TryParse(maxZoom.ToString(), out value))
            {
                if (value < this.MinZoomFactor)
                    maxZoom = this.MinZoomFactor;
            }

            return maxZoom;
        }

        /// <summary>
        /// Clamps into MinZoomFactor..MaxZoomFactor: with range 1..4, 6 gives 4 and 0.5 gives 1;
        /// the original object is returned when no clamp applies.
        /// </summary>
        internal object GetCoercedZoom(object zoom)
        {
            double value;

            if (zoom != null && double.TryParse(zoom.ToString(), out value))
            {
                if (value > this.MaxZoomFactor)
                    zoom = this.MaxZoomFactor;
                else if (value < this.MinZoomFactor)
                    zoom = this.MinZoomFactor;
            }

            return zoom;
        }

        internal double GetScreenSpace()
        {
            // Smaller viewport side, falling back to width when height is not positive: 800 × 600
            // gives 600.
            return this.ViewportHeight <= 0 ? this.ViewportWidth : Math.Min(this.ViewportWidth, this.ViewportHeight);
        }

        void OnViewportManagerScrollRequested(object? sender, EventArgs e)
        {
            var viewportManager = sender as ViewportManager;
            if (viewportManager != null)
            {
                // The manager's offsets are read inside the dispatched action, so the values
                // current at dispatch time are used.
                DispatcherUtils.Dispatch(this, () =>
                {
                    this.ScrollToWithoutEvent(viewportManager.HorizontalOffset, viewportManager.VerticalOffset);
                });
            }
        }

        void UnWireZoomEvents()
        {
            this.ZoomStarted -= this.OnZoomStarted;
            this.ZoomChanged -= this.OnZoomChanged;
            this.ZoomEnded -= this.OnZoomEnded;
        }

        void RestrictUserInteraction()
        {
            this.InputTransparent = true;
        }

        double GetDesiredAnchorX(double desiredZoomFactor, double desiredZoomOriginX)
        {
            if (this.Content == null)
            {
                return this.m_contentHorizontalAlignmentProportion;
            }
            this.m_startZoomOrigin.X = desiredZoomOriginX;
            var contentDesiredZoomOriginX = this.GetDesiredOriginX(desiredZoomFactor, desiredZoomOriginX);

            m_startZoomFactorX = this.Content.Scale;

            return contentDesiredZoomOriginX;
        }

        double GetDesiredAnchorY(double desiredZoomFactor, double desiredZoomOriginY)
        {
            if (this.Content == null)
            {
                return this.m_contentVerticalAlignmentProportion;
            }
            this.m_startZoomOrigin.Y = desiredZoomOriginY;
            var contentDesiredZoomOriginY = this.GetDesiredOriginY(desiredZoomFactor, desiredZoomOriginY);

            m_startZoomFactorY = this.Content.Scale;

            return contentDesiredZoomOriginY;
        }

        double GetDesiredOriginX(double desiredZoomFactor, double desiredZoomOriginX)
        {
            // Anchor is the origin as a fraction of the current scaled width, used only when the
            // zoomed content exceeds the viewport: width 600, scale 1 and origin 450 give 0.75.
            // Otherwise the content stays centered.
            if (this.Content != null && this.m_originalContentSize.Width > 0 && this.m_originalContentSize.Width * desiredZoomFactor > this.ViewportWidth)
                desiredZoomOriginX /= (this.Content.Scale * this.m_originalContentSize.Width);
            else
                desiredZoomOriginX = this.m_contentHorizontalAlignmentProportion;

            return desiredZoomOriginX;
        }

        double GetDesiredOriginY(double desiredZoomFactor, double desiredZoomOriginY)
        {
            if (this.Content != null && this.m_originalContentSize.Height > 0 && this.m_originalContentSize.Height * desiredZoomFactor > this.ViewportHeight)
                desiredZoomOriginY /= (this.Content.Scale * this.m_originalContentSize.Height);
            else
                desiredZoomOriginY = this.m_contentVerticalAlignmentProportion;

            return desiredZoomOriginY;
        }

        double GetDesiredTranslationX(double originX, double zoomFactor)
        {
            // Anchor 0.75, width 600 and scale 2 give 0.25 × 600 × 1 = 150; at scale 1 the result
            // is 0.
            return (originX - this.m_contentHorizontalAlignmentProportion) * (this.m_originalContentSize.Width * (zoomFactor - 1));
        }

        double GetDesiredTranslationY(double originY, double zoomFactor)
        {
            return (originY - this.m_contentVerticalAlignmentProportion) * (this.m_originalContentSize.Height * (zoomFactor - 1));
        }

        /// <summary>
        /// Disabled here so the next OnScrollChanged sees Enabled false and can restart it.
        /// </summary>
        void StopDataRequestTimer()
        {
            if (this.m_dataRequestTimer != null)
            {
                this.m_dataRequestTimer.Enabled = false;
                this.m_dataRequestTimer.Stop();
            }
        }

        #endregion
    }
}
