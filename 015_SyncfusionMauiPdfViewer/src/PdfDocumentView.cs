namespace Syncfusion.Maui.PdfViewer
{
    using System;
    using Syncfusion.Maui.Core;
    using System.Collections.Generic;
    using System.Linq;
    using Microsoft.Maui.Graphics;
    using Microsoft.Maui.Controls;
    using Microsoft.Maui.Layouts;

    /// <summary>
    /// Represents the view hosts the pages.
    /// </summary>
    internal class PdfDocumentView : SfView
    {
        #region Variables

        /// <summary>
        /// Viewport manager
        /// </summary>
        private ViewportManager m_viewportManager;

        /// <summary>
        /// The document manager
        /// </summary>
        private PdfDocumentManager m_documentManager;

        /// <summary>
        /// The annotations loader
        /// </summary>
        private AnnotationsLoader annotationsLoader;

        /// <summary>
        /// The text info manager
        /// </summary>
        private TextInfoManager _textInfoManager;

        /// <summary>
        /// Blank page indexes
        /// </summary>
        private List<int> m_blankPageViewIndexes;

        /// <summary>
        /// Validates rendered pages
        /// </summary>
        private List<int> m_renderedPages;

        /// <summary>
        /// Manages the search
        /// </summary>
        private TextSearchManager m_textSearchManager;

        /// <summary>
        /// Helps select text
        /// </summary>
        private SelectionEndHelper _selectionEndHelper;

        /// <summary>
        /// Saves the event arguments to handle in child.
        /// </summary>
        private TextSelectionChangedEventArgs? _selectionChangedEventArgs;

        #endregion

        /// <summary>
        /// Gets or sets re-render required or not when orientation change.
        /// </summary>
        internal bool RerenderRequiredOnOrientaitonChange { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="PdfDocumentView"/> class.
        /// </summary>
        internal PdfDocumentView()
        {
            // Centering keeps the page host in the middle of its parent when it is narrower or
            // shorter than the viewport, for example after zooming out.
            HorizontalOptions = Microsoft.Maui.Controls.LayoutOptions.Center;
            VerticalOptions = Microsoft.Maui.Controls.LayoutOptions.Center;
        }

        /// <summary>
        /// Assign text info manager and event
        /// </summary>
        /// <param name="textInfoManager">Text info manager instance</param>
        internal void AssignTextInfoManager(TextInfoManager textInfoManager)
        {
            _textInfoManager = textInfoManager;
            if (_textInfoManager != null)
            {
                // These handlers are added again by WireSelectionEvents, so calling both without
                // UnwireSelectionAndTextSearchEvents in between makes each event run twice.
                _textInfoManager.SelectionClearRequested += OnSelectionClearRequested;
                _textInfoManager.WordSelected += OnWordSelected;
            }
        }

        /// <summary>
        /// Assigns the text search manager and adds event to it.
        /// </summary>
        /// <param name="searchManager">The search manager.</param>
        internal void AssignTextSearchManager(TextSearchManager searchManager)
        {
            m_textSearchManager = searchManager;
            if (m_textSearchManager != null)
            {
                // CurrentMatchChanged is not subscribed here; OnSearchStarted adds it when a
                // search begins and OnSearchEnded removes it.
                m_textSearchManager.SearchStarted += OnSearchStarted;
                m_textSearchManager.SearchEnded += OnSearchEnded;
            }
        }

        /// <summary>
        /// Assigns the document manager.
        /// </summary>
        /// <param name="documentManager">The document manager.</param>
        internal void AssignDocumentManager(PdfDocumentManager documentManager)
        {
            m_documentManager = documentManager;
        }

        /// <summary>
        /// Assigns the annotations loader and adds event to it.
        /// </summary>
        /// <param name="annotationsLoader">The annotations loader.</param>
        internal void AssignAnnotationsLoader(AnnotationsLoader annotationsLoader)
        {
            // The loader is stored on the document manager first, and the field then reads it back
            // from there, so both always hold the same instance. This requires
            // AssignDocumentManager to have run already, or the first line throws.
            m_documentManager.annotationsLoader = annotationsLoader;
            this.annotationsLoader = m_documentManager.annotationsLoader;
        }

        /// <summary>
        /// Assigns the viewport manager and add events to it.
        /// </summary>
        /// <param name="viewportManager">The viewport manager.</param>
        internal void AssignViewportManager(ViewportManager viewportManager)
        {
            m_viewportManager = viewportManager;
            if (m_viewportManager != null)
            {
                // PagesRequested creates the blank child views and PageContentsRequested fills
                // them, so page views always exist before their content is rendered.
                m_viewportManager.PagesRequested += OnPagesRequested;
                m_viewportManager.PageContentsRequested += OnPageContentsRequested;
                m_viewportManager.ViewportChanged += OnViewportChanged;
                m_viewportManager.ZoomStarted += OnZoomStarted;
                m_viewportManager.ZoomEnded += OnZoomEnded;
                m_viewportManager.ScrollChanged += OnScrollChanged;
            }
        }

        /// <summary>
        /// Refreshes the pages.
        /// </summary>
        internal void RefreshPages()
        {
            if (m_renderedPages == null)
            {
                return;
            }

            for (int index = 0; index < m_renderedPages.Count; index++)
            {
                RefreshContent(m_renderedPages[index]);
            }
        }

        /// <summary>
        /// Unloads this instance.
        /// </summary>
        internal void Unload()
        {
            // The index lists are cleared at once but the children are removed later on the
            // dispatcher, so for a short time GetChildIndex returns -1 for page views that are
            // still attached.
            m_blankPageViewIndexes?.Clear();
            m_renderedPages?.Clear();
            // Shrinking to zero hides stale pages until the next document sets a real size.
            SizeTo(0, 0);
            DispatcherUtils.Dispatch(this, () => UnloadChildren());
        }

        /// <summary>
        /// Sizes to.
        /// </summary>
        /// <param name="width">The width.</param>
        /// <param name="height">The height.</param>
        internal void SizeTo(double width, double height)
        {
            WidthRequest = width;
            HeightRequest = height;
        }

        /// <summary>
        /// Removes text selection.
        /// </summary>
        internal void RemoveTextSelection()
        {
            for (int pageIndex = 0; pageIndex < Children.Count; pageIndex++)
            {
                if (Children[pageIndex] is PdfPageView pdfPageView)
                {
                    pdfPageView.ClearContextMenu();
                    pdfPageView.ClearSelectionRectangles();
                }
            }
        }

        /// <summary>
        /// Highlights the result matches in the page.
        /// </summary>
        /// <param name="page">The page.</param>
        private void HighlightMatches(PdfPageView page)
        {
            // MatchCollection is keyed by zero-based page index while PageNumber is one-based, so
            // page number 3 looks up key 2.
            if (m_textSearchManager != null && m_textSearchManager.MatchCollection.TryGetValue(page.PageNumber - 1, out var markSearchResult) && markSearchResult != null)
            {
                var settings = m_textSearchManager.Settings;
                if (settings != null)
                    page.AddSearchHighlights(markSearchResult, settings.OtherMatchesHighlightColor);
            }
        }

        /// <summary>
        /// Highlights the selected text in the page.
        /// </summary>
        internal void HighlightSelectedText(PdfPageView page)
        {
            if (_textInfoManager != null)
            {
                var rects = _textInfoManager.SelectedTextLineBoundsInPixels;
                page?.AddSelectionHighlights(rects);

                if (_textInfoManager.IsSelectionBubbleBased && _selectionEndHelper != null)
                {
                    // Render the selection end mark in page.
                    page?.AddSelectionEnds(_selectionEndHelper);
                }

                // The copy menu is shown only when no handler of the selection-changed event
                // marked it Handled.
                if (_selectionChangedEventArgs != null && !_selectionChangedEventArgs.Handled)
                {
                    page?.ShowContextMenu();
                }
            }
        }

        /// <summary>
        /// Respond to double tap by selecting and displaying the selection points.
        /// </summary>
        /// <param name="sender">Word selected instance</param>
        /// <param name="e">Word selected arguments</param>
        private void OnWordSelected(object sender, EventArgs e)
        {
            if (sender is not TextInfoManager textInfoManager)
            {
                return;
            }

            // The helper is created lazily on the first word selection and reused for later
            // selections.
            if (_selectionEndHelper == null)
            {
                _selectionEndHelper = new SelectionEndHelper();
                if (_textInfoManager != null)
                    _selectionEndHelper.AssignTextInfoManager(_textInfoManager);
            }

            // CurrentSelectionPageNumber is one-based; GetPage takes the zero-based index.
            var page = GetPage(textInfoManager.CurrentSelectionPageNumber - 1);
            if (page != null)
            {
                page?.AddSelectionEnds(_selectionEndHelper);
                // The bubble-based flag is set only when the page is present, so a selection on a
                // page that is not loaded keeps the earlier mode.
                textInfoManager.IsSelectionBubbleBased = true;
            }
        }

        /// <summary>
        /// Sets the flow direction.
        /// </summary>
        /// <param name="flowDirection">The flow direction.</param>
        internal void SetFlowDirection(Microsoft.Maui.FlowDirection flowDirection)
        {
            _textInfoManager?.UpdateDirection(flowDirection);
        }

        /// <summary>
        /// Shows the context menu.
        /// </summary>
        /// <param name="e">The EventArgs.</param>
        internal void ShowContextMenu(TextSelectionChangedEventArgs e)
        {
            // The arguments are stored so that pages rendered later, and the zoom and scroll
            // handlers, honour the same Handled value.
            _selectionChangedEventArgs = e;
            if (_textInfoManager != null)
            {
                var page = GetPage(_textInfoManager.CurrentSelectionPageNumber - 1);
                if (page != null && !e.Handled)
                    page.ShowContextMenu();
            }
        }

        /// <summary>
        /// Copies the selected text.
        /// </summary>
        internal void CopySelectedText()
        {
            if (_textInfoManager != null)
            {
                var page = GetPage(_textInfoManager.CurrentSelectionPageNumber - 1);
                if (page != null)
                    page.CopySelectedText();
            }
        }

        /// <summary>
        /// Unselects text if any in any of the pages.
        /// </summary>
        /// <param name="sender">Text rendering object</param>
        /// <param name="e">EventArgs</param>
        private void OnSelectionClearRequested(object sender, System.EventArgs e)
        {
            if (sender is not TextInfoManager textInfoManager)
            {
                return;
            }

            var page = GetPage(textInfoManager.CurrentSelectionPageNumber - 1);
            if (page != null)
            {
                page.ClearSelectionRectangles();
                page.ClearContextMenu();
                page.RemoveSelectionEnds();
                // The flag is left unchanged when the page view is not loaded, matching
                // OnWordSelected.
                textInfoManager.IsSelectionBubbleBased = false;
            }
        }

        /// <summary>
        /// Gets the page.
        /// </summary>
        /// <param name="pageIndex">The page index.</param>
        /// <returns>The pdf page view.</returns>
        private PdfPageView? GetPage(int pageIndex)
        {
            // A child's position in Children matches the position of its page index in
            // m_blankPageViewIndexes, because both are appended together in RequestPage and
            // AddChild and removed together in RemovePage.
            var childIndex = GetChildIndex(pageIndex);
            if (childIndex != -1)
            {
                if (Children[childIndex] is PdfPageView pdfPageView)
                    return pdfPageView;
            }

            return null;
        }

        /// <summary>
        /// Shows the current instance.
        /// </summary>
        /// <param name="matchPageIndex">The page index.</param>
        /// <param name="displayLocation">The display location to scroll.</param>
        private void ShowCurrentInstance(int matchPageIndex, DisplayPosition displayLocation)
        {
            if (m_textSearchManager != null && m_textSearchManager.MatchCollection != null)
            {
                if (m_textSearchManager.MatchCollection.ContainsKey(matchPageIndex))
                {
                    var currentMatchBounds = m_textSearchManager.MatchCollection[matchPageIndex];
                    if (currentMatchBounds != null)
                    {
                        // CurrentInstanceItemIndex is used without a range check and must be a
                        // valid index into this page's match list.
                        var bounds = currentMatchBounds[m_textSearchManager.CurrentInstanceItemIndex];
                        // The viewport is scrolled only when the match lies outside it; a null
                        // viewport manager gives null, which is not true, so nothing happens.
                        if (!m_viewportManager?.IsRectInsideViewport(bounds, matchPageIndex) == true)
                        {
                            m_viewportManager?.GoToPageAndBounds(matchPageIndex, bounds, displayLocation);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Highlights the searched text.
        /// </summary>
        /// <param name="page">The page.</param>
        private void EmphasizeCurrentInstance(PdfPageView page)
        {
            if (m_textSearchManager == null || m_textSearchManager.Settings == null)
                return;
            var itemPageIndex = m_textSearchManager.CurrentInstancePageIndex;
            // Only the page that holds the current match is recoloured, and only the match at
            // CurrentInstanceItemIndex on it.
            if (itemPageIndex == page.PageNumber - 1)
            {
                page.ChangeMatchColor(
                    m_textSearchManager.CurrentInstanceItemIndex,
                    m_textSearchManager.Settings.CurrentMatchHighlightColor);
            }
        }

        /// <summary>
        /// As the pdf view contains many child views this method will find out the index of
        /// that corrsp page
        /// </summary>
        /// <param name="pageIndex">page index</param>
        /// <returns>The children index</returns>
        private int GetChildIndex(int pageIndex)
        {
            if (m_blankPageViewIndexes != null)
                return m_blankPageViewIndexes.IndexOf(pageIndex);
            return -1;
        }

        /// <summary>
        /// Refreshes the content.
        /// </summary>
        /// <param name="pageIndex">The page index.</param>
        private void RefreshContent(int pageIndex)
        {
            if (m_renderedPages == null)
            {
                return;
            }

            if (m_renderedPages.Contains(pageIndex))
            {
                var childIndex = GetChildIndex(pageIndex);
                if (childIndex == -1)
                {
                    return;
                }

                if (Children[childIndex] is PdfPageView pdfPageView)
                    pdfPageView.RefreshContent();
            }
        }

        /// <summary>
        /// Unbind the selection and text search manager events.
        /// </summary>
        internal void UnwireSelectionAndTextSearchEvents()
        {
            if (_textInfoManager != null)
            {
                _textInfoManager.SelectionClearRequested -= OnSelectionClearRequested;
                _textInfoManager.WordSelected -= OnWordSelected;
            }

            if (m_textSearchManager != null)
            {
                m_textSearchManager.SearchStarted -= OnSearchStarted;
                m_textSearchManager.SearchEnded -= OnSearchEnded;
                m_textSearchManager.CurrentMatchChanged -= OnCurrentMatchChanged;
            }
        }

        /// <summary>
        /// Wire the selection and text search manager events.
        /// </summary>
        internal void WireSelectionEvents()
        {
            if (_textInfoManager != null)
            {
                _textInfoManager.SelectionClearRequested += OnSelectionClearRequested;
                _textInfoManager.WordSelected += OnWordSelected;
            }
        }

        /// <summary>
        /// Renders the pages content.
        /// </summary>
        /// <param name="pages">The pages.</param>
        private void RenderPagesContent(List<int> pages)
        {
            for (int index = 0; index < pages.Count; index++)
            {
                RenderPage(pages[index]);
            }

            // The orientation flag is cleared after a single pass, so the next request renders
            // each page only once again.
            RerenderRequiredOnOrientaitonChange = false;
        }

        /// <summary>
        /// Update collection to view
        /// </summary>
        /// <param name="annotation">Annotation is the selected one.</param>
        /// <param name="propertyToUpdate">Property name to update</param>
        internal void UpdateAnnotationView(Annotation annotation, string propertyToUpdate)
        {
            var page = GetPage(annotation.PageNumber - 1);
            if (page != null)
            {
                page.UpdateAnnotationView(annotation, propertyToUpdate);
            }
        }

        /// <summary>
        /// Renders the page.
        /// </summary>
        /// <param name="pageIndex">The page index.</param>
        private void RenderPage(int pageIndex)
        {
            // A page that is already rendered is skipped unless an orientation change requires it
            // to be redrawn.
            if (m_renderedPages == null)
                m_renderedPages = new List<int>();
            else if (m_renderedPages.Contains(pageIndex))
            {
                if (!RerenderRequiredOnOrientaitonChange)
                    return;
            }

            if (!m_renderedPages.Contains(pageIndex))
                m_renderedPages?.Add(pageIndex);

            // The lookup runs on the dispatcher after AddChild, which is also dispatched, so the
            // child view exists by then.
            DispatcherUtils.Dispatch(this, () =>
            {
                var childIndex = GetChildIndex(pageIndex);
                if (childIndex == -1)
                {
                    return;
                }

                if (Children[childIndex] is PdfPageView pdfPageView)
                {
                    // OnContentRendered removes this handler again, so each render adds exactly
                    // one subscription.
                    pdfPageView.ContentRendered += OnContentRendered;

                    pdfPageView?.RenderContent();
                    // When re-rendering after an orientation change, links, form fields and
                    // annotations already on the page are not added a second time.
                    if (!RerenderRequiredOnOrientaitonChange)
                    {
                        annotationsLoader?.RenderLinkAnnotations(pdfPageView);
                        annotationsLoader?.RenderFormFields(pdfPageView);
                        annotationsLoader?.RenderAnnotations(pdfPageView);
                    }
                }
            });
        }

        /// <summary>
        /// Adds the annotation.
        /// </summary>
        /// <remarks>
        /// This method will be trigger from the even INotifyCollectionChanged.
        /// </remarks>
        /// <param name="annotation">The annotation.</param>
        internal void AddAnnotation(Annotation annotation)
        {
            if (annotationsLoader != null)
            {
                var pageAnnotations = annotationsLoader.Annotations.Where(x => x.PageNumber == annotation.PageNumber);
                // A ZOrder of -1 means not set; the annotation is placed above the page's current
                // highest value, or at 0 on a page without annotations. For example, existing
                // orders 0, 1 and 4 give 5.
                if (annotation.ZOrder == -1)
                    annotation.ZOrder = pageAnnotations.Count() > 0 ? pageAnnotations.Max(x => x.ZOrder) + 1 : 0;
                DispatcherUtils.Dispatch(this, () =>
                {
                    annotationsLoader?.Annotations?.Add(annotation);
                    var page = GetPage(annotation.PageNumber - 1);
                    page?.AddAnnotation(annotation);

                    annotationsLoader?.UpdateRemovedAnnotationCollection(annotation, false);
                });
            }
        }

        /// <summary>
        /// Sets text info manager to view.
        /// </summary>
        internal void SetTextInfoManager()
        {
            if (m_renderedPages != null)
            {
                foreach (var renderedPageNumber in m_renderedPages)
                {
                    // Each closure captures its own foreach variable. The rendered list holds
                    // zero-based indexes, which GetPage expects directly.
                    DispatcherUtils.Dispatch(this, () =>
                    {
                        var page = GetPage(renderedPageNumber);
                        if (page != null)
                            page.SetTextInfoManager();
                    });
                }
            }
        }

        /// <summary>
        /// Closes the combo listview
        /// </summary>
        internal void CloseComboBoxListView()
        {
            for (int i = 0; i < Children.Count; i++)
            {
                if (Children[i] is PdfPageView pdfPageView)
                {
                    pdfPageView.CloseComboBoxListView();
                }
            }
        }

        /// <summary>
        /// Calls when the pexel is clicked.
        /// </summary>
        internal void UnfocusFormFields()
        {
            for (int pageIndex = 0; pageIndex < Children.Count; pageIndex++)
            {
                if (Children[pageIndex] is PdfPageView pdfPageView)
                {
                    pdfPageView.UnfocusFormFields();
                }
            }
        }

        /// <summary>
        /// Erase ink points.
        /// </summary>
        internal void EraseInkPoints(Annotation annotation, PointF touchPoint, float eraserThickness)
        {
            var page = GetPage(annotation.PageNumber - 1);
            page?.EraseInkPoints(annotation, touchPoint, eraserThickness);
        }

        /// <summary>
        /// Ink eraser thickness changed.
        /// </summary>
        internal void InkEraserThicknessChanged(int pageNumber)
        {
            var page = GetPage(pageNumber - 1);
            page?.InkEraserThicknessChanged();
        }

        /// <summary>
        /// Removes the annotation
        /// </summary>
        /// <param name="annotation">The annotation.</param>
        /// <remarks>
        /// This method will be trigger from the even INotifyCollectionChanged.
        /// </remarks>
        internal void RemoveAnnotation(Annotation annotation)
        {
            if (annotation != null)
            {
                // Unlike AddAnnotation, removal runs right away on the calling thread.
                annotationsLoader?.Annotations?.Remove(annotation);
                var page = GetPage(annotation.PageNumber - 1);
                page?.RemoveAnnotation(annotation);

                annotationsLoader?.UpdateRemovedAnnotationCollection(annotation, true);
            }
        }

        /// <summary>
        /// Selects annotation.
        /// </summary>
        /// <param name="annotation">Annotation is the selected one.</param>
        internal void SelectAnnotation(Annotation annotation)
        {
            annotation.IsSelected = true;
            var page = GetPage(annotation.PageNumber - 1);
            page?.SelectAnnotation(annotation);
        }

        /// <summary>
        /// Deselects annotation.
        /// </summary>
        /// <param name="annotation">Annotation is the selected one.</param>
        internal void DeselectAnnotation(Annotation annotation)
        {
            if (annotation != null)
            {
                annotation.IsSelected = false;
                var page = GetPage(annotation.PageNumber - 1);

                // When the page view is not loaded, the loader still raises the deselected
                // notification, so listeners always get one.
                if (page != null)
                    page?.DeselectAnnotation(annotation);
                else
                {
                    annotationsLoader?.OnAnnotationDeselected(new AnnotationEventArgs(annotation));
                }
            }
        }

        /// <summary>
        /// Requests the pages.
        /// </summary>
        /// <param name="pageIndexes">The page indexes.</param>
        private void RequestPages(List<int> pageIndexes)
        {
            for (int index = 0; index < pageIndexes.Count; index++)
            {
                var pageIndex = pageIndexes[index];
                RequestPage(pageIndex);
            }

            // The list is cleared after use; the caller's list instance is emptied.
            pageIndexes.Clear();
        }

        /// <summary>
        /// Requests the page.
        /// </summary>
        /// <param name="pageIndex">The page index.</param>
        private void RequestPage(int pageIndex)
        {
            if (m_blankPageViewIndexes == null)
                m_blankPageViewIndexes = new List<int>();
            // The index is recorded at once, but the view is added later on the dispatcher. A page
            // that is removed before the dispatch runs shifts the child index mapping.
            m_blankPageViewIndexes?.Add(pageIndex);
            DispatcherUtils.Dispatch(this, () => AddChild(pageIndex));
        }

        /// <summary>
        /// Adds the child.
        /// </summary>
        /// <param name="pageIndex">The page index.</param>
        private void AddChild(int pageIndex)
        {
            if (m_viewportManager == null || m_viewportManager.PagesBoundsInfo == null)
                return;
            // PagesBoundsInfo is indexed by the zero-based page index; the page view's number is
            // one-based.
            var bounds = m_viewportManager.PagesBoundsInfo[pageIndex];
            var view = new PdfPageView() { PageNumber = pageIndex + 1 };
            if (m_documentManager != null && m_documentManager.LoadedDocument != null)
            {
                var page = m_documentManager.LoadedDocument.Pages[pageIndex];
                // The document page rotation is copied so that the view draws the page with the
                // correct orientation.
                view.PdfPageRotateAngle = page.Rotation;
            }

            view.AssignViewportManager(m_viewportManager);
            view.AssignDocumentManager(m_documentManager);
            view.AssignAnnotationsLoader(annotationsLoader);

            LayoutView(view, bounds);
            Children.Add(view);
        }

        /// <summary>
        /// Layout the view
        /// </summary>
        /// <param name="view">Instance of view</param>
        /// <param name="pageBounds">Page bounds of the view</param>
        private void LayoutView(View view, Rect pageBounds)
        {
            // Only X is proportional: X = 0.5 centres the page horizontally, while Y, width and
            // height stay absolute values from the page bounds.
            AbsoluteLayout.SetLayoutFlags(view, AbsoluteLayoutFlags.XProportional);
            pageBounds.X = 0.5;
            AbsoluteLayout.SetLayoutBounds(view, pageBounds);
        }

        /// <summary>
        /// Unloads the children.
        /// </summary>
        private void UnloadChildren()
        {
            var count = Children.Count;
            // Iterating backwards keeps the remaining indexes valid while children are removed.
            for (int pageIndex = count - 1; pageIndex >= 0; pageIndex--)
            {
                if (Children[pageIndex] is PdfPageView pdfPageView)
                {
                    Children.Remove(pdfPageView);
                    pdfPageView.Unload();
                }
            }
        }

        /// <summary>
        /// Removes the pages.
        /// </summary>
        /// <param name="pageIndexes">The page indexes.</param>
        private void RemovePages(List<int> pageIndexes)
        {
            for (int index = 0; index < pageIndexes.Count; index++)
            {
                var pageIndex = pageIndexes[index];
                RemovePage(pageIndex);
            }

            pageIndexes.Clear();
        }

        /// <summary>
        /// Removes the page.
        /// </summary>
        /// <param name="pageIndex">The page index.</param>
        private void RemovePage(int pageIndex)
        {
            m_renderedPages?.Remove(pageIndex);
            // The child index is captured before the page index leaves m_blankPageViewIndexes,
            // because afterwards the lookup would return -1.
            var childIndex = GetChildIndex(pageIndex);
            DispatcherUtils.Dispatch(this, () => RemoveChild(childIndex));
            m_blankPageViewIndexes?.Remove(pageIndex);
        }

        /// <summary>
        /// Removes the child from the page view
        /// </summary>
        /// <param name="childIndex">child index</param>
        private void RemoveChild(int childIndex)
        {
            // The index was captured before dispatching, so it is checked against the current
            // child count again.
            if (childIndex != -1 && Children.Count > childIndex && Children[childIndex] is PdfPageView pdfPageView)
            {
                Children.Remove(pdfPageView);
                pdfPageView.RemoveContent();
            }
        }

        /// <summary>
        /// Occurs when page content is rendered.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void OnContentRendered(object sender, System.EventArgs e)
        {
            DispatcherUtils.Dispatch(this, () =>
            {
                if (sender is PdfPageView pdfPageView)
                {
                    // The handler is removed as soon as it runs, so re-rendering a page subscribes
                    // it again.
                    pdfPageView.ContentRendered -= OnContentRendered;
                    if (m_textSearchManager != null && m_textSearchManager.MatchCollection.Count > 0)
                    {
                        HighlightMatches(pdfPageView);
                        EmphasizeCurrentInstance(pdfPageView);
                    }

                    // Selection highlights are restored only on the page that holds the current
                    // selection.
                    if (_textInfoManager != null && _textInfoManager.CurrentSelectionPageNumber == pdfPageView.PageNumber)
                        HighlightSelectedText(pdfPageView);
                }
            });
        }

        /// <summary>
        /// Helps to refresh the view while searching the text.
        /// </summary>
        /// <param name="e">Pdf text searching progress event arguments</param>
        internal void OnSearchProgress(TextSearchProgressEventArgs e)
        {
            var textSearchManager = m_textSearchManager;
            if (textSearchManager != null)
            {
                if (textSearchManager.SearchResults == null || textSearchManager.SearchResults.TotalMatchesCount == 0)
                    return;

                // The page index is read before dispatching, so the closure uses the page that was
                // parsed when progress was reported.
                var pageIndex = textSearchManager.SearchResults.CurrentParsedPageIndex;
                DispatcherUtils.Dispatch(this, () =>
                {
                    if (m_renderedPages != null && m_renderedPages.Contains(pageIndex))
                    {
                        if (textSearchManager.MatchCollection[pageIndex] != null)
                        {
                            var page = GetPage(pageIndex);
                            // Highlights are added only after content exists; pages not rendered
                            // yet get them in OnContentRendered.
                            if (page != null && page.IsContentRendered)
                            {
                                HighlightMatches(page);
                                EmphasizeCurrentInstance(page);
                            }
                        }
                    }
                });
            }
        }

        /// <summary>
        /// Calls when the search ends
        /// </summary>
        /// <param name="sender">Text search manager instance</param>
        /// <param name="e">Event args</param>
        private void OnSearchEnded(object sender, System.EventArgs e)
        {
            if (sender is not TextSearchManager textSearchManager)
            {
                return;
            }

            if (m_renderedPages != null && m_renderedPages.Count > 0)
            {
                DispatcherUtils.Dispatch(this, () =>
                {
                    // Clear the highlight mark in all the pages.
                    for (int index = 0; index < m_renderedPages.Count; index++)
                    {
                        var page = GetPage(m_renderedPages[index]);
                        page?.ClearSearchRectangles();
                    }
                });
            }

            // Current-match tracking stops with the search and is subscribed again by
            // OnSearchStarted.
            textSearchManager.CurrentMatchChanged -= OnCurrentMatchChanged;
        }

        /// <summary>
        /// Respond to start search
        /// </summary>
        /// <param name="sender">Text search manager instance</param>
        /// <param name="e">Event args</param>
        private void OnSearchStarted(object sender, System.EventArgs e)
        {
            if (sender is TextSearchManager textSearchManager)
            {
                textSearchManager.CurrentMatchChanged += OnCurrentMatchChanged;
                // When the search is started we need to highlight the current instance, hence added the method call here.
                var currentInstancePageIndex = textSearchManager.CurrentInstancePageIndex;
                ShowCurrentInstance(currentInstancePageIndex, DisplayPosition.Start);
            }
        }

        /// <summary>
        /// Helps to render the highlighter at the time of xc sinstance changes.
        /// </summary>
        internal void InvokeMatchingTextChanged()
        {
            if (m_textSearchManager != null)
                m_textSearchManager.CurrentMatchChanged += OnCurrentMatchChanged;
        }

        /// <summary>
        /// Respond to changes in current match
        /// </summary>
        /// <param name="sender">Search manager instance.</param>
        /// <param name="e">Event args</param>
        private void OnCurrentMatchChanged(object sender, EventArgs e)
        {
            if (sender is TextSearchManager searchManager)
            {
                var currentInstancePageIndex = searchManager.CurrentInstancePageIndex;
                if (searchManager.IsSearchProgressing)
                {
                    // During a search the match is scrolled with Auto positioning; once the search
                    // is done, Center is used.
                    ShowCurrentInstance(currentInstancePageIndex, DisplayPosition.Auto);
                }
                else
                    ShowCurrentInstance(currentInstancePageIndex, DisplayPosition.Center);

                var currentInstancePage = GetPage(currentInstancePageIndex);
                if (currentInstancePage != null)
                    EmphasizeCurrentInstance(currentInstancePage);
                // The previous match is returned to the other-match colour so that only one match
                // stands out.
                var previousInstancePage = GetPage(searchManager.PreviousInstancePageIndex);
                if (previousInstancePage != null)
                    DeEmphasizePreviousInstance(previousInstancePage);
            }
        }

        /// <summary>
        /// Highlights the previously currently highlighted text.
        /// </summary>
        /// <param name="page">The page.</param>
        private void DeEmphasizePreviousInstance(PdfPageView page)
        {
            if (m_textSearchManager == null || m_textSearchManager.Settings == null)
                return;
            var itemPageIndex = m_textSearchManager.PreviousInstancePageIndex;
            if (itemPageIndex == page.PageNumber - 1)
            {
                page.ChangeMatchColor(
                    m_textSearchManager.PreviousInstanceItemIndex,
                    m_textSearchManager.Settings.OtherMatchesHighlightColor);
            }
        }

        /// <summary>
        /// Occurs when the viewport changed, that means visible bounds has changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void OnViewportChanged(object sender, EventArgs e)
        {
            if (m_renderedPages == null)
                return;

            for (int index = 0; index < m_renderedPages.Count; index++)
            {
                var childIndex = GetChildIndex(m_renderedPages[index]);
                if (childIndex == -1)
                    continue;
                if (Children.Count > childIndex && Children[childIndex] is PdfPageView pdfPageView)
                {
                    if (pdfPageView.IsViewportRenderingRequired)
                    {
                        pdfPageView?.RenderViewportRegion();
                    }
                }
            }
        }

        /// <summary>
        /// Occurs pages requested.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="PagesChangedEventArgs"/> instance containing the event data.</param>
        private void OnPagesRequested(object sender, PagesChangedEventArgs e)
        {
            if (e == null)
                return;

            if (e.CurrentPages != null && e.CurrentPages.Count > 0)
            {
                var pages = e.CurrentPages;
                // Sorting lets the first and last entries serve as the visible range. One extra
                // page is then added on each side when it exists, so neighbouring pages are ready
                // before they scroll into view. For example, visible pages 4 to 6 of 10 give 3 to
                // 7.
                pages.Sort();

                if (pages[0] > 0)
                    pages.Insert(0, pages[0] - 1);

                if (pages[^1] < m_viewportManager.PageCount - 1)
                    pages.Add(pages[^1] + 1);

                // Both removals and additions are derived from the difference between the loaded
                // indexes and the wanted indexes, so pages that stay visible are not rebuilt.
                CollectionUtils.CompareLists(m_blankPageViewIndexes, pages, out List<int> pagesToAdd, out List<int> pagesToRemove);

                if (pagesToRemove != null)
                    RemovePages(pagesToRemove);
                if (pagesToAdd != null && pagesToAdd.Count > 0)
                    RequestPages(pagesToAdd);
            }

            // The request is marked handled even when no pages were given.
            e.Handled = true;
        }

        /// <summary>
        /// Occurs page contents requested.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void OnPageContentsRequested(object sender, EventArgs e)
        {
            if (m_blankPageViewIndexes != null && m_blankPageViewIndexes.Count > 0)
            {
                RenderPagesContent(m_blankPageViewIndexes);
            }
        }

        /// <summary>
        /// Occurs when zoom has been started.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void OnZoomStarted(object sender, System.EventArgs e)
        {
            if (m_viewportManager == null)
                return;

            var childIndex = GetChildIndex(m_viewportManager.CurrentPageNumber - 1);
            if (childIndex != -1 && Children.Count > childIndex && Children[childIndex] is PdfPageView pdfPageView)
            {
                pdfPageView.IsZoomStarted = true;
                pdfPageView.RemoveSelectionEnds();
                pdfPageView.ClearContextMenu();
                pdfPageView.PointerPressedPosition = null;
            }
        }

        /// <summary>
        /// Occurs when zoom has been ended.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void OnZoomEnded(object sender, System.EventArgs e)
        {
            PdfPageView pdfPageView;
            PdfPageView pageView = null;
            // The null-forgiving operator throws when the manager is null; the later null check
            // does not guard this line.
            int childIndex = GetChildIndex(m_viewportManager!.CurrentPageNumber - 1);
            if (childIndex != -1 && Children.Count > childIndex && Children[childIndex] is PdfPageView view)
            {
                pdfPageView = view;
                if (pdfPageView != null)
                {
                    pageView = pdfPageView;
                    pdfPageView.IsZoomStarted = false;
                }
            }

            // The zoom flag is reset before this check, so it is always restored even when the
            // menu is suppressed.
            if (_selectionChangedEventArgs != null && _selectionChangedEventArgs.Handled)
                return;

            if (m_viewportManager == null)
                return;

            if (_textInfoManager != null)
            {
                if (_selectionEndHelper != null && _textInfoManager.IsSelectionBubbleBased && _textInfoManager.CurrentSelectionPageNumber == pageView?.PageNumber)
                {
                    pageView?.AddSelectionEnds(_selectionEndHelper);
                }

                if (_textInfoManager.CurrentSelectionPageNumber == pageView?.PageNumber && _textInfoManager.SelectedTextLineBoundsInPixels.Count > 0)
                {
                    pageView?.ShowContextMenu();
                }
            }
        }

        /// <summary>
        /// Occurs when the scroll value is changed.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void OnScrollChanged(object sender, System.EventArgs e)
        {
            if (_selectionChangedEventArgs != null && _selectionChangedEventArgs.Handled)
            {
                return;
            }

            if (m_viewportManager == null || _textInfoManager == null)
            {
                return;
            }

            int childIndex = GetChildIndex(m_viewportManager.CurrentPageNumber - 1);
            if (childIndex != -1 && Children.Count > childIndex && Children[childIndex] is PdfPageView pdfPageView)
            {
                if (_textInfoManager.CurrentSelectionPageNumber != pdfPageView.PageNumber)
                {
                    return;
                }

                // Either condition holds whenever the list is not null, so the menu is re-shown
                // after each scroll on the page that holds the selection.
                if (pdfPageView != null && pdfPageView.m_selectionRectangles?.Count > 0 || pdfPageView?.m_selectionRectangles?.Count == 0)
                {
                    pdfPageView?.ClearContextMenu();
                    pdfPageView?.ShowContextMenu();
                }
            }
        }
    }
}
