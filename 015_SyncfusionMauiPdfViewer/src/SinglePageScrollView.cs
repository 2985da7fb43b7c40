#nullable enable

using System;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using Syncfusion.Maui.Core.Internals;
using Syncfusion.Maui.GridCommon.Internals;

namespace Syncfusion.Maui.PdfViewer
{
    /// <summary>
    /// Shows one page and turns pages by shifting the parent SinglePageViewContainer's
    /// TranslationX, either by following a slow drag or by reacting to a fast swipe.
    /// </summary>
    internal class SinglePageScrollView : SfInteractiveScrollViewExt
    {
        #region Fields

        private PointF panStartPoint = PointF.Zero;

        private PointF previousPoint = PointF.Zero;

        private bool isPanStarted;

        private bool isPanMove = false;

        private float previousTranslateX;

        private DateTime panStartTime;

        /// <summary>
        /// Units are touch-coordinate units per second. A pan whose average speed is at most 500 in
        /// magnitude counts as slow and drags the page. A faster pan is treated as a swipe.
        /// </summary>
        private double slowPanThreshold = 500;

        private bool isSlowPan = false;

        private bool isPartiallyMovedForward = false;

        private bool isPartiallyMovedBackward = false;

        #endregion

        #region Properties/Internal Properties

        internal ViewportManager? ViewportManager { get; set; }

        internal int PageIndex { get; set; }

        #endregion

        #region Constructor

        internal SinglePageScrollView(double width, double height)
        {
            this.WidthRequest = width;
            this.HeightRequest = height;
            this.MinZoomFactor = 1f;
            this.HorizontalScrollBarVisibility = ScrollBarVisibility.Never;
            if (m_panZoomListener != null)
            {
                m_panZoomListener.PanMode = PanMode.RightToLeft | PanMode.LeftToRight;
                m_panZoomListener.PanUpdated += this.OnPanUpdated;
            }

            this.ZoomChangingCompleted += this.SinglePageView_ZoomChangingCompleted;
            this.OnPan += this.OnPanUpdated;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Sets the viewport manager for the single-page view.
        /// This method assigns the specified ViewportManager to handle viewport-related operations for the PDF viewer.
        /// </summary>
        /// <param name="viewportManager">The ViewportManager instance to assign.</param>
        internal void AssignSinglePageViewPort(ViewportManager viewportManager)
        {
            this.ViewportManager = viewportManager;
        }

        /// <summary>
        /// Handles the completion event after zoom changes occur.
        /// This method refreshes the associated SinglePageViewContainer when the zoom operation completes,
        /// ensuring that visual updates are applied after zooming.
        /// </summary>
        /// <param name="sender">The sender object triggering the event.</param>
        /// <param name="e">Event arguments associated with the zoom completion event.</param>
        private void SinglePageView_ZoomChangingCompleted(object? sender, EventArgs e)
        {
            if (this.Parent is SinglePageViewContainer parent)
            {
                parent.RefreshPages();
            }
        }

        /// <summary>
        /// The OnPanUpdated method processes touch events to manage page navigation in the PDF viewer.
        /// It handles the start, continuation, and completion of touch gestures, ensuring that annotation modes are checked
        /// and resetting pan states appropriately to reflect user interactions accurately.
        /// </summary>
        /// <param name="sender">The sender of the touch event, typically a UI component.</param>
        /// <param name="e">An EventArgs object containing data about the touch event, such as location and status.</param>
        private void OnPanUpdated(object? sender, PanEventArgs e)
        {
            // Gestures are handled only while the parent reports the annotation mode none.
            // Without that parent they are always ignored.
            if (IsAnnotationModeNone())
            {
                switch (e.Status)
                {
                    case GestureStatus.Started:
                        OnPanStarted(e.TouchPoint);
                        break;
                    case GestureStatus.Running:
                        // Running updates that arrive before a Started update are dropped.
                        if (isPanStarted)
                            OnPanRunning(e.TouchPoint);
                        break;
                    case GestureStatus.Completed:
                    case GestureStatus.Canceled:
                        // A gesture with no Running update, such as a tap, never navigates. State
                        // is reset on both completion and cancel.
                        if (isPanStarted && isPanMove)
                            OnPanCompleted(e.TouchPoint);
                        ResetPanState();
                        break;
                }
            }
        }

        /// <summary>
        /// The OnPanStarted method processes the initial state when a pan gesture begins in the PDF viewer.
        /// It updates the relevant page views and stores the starting point and translation values for gesture tracking.
        /// </summary>
        /// <param name="touchPoint">The initial point where the user began the touch gesture.</param>
        private void OnPanStarted(Point touchPoint)
        {
            if (this.Content != null && this.Content as PdfPageView is PdfPageView parent)
                parent.IsSinglePageSwipeStarted = true;
            AssignPanStartedInfo((PointF)touchPoint);
            // This is the container offset at gesture start. A short drag is restored to it, and
            // page changes are given it.
            if (Parent is SinglePageViewContainer parents)
                previousTranslateX = (float)parents.TranslationX;
        }

        /// <summary>
        /// Handles actions while the pan gesture is ongoing in the PDF viewer.
        /// This method processes the touch point data during pan motion, determining direction of movement and calling appropriate functions
        /// to either navigate pages or reset translations based on slow or normal pan speed.
        /// </summary>
        /// <param name="touchPoint">TouchPoint - The current point of touch during the pan gesture.</param>
        private void OnPanRunning(Point touchPoint)
        {
            isPanMove = true;
            UpdatePageTranslationWithPan((PointF)touchPoint);
            previousPoint = (PointF)touchPoint;
        }

        /// <summary>
        /// Handles actions when the pan gesture ends in the PDF viewer.
        /// This method calculates an overall scroll direction, assesses the speed of the pan action,
        /// and determines page navigation based on whether the pan was slow or fast,
        /// ensuring smooth transitions between pages.
        /// </summary>
        /// <param name="touchPoint">TouchPoint - The final point of touch where the pan gesture ended.</param>
        private void OnPanCompleted(Point touchPoint)
        {
            TimeSpan timeDifference = DateTime.Now - panStartTime;
            var totalDeltaX = touchPoint.X - panStartPoint.X;
            // A positive value means the finger moved right, toward the previous page. For
            // example, 300 units in 0.2 s gives 1500. If both timestamps are equal, the result is
            // infinite, or NaN when there was no movement, and NaN passes neither swipe test.
            double velocity = totalDeltaX / timeDifference.TotalSeconds;
            double diffX = 0;
            if (Parent is SinglePageViewContainer extent)
                diffX = Math.Abs(Math.Abs(previousTranslateX) - Math.Abs(extent.TranslationX));
            // Once a slow drag has moved the page, the outcome depends on distance rather than on
            // the final speed.
            if (isSlowPan && Content != null)
                NavigatePageOrRestoreTranslationX(diffX);
            else
                NavigatePageBySwipe(velocity);
            // The navigation methods are async void, so this flag is cleared before any page
            // change has finished.
            if (this.Content != null && this.Content as PdfPageView is PdfPageView parent)
                parent.IsSinglePageSwipeStarted = false;
        }

        /// <summary>
        /// Resets state variables related to pan handling in the PDF viewer.
        /// This method ensures consistency by clearing previous pan states such as start, movement, slow pan, and partial movement flags.
        /// </summary>
        private void ResetPanState()
        {
            // All per-gesture flags are cleared together. This lets the next gesture pick its
            // direction again.
            this.isPanStarted = this.isPanMove = this.isSlowPan = this.isPartiallyMovedForward = this.isPartiallyMovedBackward = false;
            previousPoint = (PointF)Point.Zero;
        }

        /// <summary>
        /// Determines whether to navigate to a non-active page or restore the current page's original translation position
        /// during a panning gesture in the PDF viewer. This method handles proper page navigation or translation restoration
        /// based on pan gesture thresholds, ensuring accurate and user-friendly page display.
        /// </summary>
        /// <param name="diffX">The pan gesture's horizontal translation value.</param>
        /// <param name="width">Width used for threshold calculation, defaults to 0.</param>
        private void NavigatePageOrRestoreTranslationX(double diffX, double width = 0)
        {
            // The threshold is always half the current Width, whatever argument is passed. With a
            // Width of 400, a drag of 200 or more turns the page, and a shorter drag springs back.
            width = Width / 2;
            if (diffX >= width)
            {
                NavigatePageByPan();
            }
            else
            {
                RestorePageTranslationIfNeeded();
            }
        }

        /// <summary>
        /// Initializes and assigns tracking information when the pan gesture begins in the PDF viewer.
        /// Stores the starting point, timestamp, and translation data for pan gesture handling and viewport updates,
        /// ensuring accurate tracking during the gesture.
        /// </summary>
        /// <param name="touchPoint">The initial point where the user began the touch gesture.</param>
        private void AssignPanStartedInfo(PointF touchPoint)
        {
            isPanStarted = true;
            panStartPoint = touchPoint;
            panStartTime = DateTime.Now;
            previousPoint = touchPoint;
        }

        /// <summary>
        /// The TranslatePagesForward method shifts pages forward in the PDF viewer to ensure the next portion of the document appears fully.
        /// It adjusts the position of the current single page container so that the next part of the document is shown properly.
        /// </summary>
        /// <param name="translationDelta">The amount by which the container should be translated forward.</param>
        internal void TranslatePagesForward(float translationDelta)
        {
            // Nothing happens on the last page. Once this gesture has moved the page backward, it
            // cannot also move it forward.
            if (Parent is SinglePageViewContainer extent &&
                extent.CurrentPageNumber != ViewportManager?.PageCount &&
                !isPartiallyMovedBackward)
            {
                extent.TranslationX -= translationDelta;
                isPartiallyMovedForward = true;
            }
        }

        /// <summary>
        /// The TranslatePagesBackward method shifts pages backward in the PDF viewer to ensure the previous portion of the document appears fully.
        /// It adjusts the position of the current single page container so that the previous part of the document is shown properly.
        /// </summary>
        /// <param name="translationDelta">The amount by which the container should be translated backward.</param>
        internal void TranslatePagesBackward(float translationDelta)
        {
            // Nothing happens on page 1. Once this gesture has moved the page forward, it cannot
            // also move it backward.
            if (Parent is SinglePageViewContainer extent && extent.CurrentPageNumber != 1 &&
                !isPartiallyMovedForward)
            {
                extent.TranslationX += translationDelta;
                isPartiallyMovedBackward = true;
            }
        }

        /// <summary>
        /// Asynchronously navigates to another page in the PDF viewer by detecting swipe gestures and performing operations accordingly.
        /// </summary>
        private async void NavigatePageByPan()
        {
            var parent = this.Parent;
            if (parent is SinglePageViewContainer parents)
            {
                // This is cleared before navigating so the container treats the move as
                // gesture-driven.
                parents.IsMovedByScrollHead = false;
                // The direction comes from which partial move this gesture made. If neither was
                // made, nothing happens.
                if (isPartiallyMovedForward)
                {
                    await parents.GoToNextPage(previousTranslateX);
                }
                else if (isPartiallyMovedBackward)
                {
                    await parents.GoToPreviousPage(previousTranslateX);
                }
            }
        }

        /// <summary>
        /// The NavigatePageBySwipe method handles page navigation in the PDF viewer based on the pan action's direction and speed,
        /// determining whether the user intends to move to the next or previous page, with different logic for slow and fast pan directions.
        /// </summary>
        /// <param name="velocity">The calculated velocity of the pan gesture, indicating swipe speed.</param>
        private async void NavigatePageBySwipe(double velocity)
        {
            // When ScrollX plus the view width reaches the extent width, the view is at its right
            // edge. For example, 600 + 400 reaches an extent of 1000. A zoomed page therefore
            // scrolls to the edge before a swipe can turn it.
            var zoomedWidth = ScrollX + this.WidthRequest;
            // A rightward swipe turns back only from the left edge and never from page 1.
            if (velocity > slowPanThreshold && ScrollX == 0 )
            {
                var parent = this.Parent;
                if (parent is SinglePageViewContainer parents && parents.CurrentPageNumber != 1)
                {
                    parents.IsMovedByScrollHead = false;
                    await parents.GoToPreviousPage(previousTranslateX);
                }
            }
            else if (velocity < -slowPanThreshold && ExtentSize != null && zoomedWidth >= ExtentSize.Value.Width)
            {
                var parent = this.Parent;
                if (parent is SinglePageViewContainer parents)
                {
                    parents.IsMovedByScrollHead = false;
                    await parents.GoToNextPage(previousTranslateX);
                }
            }
        }

        /// <summary>
        /// The RestorePageTranslationIfNeeded method restores the translation of the current page in the PDF viewer if it was partially moved forward or backward during panning.
        /// This ensures that the page returns to its original position when the pan gesture is insufficient for navigation.
        /// </summary>
        private void RestorePageTranslationIfNeeded()
        {
            if (isPartiallyMovedForward || isPartiallyMovedBackward)
            {
                var parent = this.Parent;
                if (parent is SinglePageViewContainer parents)
                {
                    parents.IsMovedByScrollHead = false;
                    // The container returns to the offset saved at gesture start.
                    parents.TranslationX = previousTranslateX;
                }
            }
        }

        /// <summary>
        /// The UpdatePageTranslationWithPan method updates the page translation based on the pan gesture's direction and speed in the PDF viewer.
        /// It distinguishes between slow and fast pans and adjusts translations accordingly to simulate natural scrolling or page navigation behavior.
        /// </summary>
        /// <param name="touchPoint">The current point of touch during the pan gesture.</param>
        private void UpdatePageTranslationWithPan(PointF touchPoint)
        {
            var zoomedWidth = ScrollX + this.WidthRequest;
            TimeSpan timeDifference = DateTime.Now - panStartTime;
            // During the first 100 ms the page is not moved, so that speed is always measured over
            // at least that span.
            if (timeDifference.TotalMilliseconds > 100)
            {
                var totalDeltaX = touchPoint.X - panStartPoint.X;
                // This is the average speed since the gesture started, not the instantaneous
                // speed.
                double velocity = totalDeltaX / timeDifference.TotalSeconds;
                if (Math.Abs(velocity) <= slowPanThreshold)
                {
                    // The change is measured against the last handled point, which is updated
                    // after this call, so the page follows the finger step by step.
                    var deltaX = touchPoint.X - previousPoint.X;
                    if (deltaX > 0)
                    {
                        if (ScrollX == 0)
                        {
                            TranslatePagesBackward((float)Math.Abs(deltaX));
                            // This is set even when the translate call refuses, for example on
                            // page 1. Completion then finds no change in distance and no partial
                            // move, so nothing moves.
                            isSlowPan = true;
                        }
                    }
                    else if (deltaX < 0 && ExtentSize != null && zoomedWidth >= ExtentSize.Value.Width)
                    {
                        TranslatePagesForward((float)Math.Abs(deltaX));
                        isSlowPan = true;
                    }
                }
            }
        }

        /// <summary>
        /// Checks whether the parent container reports the annotation mode none.
        /// </summary>
        /// <returns>Returns the parent container's result, or <c>false</c> when there is no such parent.</returns>
        internal bool IsAnnotationModeNone()
        {
            if (Parent is SinglePageViewContainer parent)
            {
                return parent.IsAnnotationModeNone();
            }
            return false;
        }
        #endregion
    }
}
