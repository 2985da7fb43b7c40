/*
 * Shows a PDF one page at a time by keeping three SinglePageScrollView children in a horizontal
 * strip, each holding a PdfPageView, and sliding the strip by one child width to turn pages.
 * Intialize fills the three slots with the current page and its neighbours and records their
 * zero-based indexes in m_currentPagesInLayout, whose list positions are used as child slots.
 * GoToNextPage and GoToPreviousPage translate the strip and, away from the document ends, move the
 * outermost child to the far end and reload it with a new page so the current page stays in the
 * middle slot. The viewport manager's PageContentsRequested and ViewportChanged events drive
 * rendering, while search, selection and annotation calls are forwarded to whichever loaded
 * PdfPageView holds the page concerned. AssignViewportManager and AssignDocumentManager have to
 * run before Intialize: AddChild returns early without the viewport manager's page bounds, and
 * GoToNextPage does nothing without the document manager's page count.
 */
using System.ComponentModel;
using Microsoft.Maui.Graphics;

namespace Syncfusion.Maui.PdfViewer
{
    /// <summary>
    /// Representing a class to add a single page.
    /// </summary>
	internal class SinglePageViewContainer:HorizontalStackLayout
	{
        #region Fields
        /// <summary>
        /// Supplies the page count that bounds GoToNextPage and the loaded document whose page
        /// rotation AddChild copies onto each new page view.
        /// </summary>
        PdfDocumentManager? m_documentManager;
        /// <summary>
        /// Taken from the document manager in AssignDocumentManager; it renders link annotations,
        /// form fields and annotations on each page and holds the shared annotation list.
        /// </summary>
        AnnotationsLoader? m_annotationLoader;
        /// <summary>
        /// Zero-based indexes of the pages loaded into the strip. GetChildIndex and AddChild use
        /// the position of an index in this list as the child slot. The list stays null until the
        /// first RequestPage.
        /// </summary>
        List<int>? m_currentPagesInLayout;
        /// <summary>
        /// The last selection arguments passed to ShowContextMenu, kept so HighlightSelectedText
        /// can decide later whether to show the context menu again after a page re-renders.
        /// </summary>
        TextSelectionChangedEventArgs? m_selectionChangedEventArgs;
        /// <summary>
        /// Created lazily on the first word selection and then reused for every page that shows
        /// selection handles.
        /// </summary>
        SelectionEndHelper? m_selectionEndHelper;
        TextInfoManager? m_textInfoManager;
        TextSearchManager? m_textSearchManager;
        /// <summary>
        /// Width of the first child, recorded at the end of each OnSizeChanged; it holds -1 until
        /// the first size change.
        /// </summary>
        private double m_previousWidth = -1;
        /// <summary>
        /// Lets only one page turn run at a time. It is set before the translation animation is
        /// awaited and cleared after the children are rearranged, so a page-turn call made during
        /// the animation is ignored rather than queued.
        /// </summary>
        private bool m_isAsyncOperationRunning = false;
        #endregion

        #region Properties
        /// <summary>
        /// Set through AssignViewportManager, which also subscribes this container to the manager's
        /// events.
        /// </summary>
        internal ViewportManager? m_viewportManager { get; set; }
        /// <summary>
        /// One-based number of the page being shown; Intialize and the two page-turn methods are
        /// the only places that change it.
        /// </summary>
        internal int CurrentPageNumber { get; set; } = 1;
        /// <summary>
        /// RenderPage skips annotation rendering while this is true, and RenderPagesContent resets
        /// it after queuing renders for all loaded pages.
        /// </summary>
        internal bool IsRerenderingRequired { get; set; }
        internal int PageCount { get; set; }
        /// <summary>
        /// The three scroll views created in the constructor are reused for the whole lifetime of
        /// the container. ArrangeChildren reorders them within Children, while this array keeps its
        /// original order.
        /// </summary>
        internal SinglePageScrollView[] Pages { get; private set; }
        /// <summary>
        /// Set by UpdatePageForScrollHeadMove; while true, page turns set TranslationX directly
        /// instead of animating it.
        /// </summary>
        internal bool IsMovedByScrollHead { get; set; }
        #endregion

        #region Constructors
        /// <summary>
        /// Builds three equal scroll views with the given size and zoom limits and sets the strip
        /// width to three page widths. For example, a width of 400 gives a WidthRequest of 1200.
        /// </summary>
        internal SinglePageViewContainer(double width, double height, double minZoomFactor, double maxZoomFactor)
        {
            Pages = new SinglePageScrollView[3];
            for (int i = 0; i < Pages.Length; i++)
            {
                Pages[i] = new SinglePageScrollView(width, height);
                Pages[i].MinZoomFactor = minZoomFactor;
                Pages[i].MaxZoomFactor = maxZoomFactor;
                // Every slot reports its zoom changes so the parent viewer's ZoomFactor follows
                // pinch zoom on any page.
                Pages[i].PropertyChanged += SinglePage_PropertyChanged;
                this.Children.Add(Pages[i]);
            }

            // Right-to-left flow reverses the order in which the horizontal stack lays out its
            // children, and the translation values used for page turns depend on this.
            this.FlowDirection = Microsoft.Maui.FlowDirection.RightToLeft;

            this.WidthRequest = Pages.Length * Pages[0].WidthRequest;
            this.SizeChanged += OnSizeChanged;
        }
        #endregion

        #region Event's Handling

        /// <summary>
        /// Copies a page's new ZoomFactor to the parent SfPdfViewer. Other property changes, and a
        /// parent that is not an SfPdfViewer, are ignored.
        /// </summary>
        private void SinglePage_PropertyChanged(object? sender, PropertyChangedEventArgs e)
        {
            if(sender is SinglePageScrollView singlePageScrollView && e.PropertyName == nameof(SinglePageScrollView.ZoomFactor))
            {
                if(Parent is SfPdfViewer pdfViewer)
                {
                    pdfViewer.ZoomFactor = singlePageScrollView.ZoomFactor;
                }
            }
        }

        /// <summary>
        /// Occurs when size has been changed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void OnSizeChanged(object? sender, EventArgs e)
        {
            // Pins the requested height to the measured height, then gives every child the first
            // child's width and re-applies the translation for the current page.
            this.HeightRequest = this.Height;
            ResizeChildren();
            PositionChildren();
            m_previousWidth = Children[0].Width;
        }

        /// <summary>
        /// Called when word selected.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnWordSelected(object? sender, EventArgs e)
        {
            // Selection handles are attached only for events raised by a TextInfoManager.
            TextInfoManager textInfoManager = sender as TextInfoManager;
            if (textInfoManager == null)
                return;
            // The helper receives the text info manager only when it is first created; it is not
            // reassigned if the manager changes later.
            if (m_selectionEndHelper == null)
            {
                m_selectionEndHelper = new SelectionEndHelper();
                if (m_textInfoManager != null)
                    m_selectionEndHelper.AssignTextInfoManager(m_textInfoManager);
            }
            // Only the current page gets selection handles. If that page is not loaded,
            // IsSelectionBubbleBased keeps its previous value.
            PdfPageView? page = GetPage(CurrentPageNumber);
            if (page != null)
            {
                page?.AddSelectionEnds(m_selectionEndHelper);
                textInfoManager.IsSelectionBubbleBased = true;
            }
        }

        /// <summary>
        /// Called when selection clear requested.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSelectionClearRequested(object? sender, EventArgs e)
        {
            // Reverses OnWordSelected on the current page by clearing its selection rectangles,
            // context menu and handles, and turning off bubble-based selection.
            TextInfoManager textInfoManager = sender as TextInfoManager;
            if (textInfoManager == null)
                return;
            PdfPageView? page =  GetPage(CurrentPageNumber);
            if (page != null)
            {
                page.ClearSelectionRectangles();
                page.ClearContextMenu();
                page.RemoveSelectionEnds();
                textInfoManager.IsSelectionBubbleBased = false;
            }
        }
        #endregion

        #region Public methods

        /// <summary>
        /// Resizes every slot to the viewer and sets the strip to three times that width, so a
        /// 360-wide viewer gives a 1080-wide strip.
        /// </summary>
        internal void PdfViewerSizeAllocated(double width, double height)
        {
            foreach (SinglePageScrollView singlePage in Pages)
            {
                singlePage.WidthRequest = width;
                singlePage.HeightRequest = height;
            }
            this.WidthRequest = 3 * width;
            this.HeightRequest = height;
        }

        internal void Activate()
        {
            foreach (var item in Pages)
                item.Activate();
        }


        /// <summary>
        /// Only stores the manager; its events are hooked up separately by WireSelectionEvents.
        /// </summary>
        internal void AssignTextInfoManager(TextInfoManager textInfoManager)
        {
            m_textInfoManager = textInfoManager;
        }

        /// <summary>
        /// The arguments are stored even when there is no text info manager, so
        /// HighlightSelectedText can use them later. The menu is shown only on the current page and
        /// only when no handler marked the event handled.
        /// </summary>
        internal void ShowContextMenu(TextSelectionChangedEventArgs e)
        {
            m_selectionChangedEventArgs = e;
            if (m_textInfoManager == null)
                return;
            PdfPageView? page = GetPage(CurrentPageNumber);
            if (page != null && e.Handled == false)
                page.ShowContextMenu();
        }

        /// <summary>
        /// Also removes CurrentMatchChanged, because OnSearchStarted and InvokeMatchingTextChanged
        /// add that handler outside AssignTextSearchManager.
        /// </summary>
        internal void UnwireSelectionAndTextSearchEvents()
        {
            if (m_textInfoManager != null)
            {
                m_textInfoManager.SelectionClearRequested -= OnSelectionClearRequested;
                m_textInfoManager.WordSelected -= OnWordSelected;
            }
            if (m_textSearchManager != null)
            {
                m_textSearchManager.SearchEnded -= OnSearchEnded;
                m_textSearchManager.CurrentMatchChanged -= OnCurrentMatchChanged;
                m_textSearchManager.SearchStarted -= OnSearchStarted;
            }
        }

        /// <summary>
        /// Needs AssignTextInfoManager to have run first. Calling this twice subscribes each
        /// handler twice, so each event would then be handled twice.
        /// </summary>
        internal void WireSelectionEvents()
        {
            if (m_textInfoManager != null)
            {
                m_textInfoManager.SelectionClearRequested += OnSelectionClearRequested;
                m_textInfoManager.WordSelected += OnWordSelected;
            }
        }

        /// <summary>
        /// Searches the three slots for the PdfPageView with the given one-based page number;
        /// returns null when that page is not loaded in the strip.
        /// </summary>
        private PdfPageView? GetPage(int pageNumber)
        {
            foreach (SinglePageScrollView singlePage in Pages)
            {
                if (singlePage != null && singlePage.Content is PdfPageView pdfPage && pdfPage.PageNumber == pageNumber)
                    return pdfPage;
            }
            return null;
        }

        /// <summary>
        /// Marks the manager as single-page, gives it to every slot, and subscribes to its content
        /// and viewport events. Passing null only clears the stored field.
        /// </summary>
        internal void AssignViewportManager(ViewportManager? viewportManager)
        {
            m_viewportManager = viewportManager;
            if (m_viewportManager != null)
            {
                m_viewportManager.IsSinglePageView = true;
                foreach (SinglePageScrollView singlePageScrollView in Pages)
                {
                    singlePageScrollView.AssignViewportManager(m_viewportManager);
                    singlePageScrollView.AssignSinglePageViewPort(m_viewportManager);
                }
                if (m_viewportManager != null)
                {
                    m_viewportManager.PageContentsRequested += OnPageContentsRequested;
                    m_viewportManager.ViewportChanged += OnViewportChanged;
                }
            }
        }

        /// <summary>
        /// Called when the viewport was changed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnViewportChanged(object? sender, EventArgs e)
        {
            // Only the page matching CurrentPageNumber re-renders its visible region, and only
            // when that page reports that viewport rendering is needed.
            if (m_currentPagesInLayout == null)
                return;
            for (int i = 0; i < m_currentPagesInLayout.Count; i++)
            {
                // Values in m_currentPagesInLayout are zero-based page indexes, and their list
                // positions map to child slots.
                int childIndex = GetChildIndex(m_currentPagesInLayout[i]);
                if (childIndex == -1)
                    continue;
                if (this.Children.Count > childIndex && this.Children[childIndex] is SinglePageScrollView child)
                {
                    if (child.Content is PdfPageView pdfPage && pdfPage != null && CurrentPageNumber == pdfPage.PageNumber)
                    {
                        if (pdfPage.IsViewportRenderingRequired)
                            pdfPage?.RenderViewportRegion();
                    }
                }
            }
        }

        /// <summary>
        /// Called when the page is about to unloaded.
        /// </summary>
        internal void Unload()
        {
            // The list is cleared at once, so page lookups made before the dispatched unload runs
            // find no loaded pages.
            m_currentPagesInLayout?.Clear();
            DispatcherUtils.Dispatch(this, () => UnloadChildren());
        }
        
        /// <summary>
        /// Unload document.
        /// </summary>
        private void UnloadChildren()
        {
            // Walks the children from the last to the first, unloading each page view and
            // shrinking its requested size to zero.
            int currentChildrenCount = this.Children.Count;
            for (int i = currentChildrenCount - 1; i >= 0; i--)
            {
                if (this.Children[i] is SinglePageScrollView singlePageScrollView)
                {
                    if (singlePageScrollView.Content is PdfPageView pdfPage)
                    {
                        pdfPage.Unload();
                        singlePageScrollView.Content.HeightRequest = 0;
                        singlePageScrollView.Content.WidthRequest = 0;
                    }
                }
            }
        }

        /// <summary>
        /// A null manager clears both the document manager and the annotation loader.
        /// </summary>
        internal void AssignDocumentManager(PdfDocumentManager? documentManager)
        {
            m_documentManager = documentManager;
            m_annotationLoader = m_documentManager?.annotationsLoader;
        }

        /// <summary>
        /// Subscribes only to the start and end of a search; OnSearchStarted adds
        /// CurrentMatchChanged and OnSearchEnded removes it.
        /// </summary>
        internal void AssignTextSearchManager(TextSearchManager? searchManager)
        {
            m_textSearchManager = searchManager;
            if (m_textSearchManager != null)
            {
                m_textSearchManager.SearchStarted += OnSearchStarted;
                m_textSearchManager.SearchEnded += OnSearchEnded;
            }
        }

        /// <summary>
        /// previousX is the strip's current translation, and the target is one child width further
        /// negative. With 10 pages and 400-wide children, going from page 2 to 3 animates from 0 to
        /// -400. ArrangeChildren then moves the first child to the end as page 4 and shifts the
        /// translation back to 0, and the window becomes indexes 1, 2 and 3. Going from page 1 to 2
        /// or from 9 to 10 only translates the strip (+400 to 0, or 0 to -400).
        /// </summary>
        internal async Task GoToNextPage(float previousX)
        {
            // A null document manager makes the page-count comparison false, so no page turn
            // happens without one.
            if (CurrentPageNumber < m_documentManager?.PageCount && m_viewportManager != null && !m_isAsyncOperationRunning)
            {
                //Get the negative bound for translation.
                float width = previousX - (float)this.Children[0].Width;

                // Set before the await so a second call during the animation fails the guard
                // above.
                m_isAsyncOperationRunning = true;
                if (IsMovedByScrollHead)
                    this.TranslationX = width;
                else
                    await this.TranslateTo(width, this.Y, 100, Easing.Default);

                // Rearranging is skipped when leaving page 1 or the second-to-last page, because
                // the next page already sits in a loaded slot.
                if (CurrentPageNumber > 1 && CurrentPageNumber < m_documentManager.PageCount - 1)
                {
                    //Arrange the corresponding child positions.
                    ArrangeChildren(true);

                    //Round the translation value and set it. This also helps in resolving disturbance in animation.
                    double roundedX = Math.Round(this.TranslationX) + Math.Round(this.Children[0].Width);
                    this.TranslationX = roundedX;
                }
                // ArrangeChildren reads the viewport manager's current page number, which still
                // holds the old page at this point, so old + 2 is the new page + 1.
                m_isAsyncOperationRunning = false;

                //Increment the page number.
                CurrentPageNumber++;

                //Update the current page number list.
                ChangeCurrentPagesInLayout(CurrentPageNumber);

                //Reset the zoom when scrolling single page, page by page
                ResetZoomState(CurrentPageNumber - 1);

                //Set the current page number.
                m_viewportManager.SetCurrentPageNumber(CurrentPageNumber, true);

                //Reset scroll data when scrolling single page, page by page
                ResetScrollData();
            }
        }

        /// <summary>
        /// The mirror of GoToNextPage: the strip moves one child width positive. With 10 pages,
        /// going from page 9 to 8 moves the last child to the front as page 7 (9 - 2) and shifts
        /// the translation back by one width. Going from page 10 to 9 or from 2 to 1 only
        /// translates the strip, from -400 to 0 or from 0 to +400.
        /// </summary>
        internal async Task GoToPreviousPage(float previousX)
        {
            if (CurrentPageNumber > 1 && m_viewportManager != null && !m_isAsyncOperationRunning)
            {
                //Get the positive bound for translation.
                float width = previousX + (float)this.Children[0].Width;

                m_isAsyncOperationRunning = true;
                if (IsMovedByScrollHead)
                    this.TranslationX = width;
                else
                    await this.TranslateTo(width, this.Y, 100, Easing.Default);
                // A null document manager makes this comparison false, so the page turn then only
                // translates and renumbers without rearranging.
                if (CurrentPageNumber > 2 && CurrentPageNumber < m_documentManager?.PageCount)
                {
                    //Arrange the corresponding child positions.
                    ArrangeChildren(false);

                    //Round the translation value and set it. This also helps in resolving disturbance in animation.
                    double roudedX = Math.Round(this.TranslationX) - Math.Round(this.Children[0].Width);
                    this.TranslationX = roudedX;
                }
                m_isAsyncOperationRunning = false;

                //Decrement the page number.
                CurrentPageNumber--;

                //Reset the zoom when scrolling single page, page by page
                ResetZoomState(CurrentPageNumber + 1);

                //Update the current page number list.
                ChangeCurrentPagesInLayout(CurrentPageNumber);

                //Set the current page number.
                m_viewportManager.SetCurrentPageNumber(CurrentPageNumber, true);

                //Reset scroll data when scrolling single page, page by page
                ResetScrollData();
            }
        }

        /// <summary>
        /// Scrolls every vertically scrolled page back to the top without animation. The returned
        /// tasks are not awaited.
        /// </summary>
        private void ResetScrollData()
        {
            foreach (SinglePageScrollView singlePageScrollView in Pages)
            {
                if (singlePageScrollView.ScrollY > 0)
                    singlePageScrollView.ScrollToAsync(0, 0, false);
            }
        }

        /// <summary>
        /// Change the pageNumber in the CurrentPageNumber.
        /// </summary>
        private void ChangeCurrentPagesInLayout(int pageNumber)
        {
            // Rebuilds the window only while the page is away from both ends. For example, page 5
            // of 10 gives zero-based indexes 3, 4 and 5. On pages 1, 2 and the last page the list
            // is left as it is.
            if (m_currentPagesInLayout != null && pageNumber > 2 && pageNumber < m_viewportManager?.PageCount)
            {
                m_currentPagesInLayout.Clear();
                m_currentPagesInLayout.Add(pageNumber - 2);
                m_currentPagesInLayout.Add(pageNumber - 1);
                m_currentPagesInLayout.Add(pageNumber);
            }
        }

        /// <summary>
        /// Reset the zoom when scrolling single pages, page by page.
        /// </summary>
        /// <param name="pageNumber"> Reset CurrentPageNumber according to zoomed pageNumber and reset the ZoomFactor  to 1.</param>
        private void ResetZoomState(int pageNumber)
        {
            // Zooms only the given page back to 1 around its current scroll offset, but calls
            // Focus on every slot.
            SinglePageScrollView singlePage;
            PdfPageView pdfPage;
            foreach(SinglePageScrollView child in Pages)
            {
                if((singlePage = child) != null)
                {
                    if (singlePage.Content is PdfPageView pdfPageView)
                    {
                        pdfPage = pdfPageView;
                        if (pdfPage.PageNumber == pageNumber && singlePage.ZoomFactor != 1)
                            singlePage.ZoomTo(1, new Point(singlePage.ScrollX, singlePage.ScrollY));
                    }
                    singlePage.Focus();
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Resize the child element
        /// </summary>
        private void ResizeChildren()
        {
            // Gives every child the first child's measured width, so all three slots match after a
            // resize.
            if(this.Children.Count > 0)
            {
                for (int i = this.Children.Count, j = 0; j < i; j++)
                {
                    if (this.Children[j] is View view)
                        view.WidthRequest = (this.Children[0].Width);
                }
            }
        }

        /// <summary>
        /// Position the child elements.
        /// </summary>
        private void PositionChildren()
        {
            this.TranslationX = 0;
            var scaleFactor = this.Width / m_previousWidth;

            this.TranslationX *= scaleFactor;
            // The first page is shown by shifting the strip one width positive, a middle page by
            // leaving it at 0, and the last page by shifting it one width negative. The last of
            // two pages is in the middle slot, so it is left at 0 too.
            if (CurrentPageNumber == 1)
            {
                // For page 1 the strip width is recomputed from the measured child width before
                // the strip is shifted one width positive.
                this.WidthRequest = Pages.Length * this.Children[0].Width;

                this.TranslationX = this.Children[0].Width;
            }
            else if(CurrentPageNumber != 1 && CurrentPageNumber != m_viewportManager?.PageCount)
            {
                this.TranslationX = 0;
            }
            else if(CurrentPageNumber == m_viewportManager?.PageCount && m_viewportManager.PageCount > 2)
            {
                this.TranslationX = -Pages[0].WidthRequest;
            }
        }

        /// <summary>
        /// Set the annotation containers of the page to the single page layout mode.
        /// </summary>
        /// <param name="pdfPage"></param>
        private void SetAnnotationContainerPageLayoutMode(PdfPageView pdfPage)
        {
            // Looks only at direct children of the page view.
            for (int i = 0; i < pdfPage.Children.Count; i++)
            {
                if (pdfPage.Children[i] is AnnotationContainerExt annotationContainer)
                    annotationContainer.PageLayoutMode = PageLayoutMode.Single;
            }
        }

        /// <summary>
        /// The flow direction is passed only to the text info manager; the strip keeps the
        /// right-to-left direction set in the constructor.
        /// </summary>
        internal void SetFlowDirection(Microsoft.Maui.FlowDirection flowDirection)
        {
            m_textInfoManager?.UpdateDirection(flowDirection);
        }

        /// <summary>
        /// Rebuilds the window around the given page with rendering requested, and switches later
        /// page turns to instant translation.
        /// </summary>
        internal void UpdatePageForScrollHeadMove(int pageNumber)
        {
            IsMovedByScrollHead = true;
            Intialize(pageNumber, true);
        }

        /// <summary>
        /// Reports the current page again with false as the second argument, instead of the true
        /// passed after a page turn.
        /// </summary>
        internal void OnScrollHeadReleased()
        {
            m_viewportManager?.SetCurrentPageNumber(CurrentPageNumber, false);
        }

        /// <summary>
        /// Erasing acts only on the current page and does nothing when that page is not loaded.
        /// </summary>
        internal void EraseInkPoints(Annotation annotation, PointF touchPoint, float eraserThickness)
        {
            PdfPageView? page = GetPage(CurrentPageNumber);
            page?.EraseInkPoints(annotation, touchPoint, eraserThickness);
        }

        /// <summary>
        /// Acts on the current page regardless of the page number passed in.
        /// </summary>
        internal void InkEraserThicknessChanged(int pageNumber)
        {
            PdfPageView? page = GetPage(CurrentPageNumber);
            page?.InkEraserThicknessChanged();
        }

        /// <summary>
        /// Called when search was started.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSearchStarted(object? sender, EventArgs e)
        {
            // Subscribes to match changes for this search. If the first match is on a page other
            // than the one shown, it rebuilds the window there and adopts that page's zoom, then
            // brings the match into view at the start position. For example, a match at page index
            // 4 while page 2 is shown calls Intialize(5).
            TextSearchManager? searchManager = sender as TextSearchManager;
            if (searchManager != null)
            {
                searchManager.CurrentMatchChanged += OnCurrentMatchChanged;
                int pageIndex = searchManager.CurrentInstancePageIndex;
                if (CurrentPageNumber - 1 != searchManager.CurrentInstancePageIndex)
                {
                    Intialize(pageIndex + 1);
                    m_viewportManager?.SetCurrentPageNumber(CurrentPageNumber, false);

                    UpdateViewPortZoomFactor();
                }
                ShowCurrentInstance(pageIndex, DisplayPosition.Start);
            }
        }

        /// <summary>
        /// Adds the match-changed handler without removing an existing one, so calling this during
        /// a search can make the handler run twice.
        /// </summary>
        internal void InvokeMatchingTextChanged()
        {
            if (m_textSearchManager != null)
                m_textSearchManager.CurrentMatchChanged += OnCurrentMatchChanged;
        }

        /// <summary>
        /// Called when search was ended.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnSearchEnded(object? sender, EventArgs e)
        {
            // Search rectangles are cleared on the dispatcher for each loaded page. The zero-based
            // index is converted to a one-based page number for GetPage.
            TextSearchManager? searchManager = sender as TextSearchManager;
            if (searchManager != null)
            {
                if (m_currentPagesInLayout != null && m_currentPagesInLayout.Count > 0)
                {
                    DispatcherUtils.Dispatch(this, () =>
                    {
                        for (int i = 0; i < m_currentPagesInLayout.Count; i++)
                        {
                            PdfPageView? page = GetPage(m_currentPagesInLayout[i] + 1);
                            page?.ClearSearchRectangles();
                        }
                    });
                }
                searchManager.CurrentMatchChanged -= OnCurrentMatchChanged;
            }
        }

        /// <summary>
        /// Looks up the match rectangles for the zero-based page, picks the current item, and moves
        /// the viewport only when that rectangle is not already visible.
        /// </summary>
        private void ShowCurrentInstance(int matchPageIndex, DisplayPosition displayLocation)
        {
            if (m_textSearchManager != null && m_textSearchManager.MatchCollection != null && m_textSearchManager.MatchCollection.ContainsKey(matchPageIndex))
            {
                List<Rect> pageRects = m_textSearchManager.MatchCollection[matchPageIndex];
                if (pageRects != null)
                {
                    Rect selectedMatch = pageRects[m_textSearchManager.CurrentInstanceItemIndex];
                    if (!(m_viewportManager?.IsRectInsideViewport(selectedMatch, matchPageIndex) ?? false))
                    {
                        m_viewportManager?.GoToPageAndBounds(matchPageIndex, selectedMatch, displayLocation);
                    }
                }
            }
        }

        /// <summary>
        /// Returns when there are no matches yet. The page index is read before dispatching, so the
        /// dispatched action works on the page parsed at the time of the call. Pages that are not
        /// loaded or not yet rendered get their highlights later from OnContentRendered.
        /// </summary>
        internal void OnSearchProgress(TextSearchProgressEventArgs e)
        {
            var searchManager = m_textSearchManager;
            if (searchManager != null)
            {
                if (searchManager.SearchResults == null || searchManager.SearchResults.TotalMatchesCount == 0)
                    return;
                int pageIndex = searchManager.SearchResults.CurrentParsedPageIndex;
                DispatcherUtils.Dispatch(this, () =>
                {
                    if (m_currentPagesInLayout != null && m_currentPagesInLayout.Contains(pageIndex) && searchManager.MatchCollection[pageIndex] != null)
                    {
                        PdfPageView? page = GetPage(pageIndex + 1);
                        if (page != null && page.IsContentRendered)
                        {
                            HighlightMatches(page);
                            EmphasizeCurrentInstance(page);
                        }
                    }
                });
            }
        }

        /// <summary>
        /// Paints every match on the page in the other-matches color; callers then call
        /// EmphasizeCurrentInstance so the current match is recolored afterwards.
        /// </summary>
        private void HighlightMatches(PdfPageView page)
        {
            if (m_textSearchManager != null && m_textSearchManager.MatchCollection.TryGetValue(page.PageNumber - 1, out var pageResult) && pageResult != null)
            {
                TextSearchSettings? settings = m_textSearchManager.Settings;
                if (settings != null)
                    page.AddSearchHighlights(pageResult, settings.OtherMatchesHighlightColor);
            }
        }

        /// <summary>
        /// If the new match is on another page, rebuilds the window there and syncs the zoom. The
        /// match is placed with Auto positioning while the search is still running and centered
        /// once it has finished. The new match is emphasized, and the previous one is set back to
        /// the normal color if its page is loaded.
        /// </summary>
        private void OnCurrentMatchChanged(object? sender, EventArgs e)
        {
            TextSearchManager? searchManager = sender as TextSearchManager;
            if (searchManager != null)
            {
                int pageIndex = searchManager.CurrentInstancePageIndex;
                if (CurrentPageNumber != searchManager.CurrentInstancePageIndex + 1)
                {
                    Intialize(pageIndex + 1);
                    m_viewportManager?.SetCurrentPageNumber(pageIndex + 1, false);

                    UpdateViewPortZoomFactor();
                }

                if (searchManager.IsSearchProgressing)
                {
                    ShowCurrentInstance(pageIndex, DisplayPosition.Auto);
                }
                else
                    ShowCurrentInstance(pageIndex, DisplayPosition.Center);

                PdfPageView? page = GetPage(pageIndex + 1);
                if (page != null)
                    EmphasizeCurrentInstance(page);

                PdfPageView? previousPage = GetPage(searchManager.PreviousInstancePageIndex + 1);
                if (previousPage != null)
                    DeEmphasizePreviousInstance(previousPage);
            }
        }

        /// <summary>
        /// Recolors only when the current match lies on this page; the page number is one-based and
        /// the match page index zero-based.
        /// </summary>
        private void EmphasizeCurrentInstance(PdfPageView page)
        {
            if (m_textSearchManager == null || m_textSearchManager.Settings == null)
                return;
            int currentInstancePageIndex = m_textSearchManager.CurrentInstancePageIndex;
            if (currentInstancePageIndex == page.PageNumber - 1)
            {
                page.ChangeMatchColor(m_textSearchManager.CurrentInstanceItemIndex, m_textSearchManager.Settings.CurrentMatchHighlightColor);
            }
        }

        /// <summary>
        /// Returns the previous match to the other-matches color, and only on the page that holds
        /// it.
        /// </summary>
        private void DeEmphasizePreviousInstance(PdfPageView page)
        {
            if (m_textSearchManager == null || m_textSearchManager.Settings == null)
                return;
            int previousInstancePageIndex = m_textSearchManager.PreviousInstancePageIndex;
            if (previousInstancePageIndex == page.PageNumber - 1)
            {
                page.ChangeMatchColor(m_textSearchManager.PreviousInstanceItemIndex, m_textSearchManager.Settings.OtherMatchesHighlightColor);
            }
        }

        /// <summary>
        /// Called when the viewport contents need to be redrawn.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void OnPageContentsRequested(object? sender, EventArgs e)
        {
            // Renders only when the parent is an SfPdfViewer in single-page layout and at least
            // one page is loaded.
            var parent = this.Parent as SfPdfViewer;

            if (parent != null && parent.PageLayoutMode == PageLayoutMode.Single)
            {
                if (m_currentPagesInLayout != null && m_currentPagesInLayout.Count > 0)
                {
                    RenderPagesContent(m_currentPagesInLayout);
                }
            }
        }

        /// <summary>
        /// Render the content from pages.
        /// </summary>
        /// <param name="pages"></param>
        private void RenderPagesContent(List<int> pages)
        {
            // Each RenderPage call dispatches its own work, and the flag is reset after the calls
            // have been made.
            for (int i = 0; i < pages.Count; i++)
            {
                RenderPage(pages[i]);
            }
            IsRerenderingRequired = false;
        }

        /// <summary>
        /// Render the content of the page with the provided page index.
        /// </summary>
        /// <param name="pageIndex"></param>
        private void RenderPage(int pageIndex)
        {
            DispatcherUtils.Dispatch(this, () =>
            {
                // pageIndex is a value from m_currentPagesInLayout, and its position in that list
                // gives the child slot.
                int childIndex = GetChildIndex(pageIndex);

                if (childIndex == -1)
                    return;
                var child = Children[childIndex] as SinglePageScrollView;
                if (child != null)
                {
                    if (child.Content is PdfPageView pdfPage)
                    {
                        // A handler is added for each render and OnContentRendered removes it on
                        // the first notification, so highlights are reapplied once per render.
                        pdfPage.ContentRendered += OnContentRendered;
                        pdfPage?.RenderContent();

                        if (!IsRerenderingRequired && pdfPage != null)
                        {
                            m_annotationLoader?.RenderLinkAnnotations(pdfPage);
                            m_annotationLoader?.RenderFormFields(pdfPage);
                            m_annotationLoader?.RenderAnnotations(pdfPage);
                            SetAnnotationContainerPageLayoutMode(pdfPage);

                        }
                    }
                }
            });
        }

        /// <summary>
        /// After a page finishes drawing, reapplies search highlights when any matches exist, and
        /// the text selection when that page holds the current selection.
        /// </summary>
        private void OnContentRendered(object sender, EventArgs e)
        {
            DispatcherUtils.Dispatch(this, () =>
            {
                if (sender is PdfPageView page)
                {
                    page.ContentRendered -= OnContentRendered;
                    if ( m_textSearchManager != null && m_textSearchManager.MatchCollection.Count > 0)
                    {
                        HighlightMatches(page);
                        EmphasizeCurrentInstance(page);
                    }
                    if (m_textInfoManager != null && m_textInfoManager.CurrentSelectionPageNumber == page.PageNumber)
                        HighlightSelectedText(page);
                }
            });
        }

        /// <summary>
        /// Draws the selected line bounds, adds handles for bubble-based selection when the helper
        /// exists, and shows the menu again if the last selection event was not handled.
        /// </summary>
        internal void HighlightSelectedText(PdfPageView page)
        {
            if (m_textInfoManager != null)
            {
                List<Rect> textBounds = m_textInfoManager.SelectedTextLineBoundsInPixels;
                page?.AddSelectionHighlights(textBounds);
                if (m_textInfoManager.IsSelectionBubbleBased && m_selectionEndHelper != null)
                {
                    page?.AddSelectionEnds(m_selectionEndHelper);
                }
                if (m_selectionChangedEventArgs != null)
                {
                    if (m_selectionChangedEventArgs.Handled == false)
                        page?.ShowContextMenu();
                }
            }
        }

        /// <summary>
        /// Remove the content of the pages in the layout.
        /// </summary>
        internal void RemoveContent()
        {
            // Clears rendered content from every loaded page view but leaves the views and their
            // page numbers in place.
            int childrenCount = this.Children.Count;
            for (int i = 0; i < childrenCount; i++)
            {
                SinglePageScrollView? child = this.Children[i] as SinglePageScrollView;
                if (child != null)
                {
                    if (child.Content is PdfPageView pdfPage)
                    {
                        pdfPage.RemoveContent();
                    }
                }
            }
        }

        /// <summary>
        /// Reset children by removing it from layout and re-adding it.
        /// </summary>
        private void ResetChildrenPosition()
        {
            // Removing all three views and re-adding them in Pages order undoes any reordering
            // done by ArrangeChildren. The strip width is recomputed from the requested width of
            // the first view.
            foreach (SinglePageScrollView child in this.Pages)
                this.Children.Remove(child);
            this.WidthRequest = Pages.Length * Pages[0].WidthRequest;
            foreach (SinglePageScrollView child in this.Pages)
                this.Children.Add(child);
        }

        /// <summary>
        /// Get the child index based on the provided page index.
        /// </summary>
        /// <param name="pageIndex"></param>
        /// <returns></returns>
        private int GetChildIndex(int pageIndex)
        {
            // Returns -1 when no pages have been requested yet or when the index is not loaded.
            if (m_currentPagesInLayout != null)
                return m_currentPagesInLayout.IndexOf(pageIndex);
            else return -1;
        }

        /// <summary>
        /// Refresh all the children.
        /// </summary>
        internal void RefreshPages()
        {
            // Refreshes every loaded page by its stored index.
            if (m_currentPagesInLayout == null)
                return;
            for (int i = 0; i < this.m_currentPagesInLayout.Count; i++)
            {
                RefreshContent(m_currentPagesInLayout[i]);
            }
        }

        /// <summary>
        /// Refresh the child based on the provided page index.
        /// </summary>
        /// <param name="pageIndex"></param>
        private void RefreshContent(int pageIndex)
        {
            // A page index that is not in the list is ignored.
            if (m_currentPagesInLayout == null)
                return;
            if (m_currentPagesInLayout.Contains(pageIndex))
            {
                int childIndex = GetChildIndex(pageIndex);
                if (childIndex == -1)
                    return;
                var child = this.Children[childIndex] as SinglePageScrollView;
                if (child != null && child.Content is PdfPageView pdfPage)
                {
                    pdfPage.RefreshContent();
                }

            }
        }
        
        /// <summary>
        /// Unfocused the focused form fields in the visible pages.
        /// </summary>
        internal void UnfocusFormFields()
        {
            // Calls RefreshContent on every loaded page view, the same call used by
            // RefreshContent.
            for (int i = 0; i < this.Children.Count; i++)
            {
                var child = Children[i] as SinglePageScrollView;
                if (child != null)
                {
                    if (child.Content is PdfPageView pdfPage)
                    {
                        pdfPage.RefreshContent();
                    }
                }
            }
        }
        #endregion

        #region Annotation

        /// <summary>
        /// A ZOrder of -1 is replaced by the page's highest ZOrder + 1, or 0 when the page has no
        /// annotations. For example, existing orders 0 and 2 give 3. The ZOrder is computed at
        /// once, but the annotation is added to the list and page on the dispatcher.
        /// </summary>
        internal void AddAnnotation(Annotation annotation)
        {
            if (m_annotationLoader != null)
            {
                var annotationsInPage = m_annotationLoader.Annotations.Where(x => x.PageNumber == annotation.PageNumber);
                if (annotation.ZOrder == -1)
                    annotation.ZOrder = annotationsInPage.Count() > 0 ? annotationsInPage.Max(x => x.ZOrder) + 1 : 0;

                DispatcherUtils.Dispatch(this, () =>
                {
                    m_annotationLoader?.Annotations?.Add(annotation);
                    PdfPageView? page = GetPage(annotation.PageNumber);
                    page?.AddAnnotation(annotation);
                    m_annotationLoader?.UpdateRemovedAnnotationCollection(annotation, false);
                });
            }
        }

        /// <summary>
        /// Unlike AddAnnotation, the removal runs at once. The page is updated only if it is
        /// loaded, but the loader's lists are updated either way.
        /// </summary>
        internal void RemoveAnnotation(Annotation annotation)
        {
            if (annotation != null)
            {
                m_annotationLoader?.Annotations?.Remove(annotation);
                PdfPageView? page = GetPage(annotation.PageNumber);
                page?.RemoveAnnotation(annotation);
                m_annotationLoader?.UpdateRemovedAnnotationCollection(annotation, true);
            }
        }

        /// <summary>
        /// The flag is set even when the annotation's page is not loaded.
        /// </summary>
        internal void SelectAnnotation(Annotation annotation)
        {
            annotation.IsSelected = true;
            PdfPageView? page = GetPage(annotation.PageNumber);
            page?.SelectAnnotation(annotation);
        }

        /// <summary>
        /// When the annotation's page is not loaded, the loader raises the deselection event
        /// directly, so listeners are still told.
        /// </summary>
        internal void DeselectAnnotation(Annotation? annotation)
        {
            if (annotation != null)
            {
                annotation.IsSelected = false;
                PdfPageView? page = GetPage(annotation.PageNumber);
                if (page != null)
                    page?.DeselectAnnotation(annotation);
                else
                {
                    m_annotationLoader?.OnAnnotationDeselected(new AnnotationEventArgs(annotation));
                }
            }
        }

        /// <summary>
        /// The view is updated only when a document is assigned and the annotation's page is
        /// loaded.
        /// </summary>
        internal void UpdateAnnotationView(Annotation annotation, string propertyToUpdate)
        {
            PdfPageView? pdfPage = null;
            if (m_documentManager != null && annotation != null)
                pdfPage = GetPage(annotation.PageNumber);
            if (pdfPage != null)
            {
                pdfPage.UpdateAnnotationView(annotation, propertyToUpdate);
            }
        }

        #endregion

        #region Collection changed Methods

        /// <summary>
        /// Move the outermost child to the other end of the layout and update its content.
        /// </summary>
        /// <param name="isLeft"></param>
        private void ArrangeChildren(bool isLeft)
        {
            // Moving left takes the first child, reloads it and appends it at the end; moving
            // right takes the last child and inserts it at the front. This works together with the
            // translation correction in the page-turn methods.
            if (this.Children.Count > 0 && m_viewportManager != null)
            {
                if (isLeft)
                {
                    SinglePageScrollView updatableChild = GetUpdateContent(0);
                    this.Children.Add(updatableChild);
                }
                else
                {
                    SinglePageScrollView updatableChild = GetUpdateContent(this.Children.Count - 1);
                    this.Children.Insert(0, updatableChild);
                }
            }
        }
        #endregion

        #region RenderPage level


        /// <summary>
        /// Get the updatable child.
        /// </summary>
        /// <param name="childIndex"></param>
        /// <returns></returns>
        internal SinglePageScrollView GetUpdateContent(int childIndex)
        {
            // Detaches the child, clears its old content, annotations and selection, shows the
            // busy indicator, and gives it a new page number before rendering it again. Slot 0
            // becomes the viewport's current page + 2. Any other slot becomes current - 2 when the
            // current page is above 2, and otherwise keeps its old number. With the viewport on
            // page 2, slot 0 becomes page 4.
            SinglePageScrollView updateChild = this.Children[childIndex] as SinglePageScrollView;
            this.Children.Remove(updateChild);

            var pdfPage = updateChild?.Content as PdfPageView;
            //Avoid previously rendered page's content.
            pdfPage?.RemoveContent();

            //Set busy indicator is active.
            pdfPage?.StartShowBusy();

            //Clear the annotations.
            pdfPage?.ClearAnnotationContainerInstance();

            //Clear the selection.
            pdfPage?.ClearSelectionRectangles();
            pdfPage?.ClearContextMenu();
            pdfPage?.RemoveSelectionEnds();

            //Set the page number.
            if (pdfPage != null && m_viewportManager != null)
            {
                if (childIndex == 0)
                    pdfPage.PageNumber = m_viewportManager.CurrentPageNumber + 2;
                else if (childIndex != 0 && m_viewportManager.CurrentPageNumber > 2)
                    pdfPage.PageNumber = m_viewportManager.CurrentPageNumber - 2;

                // The slot's PageIndex is kept zero-based so UpdateViewPortZoomFactor can match it
                // against CurrentPageNumber.
                if (updateChild != null)
                    updateChild.PageIndex = pdfPage.PageNumber - 1;

                //Update the page size.
                UpdateContentSize(pdfPage, updateChild);
                pdfPage.RenderContent();
                if (m_annotationLoader != null)
                {
                    m_annotationLoader.RenderLinkAnnotations(pdfPage);
                    m_annotationLoader.RenderFormFields(pdfPage);
                    m_annotationLoader.RenderAnnotations(pdfPage);
                }
                SetAnnotationContainerPageLayoutMode(pdfPage);
            }
            return updateChild;
        }

        /// <summary>
        /// Update the page size.
        /// </summary>
        /// <param name="pdfPage"></param>
        /// <param name="updatableChild"></param>
        private void UpdateContentSize(PdfPageView pdfPage, SinglePageScrollView updatableChild)
        {
            // Uses the viewport manager's stored bounds for the zero-based page when they exist,
            // and otherwise the view's current bounds.
            Rect pageBounds = pdfPage.Bounds;

            if (m_viewportManager != null && m_viewportManager.PagesBoundsInfo != null)
                pageBounds = m_viewportManager.PagesBoundsInfo[pdfPage.PageNumber - 1];

            updatableChild?.UpdateContentSize(pageBounds.Width, pageBounds.Height);
            LayoutView(pdfPage, pageBounds);
        }

        #endregion

        #region Pages ensuring
        /// <summary>
        /// Create the list of pages which will be present in the current view and render it.
        /// </summary>
        /// <param name="pageNumber"></param>
        internal void Intialize(int pageNumber, bool isRenderRequired = false)
        {
            // Collects up to three zero-based indexes around the page. Page 0 is treated as page
            // 1, and 1 of 1 loads only index 0. Page 5 of 10 loads 3, 4 and 5, so the current page
            // is in the middle slot. The strip is then cleared and repositioned on the dispatcher,
            // and the slots are requested.
            List<int> pageIndexes = new List<int>();
            //Get the pages for current view.
            if (pageNumber == 1 || pageNumber == 0)
            {
                pageIndexes.Add(0);
                if (m_viewportManager != null && m_viewportManager.PageCount > 1)
                    pageIndexes.Add(1);
                if (m_viewportManager != null && m_viewportManager.PageCount > 2)
                    pageIndexes.Add(2);
            }
            else if (pageNumber == m_viewportManager?.PageCount)
            {
                // On the last page the final three indexes are loaded, so the current page sits in
                // the third slot. With 10 pages, page 10 loads 7, 8 and 9; with 2 pages, page 2
                // loads 0 and 1.
                if (m_viewportManager != null && m_viewportManager.PageCount > 2)
                    pageIndexes.Add(pageNumber - 3);
                if (m_viewportManager != null && m_viewportManager.PageCount > 1)
                    pageIndexes.Add(pageNumber - 2);
                pageIndexes.Add(pageNumber - 1);
            }
            else
            {
                // The middle case keeps the previous, current and next pages, and only the
                // previous one is added unconditionally.
                pageIndexes.Add(pageNumber - 2);
                if (m_viewportManager != null && m_viewportManager.PageCount > 1)
                    pageIndexes.Add(pageNumber - 1);
                if (m_viewportManager != null && m_viewportManager.PageCount > 2)
                    pageIndexes.Add(pageNumber);
            }
            if (pageNumber == 0)
                pageNumber++;

            //Set the current page index to the desired page number.
            CurrentPageNumber = pageNumber;
            if (m_viewportManager != null)
            {
                // The page count is taken from the viewport manager, not the document manager.
                PageCount = (int)m_viewportManager.PageCount;
                m_viewportManager.IsSinglePageView = true;
                m_viewportManager.CurrentPageNumber = pageNumber;
            }
            // Old content is cleared before the slots are reassigned, so no stale page is drawn in
            // the new positions.
            RemoveContent();

            //Reset the children position.
            DispatcherUtils.Dispatch(this, () =>
            {
                ResetChildrenPosition();
                PositionChildren();
            });

            // The list is emptied so RequestPages can refill it in slot order.
            if (m_currentPagesInLayout != null)
                m_currentPagesInLayout.Clear();
            RequestPages(pageIndexes);

            m_viewportManager?.SetCurrentPageNumber(CurrentPageNumber, isRenderRequired);
        }

        private void RequestPages(List<int> pageIndexes)
        {
            for (int index = 0; index < pageIndexes.Count; index++)
            {
                // Slot n receives the nth index; AddChild later finds the same slot through the
                // index's position in m_currentPagesInLayout.
                Pages[index].PageIndex = pageIndexes[index];

                int currentIndex = pageIndexes[index];

                RequestPage(currentIndex);
            }
            // Clears the caller's list after it has been consumed.
            pageIndexes.Clear();
        }

        private void RequestPage(int pageIndex)
        {
            if (m_currentPagesInLayout == null)
                m_currentPagesInLayout = new List<int>();
            m_currentPagesInLayout?.Add(pageIndex);

            // The index is recorded at once, but the view is created on the dispatcher, so lookups
            // before then see the index without a matching page view.
            DispatcherUtils.Dispatch(this, () => AddChild(pageIndex));
        }

        /// <summary>
        /// Creates a new PdfPageView for the zero-based index and replaces the slot's content. It
        /// sizes the view from the stored page bounds and copies the page rotation from the loaded
        /// document. Nothing happens until the viewport manager has page bounds.
        /// </summary>
        internal void AddChild(int pageIndex)
        {
            if (m_viewportManager == null || m_viewportManager.PagesBoundsInfo == null)
                return;
            Rect pageBounds = m_viewportManager.PagesBoundsInfo[pageIndex];
            PdfPageView contentTemplate = new PdfPageView() { PageNumber = pageIndex + 1 };
            contentTemplate.AssignViewportManager(m_viewportManager);
            contentTemplate.AssignDocumentManager(m_documentManager);
            contentTemplate.AssignAnnotationsLoader(m_annotationLoader);

            if (m_currentPagesInLayout != null)
            {
                int childIndex = m_currentPagesInLayout.IndexOf(pageIndex);

                SinglePageScrollView child = this.Pages[childIndex];
                child.Content = contentTemplate;

                child?.UpdateContentSize(pageBounds.Width, pageBounds.Height);

                if (contentTemplate != null)
                {
                    LayoutView(contentTemplate, pageBounds);
                    // Annotation containers added to the page later are switched to single-page
                    // layout mode by Page_ChildAdded.
                    contentTemplate.ChildAdded += Page_ChildAdded;
                }
            }

            if (m_documentManager != null && m_documentManager.LoadedDocument != null && contentTemplate != null)
            {
                var pdfPage = m_documentManager.LoadedDocument.Pages[pageIndex];
                contentTemplate.PdfPageRotateAngle = pdfPage.Rotation;
            }
        }

        private void Page_ChildAdded(object sender, ElementEventArgs e)
        {
            if (sender is PdfPageView)
            {
                if (e.Element is AnnotationContainerExt annotation)
                {
                    annotation.PageLayoutMode = PageLayoutMode.Single;
                }
            }
        }

        internal void LayoutView(View view, Rect pageBounds)
        {
            // Sizes the view to the page's width and height through its AbsoluteLayout bounds,
            // with .5 for both X and Y.
            AbsoluteLayout.SetLayoutBounds(view, new Rect(.5, .5, pageBounds.Width, pageBounds.Height));
        }
        #endregion

        #region Annotation
        internal bool IsAnnotationModeNone()
        {
            // Returns false when the parent is not an SfPdfViewer.
            if (this.Parent is SfPdfViewer control)
                return (control.AnnotationMode == Syncfusion.Maui.PdfViewer.AnnotationMode.None);
            return false;
        }
        #endregion

        #region Double Tap

        /// <summary>
        /// Copies the current page's zoom to the viewport manager, matching the slot's zero-based
        /// PageIndex against the one-based CurrentPageNumber.
        /// </summary>
        private void UpdateViewPortZoomFactor()
        {
            foreach (SinglePageScrollView child in Pages)
            {
                if (child != null)
                {
                    if (child.PageIndex + 1 == CurrentPageNumber)
                    {
                        if(m_viewportManager != null)
                            m_viewportManager.ZoomFactor = child.ZoomFactor;
                    }
                }
            }
        }

        #endregion
    }
}
