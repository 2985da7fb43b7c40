/*
 * Tracks the scroll offsets, viewport size, zoom factor and current page of the viewer, and works
 * out which pages, and which part of each, are visible. Page bounds in PagesBoundsInfo are
 * unzoomed and stacked in one document space. Offsets and viewport size are in zoomed units, so
 * the code divides offsets by ZoomFactor or multiplies bounds by it before comparing them. A
 * scroll or navigation stores offsets through SetScrollData, chooses the current page, and then
 * calls SetCurrentPageNumber. That call rebuilds the visible-page map and raises PagesRequested,
 * and also PageContentsRequested and ViewportChanged when the scroll is not intermediate. In
 * single-page view, pages are treated as sitting at Y zero.
 */
using System.ComponentModel;
using Microsoft.Maui.Graphics;

namespace Syncfusion.Maui.PdfViewer
{
    internal class ViewportManager : INotifyPropertyChanged
    {   
        #region Fields

        /// <summary>
        /// One-based page number. It is 0 before anything is set and again after Unload, and the
        /// page scans use it directly as a zero-based starting index.
        /// </summary>
        int m_currentPageNumber = 0;

        /// <summary>
        /// Height of the viewport in on-screen, zoomed units. It changes only through
        /// SetScrollData.
        /// </summary>
        double m_viewportHeight;

        double m_viewportWidth;

        /// <summary>
        /// Scale between the unzoomed page bounds and the on-screen offsets; 1 means no zoom.
        /// </summary>
        double m_zoomFactor = 1;

        /// <summary>
        /// Created on first use and reused for every PagesRequested raise, then cleared once the
        /// handlers return.
        /// </summary>
        PagesChangedEventArgs? m_pagesChangedEventArgs;
        #endregion Fields

        #region Internal Properties
        /// <summary>
        /// Zoomed horizontal scroll offset. Dividing it by ZoomFactor gives document coordinates.
        /// </summary>
        internal double HorizontalOffset{ get; private set; }
        
        internal double VerticalOffset { get; private set; }

        /// <summary>
        /// Maps a zero-based page index to its unzoomed bounds in the combined page layout.
        /// GetCurrentPageIndex expects the keys to run from 0 to Count-1 without gaps.
        /// </summary>
        internal Dictionary<int, Rect>? PagesBoundsInfo { get; set; }

        /// <summary>
        /// Upper bound for the forward visibility scan.
        /// </summary>
        internal double PageCount { get; set; }

        /// <summary>
        /// Result of the most recent visible-page calculation. Each visible page index maps to its
        /// visible rectangle, with Y relative to the page top and X still in document coordinates.
        /// </summary>
        internal Dictionary<int, Rect>? CurrentViewportInfo { get; private set; }

        /// <summary>
        /// Lowest one-based page number found visible by the last calculation, or 0 when no page
        /// was visible.
        /// </summary>
        internal int StartingPageNumber { get; private set; } = 0;

        /// <summary>
        /// The setter raises PropertyChanged even when the value does not change; UpdateZoomData is
        /// the path that skips unchanged values.
        /// </summary>
        internal double ZoomFactor
        {
            get { return m_zoomFactor; }
            set
            {
                m_zoomFactor = value;
                NotifyPropertyChanged(nameof(ZoomFactor));
            }
        }

        /// <summary>
        /// Every assignment raises PropertyChanged, including the repeated assignment of the same
        /// number made in single-page view.
        /// </summary>
        internal int CurrentPageNumber
        {
            get { return m_currentPageNumber; }
            set
            {
                m_currentPageNumber = value;
                NotifyPropertyChanged(nameof(CurrentPageNumber));
            }
        }

        internal bool IsSinglePageView { get; set; } = false;
        #endregion Internal Properties

        #region Internal Events

        /// <summary>
        /// Raised after GoToPage, or after GoToPageAndBounds outside single-page view, once the new
        /// offsets are stored, so subscribers can read HorizontalOffset and VerticalOffset.
        /// </summary>
        internal event EventHandler<EventArgs>? ScrollRequested;

        internal event EventHandler<EventArgs>? SinglePageScrollRequested;

        public event PropertyChangedEventHandler? PropertyChanged;

        internal event EventHandler<EventArgs>? ZoomStarted;

        internal event EventHandler<EventArgs>? ZoomEnded;

        internal event EventHandler<EventArgs>? ZoomChanged;

        internal event EventHandler<EventArgs>? ScrollChanged;

        internal event EventHandler<EventArgs>? PageContentsRequested;

        internal event EventHandler<PagesChangedEventArgs>? PagesRequested;

        internal event EventHandler<EventArgs>? ViewportChanged;

        internal event EventHandler<EventArgs>? PauseScrollRequested;

        internal event EventHandler<EventArgs>? ResumeScrollRequested;

        #endregion Internal Events

        #region Internal Methods

        /// <summary>
        /// Request to pause the provides scrolling functionalities like ScrollToPage
        /// </summary>
        internal void RequestToPauseScroll()
        {
            // Raised with null event arguments rather than EventArgs.Empty.
            PauseScrollRequested?.Invoke(this, null);
        }

        /// <summary>
        /// Request to resume the provides scrolling functionalities like ScrollToPage
        /// </summary>
        internal void RequestToResumeScroll()
        {
            ResumeScrollRequested?.Invoke(this, null);
        }

        /// <summary>
        /// Raised synchronously on the calling thread.
        /// </summary>
        void NotifyPropertyChanged(string propertyName = "")
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

        internal Dictionary<int, Rect>? GetViewPortInfo()
        {
            // Viewport converted to document coordinates. Example: offsets (200, 1000), viewport
            // 400×800 and zoom 2 give the rectangle (100, 500, 200, 400).
            Rect screenBounds = new(HorizontalOffset / ZoomFactor, VerticalOffset / ZoomFactor, m_viewportWidth / ZoomFactor, m_viewportHeight / ZoomFactor);

            // Reset to 0, which the scan methods read as "no visible page yet" before taking the
            // minimum.
            StartingPageNumber = 0;

            Dictionary<int, Rect> viewportPages = new();

            if (IsSinglePageView)
            {
                // In single-page view, only the page at index CurrentPageNumber-1, the current
                // page, is tested.
                CheckSinglePageBackward(screenBounds, viewportPages);
            }
            else
            {
                // The forward scan starts at the page after the current one and the backward scan
                // at the current page. Together they cover pages on both sides without testing any
                // page twice.
                CheckForward(screenBounds, viewportPages);

                CheckBackward(screenBounds, viewportPages);
            }

            return viewportPages;
        }

        /// <summary>
        /// Converts a point in zoomed content coordinates to coordinates relative to a page's
        /// top-left. Example: zoom 2, point (300, 1200) and page bounds (50, 500, 400, 600) give
        /// (150, 600), which lies inside the page and becomes (100, 100). Point.Zero is returned
        /// when the point falls outside the page or no bounds are set.
        /// </summary>
        internal Point ConvertGesturePointToPagePoint(Point gesturePoint, int pageIndex)
        {
            Point pagePoint = gesturePoint;
            if (PagesBoundsInfo != null)
            {
                // The dictionary indexer throws if pageIndex has no entry.
                Rect pageBounds = PagesBoundsInfo[pageIndex];
                if (IsSinglePageView)
                    pageBounds.Y = 0;

                pagePoint.Y /= ZoomFactor;
                pagePoint.X /= ZoomFactor;

                if (!pageBounds.Contains(pagePoint))
                    return Point.Zero;

                // Both X and Y are made page-relative.
                pagePoint.X -= pageBounds.X;
                pagePoint.Y -= pageBounds.Y;

                return pagePoint;
            }

            return Point.Zero;
        }

        #endregion Internal Methods

        #region Private Methods

        /// <summary>
        /// Walks from the current page's index down to index 0. It stops at the first index with no
        /// bounds, or at the first hidden page once any page was visible, because visible pages
        /// form one run.
        /// </summary>
        void CheckBackward(Rect screenBounds, Dictionary<int, Rect> viewportPages)
        {
            if (CurrentPageNumber >= 1)
            {
                for (int i = CurrentPageNumber - 1; i >= 0; i--)
                {
                    if (PagesBoundsInfo == null || !PagesBoundsInfo.ContainsKey(i))
                        return;

                    Rect pageBounds = PagesBoundsInfo[i];
                    Rect visibleRect = screenBounds.Intersect(pageBounds);

                    if (!visibleRect.IsEmpty)
                    {
                        visibleRect.Y -= pageBounds.Y;
                        viewportPages.Add(i, visibleRect);
                        // Keeps the smallest one-based number. Hits on indices 3 and then 2 give 4
                        // and then 3.
                        StartingPageNumber = StartingPageNumber == 0 ? i + 1 : Math.Min(StartingPageNumber, i + 1);
                    }
                    else if (viewportPages.Count > 0)
                        return;
                }
            }
        }

        /// <summary>
        /// Tests only the current page, placed at Y zero, against the viewport.
        /// </summary>
        void CheckSinglePageBackward(Rect screenBounds, Dictionary<int, Rect> viewportPages)
        {
            if (CurrentPageNumber >= 1)
            {
                int prevPageNumber = CurrentPageNumber - 1;

                if (PagesBoundsInfo == null || !PagesBoundsInfo.ContainsKey(prevPageNumber))
                    return;

                Rect pageBounds = PagesBoundsInfo[prevPageNumber];
                pageBounds.Y = 0; // For single page view - need to update y to zero, since previous page height will be greater than current viewport size(height) 
                Rect visibleRect = screenBounds.Intersect(pageBounds);

                if (!visibleRect.IsEmpty && prevPageNumber == CurrentPageNumber - 1)
                {
                    visibleRect.Y -= pageBounds.Y;
                    viewportPages.Add(prevPageNumber, visibleRect);
                    StartingPageNumber = StartingPageNumber == 0 ? prevPageNumber + 1 : Math.Min(StartingPageNumber, prevPageNumber + 1);
                }
            }
        }

        /// <summary>
        /// Walks forward from the page after the current one. Before any page is found visible,
        /// hidden pages do not stop the scan, so it may run to PageCount.
        /// </summary>
        void CheckForward(Rect screenBounds, Dictionary<int, Rect> viewportPages)
        {
            for (int i = CurrentPageNumber; i < PageCount; i++)
            {
                if (PagesBoundsInfo == null || !PagesBoundsInfo.ContainsKey(i))
                    return;

                Rect pageBounds = PagesBoundsInfo[i];
                Rect visibleRect = screenBounds.Intersect(pageBounds);

                if (!visibleRect.IsEmpty)
                {
                    visibleRect.Y -= pageBounds.Y;
                    viewportPages.Add(i, visibleRect);
                    StartingPageNumber = StartingPageNumber == 0 ? i + 1 : Math.Min(StartingPageNumber, i + 1);
                }
                else if (viewportPages.Count > 0)
                    return;
            }
        }

        /// <summary>
        /// Picks the page whose zoomed vertical span contains the viewport's middle line. Example:
        /// zoom 1, offset 900 and height 400 give a midline of 1100, which falls in a page spanning
        /// 820 to 1640. The scan starts at the current page's index and goes toward the scroll
        /// direction. It returns -1 with no bounds, and the starting index if no page matches.
        /// </summary>
        int GetCurrentPageIndex(bool isOffsetIncreased)
        {
            int prevPageIndex = Math.Max(0, CurrentPageNumber - 1);
            if (PagesBoundsInfo == null || PagesBoundsInfo.Count == 0)
                return -1;

            // Forward check
            if (isOffsetIncreased)
            {
                // Reads PagesBoundsInfo[i] without a key check, which relies on the keys being
                // contiguous from 0.
                for (int i = prevPageIndex; i < PagesBoundsInfo.Count; i++)
                {
                    Rect pageBounds = PagesBoundsInfo[i];
                    if (RectContainsY(pageBounds, VerticalOffset + m_viewportHeight / 2))
                        return i;
                }
            }
            // Backward check
            else
            {
                for (int i = prevPageIndex; i >= 0; i--)
                {
                    if (PagesBoundsInfo.ContainsKey(i))
                    {
                        Rect pageBounds = PagesBoundsInfo[i];
                        if (RectContainsY(pageBounds, VerticalOffset + m_viewportHeight / 2))
                            return i;
                    }
                }
            }

            return prevPageIndex;
        }

        bool RectContainsY(Rect bounds, double y)
        {
            // Both ends are inclusive, so a midline on a shared edge matches whichever page the
            // scan reaches first.
            if (bounds.Top * ZoomFactor <= y && bounds.Bottom * ZoomFactor >= y)
                return true;

            return false;
        }

        /// <summary>
        /// Reuses one args instance instead of allocating one per scroll.
        /// </summary>
        void CreatePageChangedEventArgs(List<int>? currentPages = null)
        {
            if(m_pagesChangedEventArgs == null)
                m_pagesChangedEventArgs = new PagesChangedEventArgs();
            m_pagesChangedEventArgs?.SetData(currentPages);
        }
        
        /// <summary>
        /// Returns true only when the rectangle, given relative to its page and unzoomed, lies
        /// wholly inside the viewport. False is returned for an unknown page or a partly visible
        /// rectangle.
        /// </summary>
        internal bool IsRectInsideViewport(Rect bounds, int pageIndex)
        {
            if (PagesBoundsInfo != null && PagesBoundsInfo.ContainsKey(pageIndex))
            {
                var viewport = new Rect(HorizontalOffset / ZoomFactor, VerticalOffset / ZoomFactor, m_viewportWidth / ZoomFactor, m_viewportHeight / ZoomFactor);
                
                // Since all pages height are combined together, bounds.Y should be updated with page.Y
                if (!IsSinglePageView)
                {
                    bounds.X = bounds.X + PagesBoundsInfo[pageIndex].X;
                    bounds.Y = bounds.Y + PagesBoundsInfo[pageIndex].Y;
                }
                
                if (viewport.Contains(bounds))
                    return true;
            }

            return false;
        }

        #endregion Private Methods

        #region Utility Methods

        /// <summary>
        /// Changes only the offsets; the stored viewport size is passed back unchanged.
        /// </summary>
        internal void SetScrollDataForSinglePageView(double scrollX = 0, double scrollY = 0)
        {
            SetScrollData(scrollX, scrollY, m_viewportWidth, m_viewportHeight);
        }

        internal void GoToPage(int pageIndex)
        {
            if (PagesBoundsInfo == null || !PagesBoundsInfo.ContainsKey(pageIndex))
                return;
               // Scroll target taken from the page's unzoomed position.
               double y = PagesBoundsInfo[pageIndex].Y;
            if (IsSinglePageView)
            {
                // In single-page view a page lower in the layout (for example Y 2400 with height
                // 800) is scrolled to the top, while the first page keeps its own small Y.
                if (PagesBoundsInfo[pageIndex].Y > PagesBoundsInfo[pageIndex].Height)
                {
                    y = 0;
                }
            }

            SetScrollData(PagesBoundsInfo[pageIndex].X * ZoomFactor, y * ZoomFactor, m_viewportWidth, m_viewportHeight);
            // Raised before the current page changes, so handlers see the new offsets but the old
            // page number.
            ScrollRequested?.Invoke(this, null);

            if (IsSinglePageView)
            {
                // Single-page view passes the intermediate flag, so PageContentsRequested and
                // ViewportChanged are not raised here.
                SetCurrentPageNumber(pageIndex + 1, true);
            }
            else
                SetCurrentPageNumber(pageIndex + 1);

            InvokeScrollChanged();
        }

        internal void GoToPageAndBounds(int pageIndex, Rect bounds, DisplayPosition boundsDisplayLocation = DisplayPosition.Auto)
        {
            if (PagesBoundsInfo == null || !PagesBoundsInfo.ContainsKey(pageIndex))
                return;

            // Zoomed position of the rectangle in the combined layout. Single-page view replaces
            // it below with page-relative values.
            double x = (PagesBoundsInfo[pageIndex].X + bounds.X) * ZoomFactor;
            double y = (PagesBoundsInfo[pageIndex].Y + bounds.Y) * ZoomFactor;
            
            if (IsSinglePageView)
            {
                x = bounds.X * ZoomFactor;
                y = bounds.Y * ZoomFactor;
            }
            
            if (boundsDisplayLocation is DisplayPosition.Center)
            {
                // Moves back by half of the viewport space left over. Example: zoom 1, viewport
                // 400 wide, rectangle 100 wide at x 500 gives an offset of 350, so the rectangle's
                // center sits at 350 + 200.
                x -= ((m_viewportWidth - (bounds.Width * ZoomFactor)) / 2);
                y -= ((m_viewportHeight - (bounds.Height * ZoomFactor)) /2);
            }
            else if (boundsDisplayLocation is DisplayPosition.End)
            {
                // Places the rectangle against the right and bottom edges of the viewport.
                x -= (m_viewportWidth - (bounds.Width * ZoomFactor));
                y -= (m_viewportHeight - (bounds.Height * ZoomFactor));
            }
            else if (boundsDisplayLocation is DisplayPosition.Auto)
            {
                // On each axis where the target lies before the current offset, the rectangle is
                // aligned to the far edge; otherwise it is aligned to the near edge.
                if (x < HorizontalOffset)
                    x -= (m_viewportWidth - (bounds.Width * ZoomFactor));
                if (y < VerticalOffset)
                    y -= (m_viewportHeight - (bounds.Height * ZoomFactor));
            }

            SetScrollData(x , y, m_viewportWidth, m_viewportHeight);
            
            if (IsSinglePageView)
            {
                SinglePageScrollRequested?.Invoke(this, null);
            }
            else
            {
                ScrollRequested?.Invoke(this, null);
            }
            
            // Single-page view is passed as intermediate, so it skips the content and viewport
            // events.
            SetCurrentPageNumber(pageIndex + 1, IsSinglePageView);
        }
        
        internal void InvokeZoomStarted()
        {
            ZoomStarted?.Invoke(this, EventArgs.Empty);
        }

        internal void InvokeZoomEnded()
        {
            ZoomEnded?.Invoke(this, EventArgs.Empty);
        }

        internal void InvokeZoomChanged()
        {
            ZoomChanged?.Invoke(this, EventArgs.Empty);
        }

        internal void InvokeScrollChanged()
        {
            ScrollChanged?.Invoke(this, EventArgs.Empty);
        }

        internal void InvokePagesRequest()
        {
            List<int>? currentPages = null;
            // The visible pages are always recalculated and CurrentViewportInfo updated, even in
            // single-page view where no event follows.
            Dictionary<int, Rect>? viewportPageInfo = GetViewPortInfo();

            if (viewportPageInfo != null && viewportPageInfo.Count > 0)
                currentPages = viewportPageInfo.Keys.ToList();

            CurrentViewportInfo = viewportPageInfo;
            CreatePageChangedEventArgs(currentPages);

            if(!IsSinglePageView)
                PagesRequested?.Invoke(this, m_pagesChangedEventArgs);
            // The args are cleared right after the handlers return, so their data is meant to be
            // read only during the event.
            m_pagesChangedEventArgs?.ClearData();
        }

        internal void InvokePageContentsRequest()
        {
            // Page contents are requested before ViewportChanged is raised.
            PageContentsRequested?.Invoke(this, EventArgs.Empty);
            ViewportChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Only stores values and raises nothing; callers follow it with a page update or a scroll
        /// event.
        /// </summary>
        internal void SetScrollData(double horizontalOffset, double verticalOffset, double viewportWidth, double viewportHeight)
        {
            this.HorizontalOffset = horizontalOffset;
            this.VerticalOffset = verticalOffset;
            this.m_viewportWidth = viewportWidth;
            this.m_viewportHeight = viewportHeight;
        }

        /// <summary>
        /// The setter raises PropertyChanged, then the visible pages are recalculated. An
        /// intermediate call, such as one made during an ongoing scroll, skips the content and
        /// viewport events.
        /// </summary>
        internal void SetCurrentPageNumber(int pageNumber, bool isIntermediateScrolling = false)
        {
            CurrentPageNumber = pageNumber;
            InvokePagesRequest();

            if (!isIntermediateScrolling)
                InvokePageContentsRequest();
        }

        internal void UpdateScrollData(double horizontalOffset, double verticalOffset, double viewportWidth, double viewportHeight, bool isIntermediate, bool isVerticallyIncreased = false)
        {
            // Offsets are stored even when the page lookup below fails.
            SetScrollData(horizontalOffset, verticalOffset, viewportWidth, viewportHeight);
            int currentPageIndex = GetCurrentPageIndex(isVerticallyIncreased);
            
            if (currentPageIndex < 0) return;
            if (IsSinglePageView)
            {
                // In single-page view scrolling stays inside one page, so the page number is kept
                // and only the visible area is refreshed.
                SetCurrentPageNumber(CurrentPageNumber, true);
                if(!isIntermediate)
                    ViewportChanged?.Invoke(this, EventArgs.Empty);
            }
            else
                SetCurrentPageNumber(currentPageIndex + 1, isIntermediate);
        }

        internal bool IsViewportRenderingRequired(int pageIndex)
        {
            if (PagesBoundsInfo == null || !PagesBoundsInfo.ContainsKey(pageIndex))
                return false;

            Rect pageBounds = PagesBoundsInfo[pageIndex];

            // calculate page area - try to verify with double precision mathematics
            double pageArea = pageBounds.Width * pageBounds.Height * Math.Pow(ZoomFactor, 2);

            // calculate viewport area
            double viewportArea = m_viewportWidth * m_viewportHeight;

            // Compares linear sizes rather than areas. A 600×800 page at zoom 3 against a 400×600
            // viewport gives √18 ≈ 4.24, so it returns true, while at zoom 1 it gives √2 and
            // returns false. A zero-sized viewport makes the ratio infinite, unless the page area
            // is also zero.
            double ratio = Math.Sqrt((pageArea) / viewportArea);

            if (ratio > 2)
                return true;

            return false;
        }

        internal void UpdateZoomData(double zoomFactor)
        {
            // Skips the assignment when the value is unchanged, so no PropertyChanged is raised.
            if (ZoomFactor != zoomFactor)
            {
                ZoomFactor = zoomFactor;
            }
        }

        /// <summary>
        /// Resets the page and zoom state; both property setters raise PropertyChanged.
        /// PagesBoundsInfo, the offsets, the viewport size and IsSinglePageView keep their values.
        /// </summary>
        internal void Unload()
        {
            PageCount = 0;
            ZoomFactor = 1;
            CurrentPageNumber = 0;
            CurrentViewportInfo?.Clear();

            if (m_pagesChangedEventArgs != null)
            {
                m_pagesChangedEventArgs.ClearData();
                m_pagesChangedEventArgs = null;
            }
            StartingPageNumber = 0;
        }

        #endregion Utility Methods
    }
}
