/*
 * Displays one PDF page as a stack of child views and turns that page's pointer, tap and
 * long-press input into text selection, link taps and annotation edits. RenderContent pulls page
 * image streams from the document manager's page content manager. It inserts page images after the
 * busy indicator and, when the viewport manager asks for it, an extra slice for the visible
 * region, then builds the annotation container and flushes queued annotations and form widgets.
 * Selection state lives in the shared TextInfoManager, whose SelectionInfoChanged event redraws
 * highlights and bubbles here. The Assign methods are expected to run before RenderContent;
 * RemoveContent and Unload tear the children down.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Maui;
using Microsoft.Maui.ApplicationModel.DataTransfer;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Graphics;
using Syncfusion.Maui.Core;
using Syncfusion.Maui.Core.Annotations;
using Syncfusion.Maui.Core.Internals;
using Color = Microsoft.Maui.Graphics.Color;
using Point = Microsoft.Maui.Graphics.Point;
using PointerEventArgs = Syncfusion.Maui.Core.Internals.PointerEventArgs;

namespace Syncfusion.Maui.PdfViewer
{
    /// <summary>
    /// Represents a control used to display the pdf pages.
    /// </summary>
    internal class PdfPageView : SfView, ILongPressGestureListener
    {
        #region Fields

        /// <summary>
        /// Set when the viewport manager reports that this page needs region rendering.
        /// RefreshContent and RemoveContent clear it again.
        /// </summary>
        private bool m_isViewportRenderingRequired;
        /// <summary>
        /// Region last drawn by RenderViewportRegion. A request for the same region is skipped, so
        /// callers reset this to Rect.Zero to force the next region render.
        /// </summary>
        private Rect m_currentViewportBounds = new();
        /// <summary>
        /// Token source handed to GetPageAsync. RemoveContent cancels it, and
        /// RestorePageRenderingCancellation replaces a cancelled one before the next async render.
        /// </summary>
        private CancellationTokenSource? m_pageRenderingCancellation;
        private PdfPageContentManager? m_pageContentManager;
        private ViewportManager? m_viewportManager;
        /// <summary>
        /// Count of full-page images inserted at child indices 1 through this value, just after the
        /// busy indicator. The viewport slice goes at the next index, and RemoveContent walks these
        /// indices downwards before resetting the count to zero.
        /// </summary>
        private int m_numberOfParts = 0;
        /// <summary>
        /// Zoom at which the current full-page image was drawn; -1 means none. Rendered zooms are
        /// never below 1, so RefreshContent's equality check never matches the -1 value and always
        /// re-renders.
        /// </summary>
        private double m_currentRenderedZoomfactor = -1;
        /// <summary>
        /// Null or non-empty. While it holds rectangles, AddSearchHighlights ignores new matches,
        /// so ClearSearchRectangles must run before highlights are replaced.
        /// </summary>
        private List<Rectangle>? m_searchRectangles = null;
        private ObservableCollection<TextSelectionOptions> selectionOptions = new ObservableCollection<TextSelectionOptions>();
        private PdfDocumentManager? m_documentManager;
        private AnnotationsLoader? annotationsLoader;
        private AnnotationContainerExt? annotationContainer;
        /// <summary>
        /// Annotations and form widgets that arrive before RenderContent has built the annotation
        /// container wait in these lists. They are added to the container in arrival order and then
        /// cleared.
        /// </summary>
        private List<Annotation> pendingAnnotations = new List<Annotation>();
        private List<FormWidget> pendingFormWidgets = new List<FormWidget>();
        private Border border = new Border();
        /// <summary>
        /// Bounding box of the current text selection, taken from TextInfoManager.GetBoundingBox in
        /// SetContextMenuSize and used to place the context menu.
        /// </summary>
        internal Rect boundingBox = new();
        /// <summary>
        /// This page's entry from the viewport manager's viewport info, refreshed by
        /// FindDistanceFromSelection and used to pick and clamp the context menu position.
        /// </summary>
        internal Rect viewPortRect = new();
        /// <summary>
        /// Menu area in unscaled page units. OnTouch ignores touches inside it, and
        /// ClearContextMenu resets it to Rect.Zero so that area accepts touches again.
        /// </summary>
        private Rect contextMenuBounds = new();
        private TextSelectionContextMenu? TextSelectionContextMenu;
        /// <summary>
        /// Menu size divided by the zoom factor, so it is measured in the same units as boundingBox
        /// and viewPortRect.
        /// </summary>
        private double contextMenuWidth = 0.0;
        private double contextMenuHeight = 0.0;
        /// <summary>
        /// Highlight rectangles for the current selection. As with the search list,
        /// AddSelectionHighlights adds nothing while this is non-empty.
        /// </summary>
        internal List<Rectangle>? m_selectionRectangles = null;
        private BusyIndicator? BusyIndicator;
        private SelectionEndHelper? SelectionEndHelper = null;
        /// <summary>
        /// Base gap between the selection and the context menu. Where the selection bubbles sit on
        /// that side, the bubble size is added to it.
        /// </summary>
        private double minGapForSelectionContextMenu = 10;
        /// <summary>
        /// Set by FindDistanceFromSelection; ShowContextMenu only adds the menu when the selection
        /// box overlaps this page's viewport.
        /// </summary>
        private bool isBoundingBoxIntersectsViewport = false;
        private List<string>? contextMenuItems;
        /// <summary>
        /// True once RenderContent has finished a pass, and false again after Unload.
        /// </summary>
        internal bool IsContentRendered { get; private set; } = false;
        /// <summary>
        /// Long-press position converted to page coordinates by the viewport manager before it is
        /// used to select a word.
        /// </summary>
        private Point longPressedPoint = Point.Zero;
        #endregion

        #region Properties

        /// <summary>
        /// Gets the current page no of the page.
        /// </summary>
        internal int PageNumber { get; set; }

        /// <summary>
        /// Read-only mirror of the flag that RenderContent and RefreshContent set when the visible
        /// region is drawn separately.
        /// </summary>
        internal bool IsViewportRenderingRequired { get => m_isViewportRenderingRequired; }

        /// <summary>
        /// While true, OnTap and OnTouch leave text selection and the context menu alone.
        /// </summary>
        internal bool IsZoomStarted { get; set; } = false;

        /// <summary>
        /// Set from the bubble hit tests on press and cleared on release. While either flag is
        /// true, mouse drags move that selection end instead of starting a new selection.
        /// </summary>
        internal bool IsSelectionStartBubblePressed { get; set; }

        internal bool IsSelectionEndBubblePressed { get; set; }

        /// <summary>
        /// Position of the last press. Move events only extend a selection while this has a value,
        /// and release resets it to null.
        /// </summary>
        internal Point? PointerPressedPosition { get; set; }

        /// <summary>
        /// Drives both the reading order used by IsGreater and the rotation handed to the selection
        /// bubbles.
        /// </summary>
        internal Pdf.PdfPageRotateAngle PdfPageRotateAngle { get; set; }

        /// <summary>
        /// Gets a value indicating whether the single page swipe is started.
        /// </summary>
        internal bool IsSinglePageSwipeStarted { get; set; }

        /// <summary>
        /// Raised at the end of each RenderContent pass and by InvokeContentRendered.
        /// </summary>
        internal event EventHandler<EventArgs>? ContentRendered;

        #endregion

        #region Constructor
        /// <summary>
        /// Initializes a new instance of the <see cref="PdfPageView"/> class.
        /// </summary>
        internal PdfPageView()
        {
            // This puts the busy indicator in as the first child, which is why page images are
            // inserted from index 1 onwards.
            InitializeComponent();
            // Pinned to left-to-right whatever direction the parent has; the context menu is
            // switched to right-to-left separately when the text is right-to-left.
            FlowDirection = FlowDirection.LeftToRight;
        }
        #endregion Constructor

        #region Initialize Component
        /// <summary>
        /// Initializes the components.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.MemberNotNull(nameof(BusyIndicator))]
        private void InitializeComponent()
        {
            BackgroundColor = Colors.White;
            //Initialize the busy indicator
            BusyIndicator = new BusyIndicator();
            Children.Add(BusyIndicator);

            //Start the adornment's busy indicator.
            StartShowBusy();
        }

        /// <summary>
        /// The indicator's ZIndex is raised to the current child count, so it draws above every
        /// view already added.
        /// </summary>
        internal void StartShowBusy()
        {
            // After Unload the indicator is null, so from then on this call does nothing.
            if (BusyIndicator != null)
            {
                BusyIndicator.ZIndex = Children.Count;
                BusyIndicator.CanShowBusy(true);
            }
        }
        #endregion Initialize Component
        #region Get Content

        /// <summary>
        /// Removes the Content view from the control.
        /// </summary>
        /// <param name="image">The content view to be removed.</param>
        private void RemoveImage(PdfPageContentView? image)
        {
            // A null view is ignored. Otherwise the view leaves the children first and then its
            // image source is disposed.
            if (image != null)
            {
                Children.Remove(image);
                image.DisposeSource();
                image = null;
            }
        }

        /// <summary>
        /// Returns the Content view of the page for the current scale factor.
        /// </summary>
        /// <param name="bounds">The control bounds.</param>
        /// <param name="zoomFactor">The current scale factor.</param>
        /// <param name="isViewport">The sets whether the current rendering is for viewport region.</param>
        /// <returns>A <see cref="PdfPageContentView"/>.</returns>
        private PdfPageContentView? GetContentView(Rect bounds, double zoomFactor, bool isViewport = false)
        {
            // A null stream, such as when no content manager is assigned or rendering fails, gives
            // no view at all rather than an empty image.
            Stream? pageStream = GetContent(bounds, zoomFactor, isViewport);
            if (pageStream == null)
                return null;
            return CreateContentView(pageStream, bounds);
        }


        /// <summary>
        /// Returns the Content view of the page
        /// </summary>
        /// <param name="bounds">The control bounds.</param>
        /// <param name="zoomFactor">Zoom level of the page</param>
        /// <returns>A <see cref="PdfPageContentView"/>.</returns>
        private async Task<PdfPageContentView?> GetContentViewAsync(Rect bounds, double zoomFactor)
        {
            // The stream is produced off the caller's flow and may come back null when the page
            // rendering token was cancelled or rendering failed.
            Stream? pageStream = await GetContentAsync(bounds, zoomFactor);

            if (pageStream == null)
                return null;
            return CreateContentView(pageStream, bounds);
        }

        /// <summary>
        /// Creates and returns content view.
        /// </summary>
        /// <param name="pageStream">The page stream</param>
        /// <param name="bounds">The bounds.</param>
        /// <returns>A <see cref="PdfPageContentView"/>.</returns>
        private PdfPageContentView CreateContentView(Stream pageStream, Rect bounds)
        {
            // The returned view already carries its layout bounds and Fill aspect, so the bitmap
            // is stretched to those bounds whatever its pixel size.
            var image = new PdfPageContentView();
            AutomationProperties.SetIsInAccessibleTree(image, false);
            AbsoluteLayout.SetLayoutBounds(image, bounds);
            image.Aspect = Aspect.Fill;
            // The source is set through the dispatcher, so the caller can insert the view into the
            // children before the image is attached.
            DispatcherUtils.Dispatch(this, () =>
            {
                image.SetSource(pageStream);
            });
            return image;
        }

        /// <summary>
        /// Gets the content asynchronously.
        /// </summary>
        /// <param name="bounds">The bounds.</param>
        /// <param name="zoomFactor">The zoom factor.</param>
        /// <returns>The stream of the returned asynchronous content.</returns>
        private Task<Stream?> GetContentAsync(Rect bounds, double zoomFactor)
        {
            // Without a content manager the task completes at once with null.
            if (m_pageContentManager == null)
                return Task.FromResult<Stream?>(null);
            // This call runs first, so a token cancelled by an earlier RemoveContent is never
            // reused for a new request.
            RestorePageRenderingCancellation();
            // Get the page content asynchronously.
            return m_pageContentManager.GetPageAsync(PageNumber - 1, bounds.Size, zoomFactor, m_pageRenderingCancellation!.Token);
        }

        /// <summary>
        /// Restores the page rendering cancellation if needed and it is not canceled.
        /// </summary>
        private void RestorePageRenderingCancellation()
        {
            // If the page rendering is cancellation is requested or if it is not initialized, recreate it.
            if (m_pageRenderingCancellation == null || m_pageRenderingCancellation.IsCancellationRequested)
            {
                // The old source is disposed before being replaced, which means a token taken from
                // it earlier must no longer be used.
                m_pageRenderingCancellation?.Dispose();
                m_pageRenderingCancellation = new CancellationTokenSource();
            }
        }

        /// <summary>
        /// Returns the Content image of the page for the current scale factor.
        /// </summary>
        /// <param name="bounds">The control bounds.</param>
        /// <param name="zoomFactor">The current scale factor.</param>
        /// <param name="isViewport">The sets whether the current rendering is for viewport region.</param>
        /// <returns>A <see cref="Stream"/>.</returns>
        private Stream? GetContent(Rect bounds, double zoomFactor, bool isViewport = false)
        {
            // Content manager page indices are zero-based, hence PageNumber - 1 in both branches
            // below.
            if (m_pageContentManager == null)
                return null;
            Stream? pageStream = null;
            if (isViewport)
            {
                // Viewport bounds arrive scaled by the document's page size multiplier and are
                // divided back before asking for a region. With a multiplier of 2, the region
                // (200, 400, 600, 300) becomes (100, 200, 300, 150).
                Rect viewportBounds = bounds;

                if (m_documentManager != null)
                {
                    viewportBounds.X /= m_documentManager.PageSizeMultiplier;
                    viewportBounds.Y /= m_documentManager.PageSizeMultiplier;
                    viewportBounds.Width /= m_documentManager.PageSizeMultiplier;
                    viewportBounds.Height /= m_documentManager.PageSizeMultiplier;
                }

                pageStream = m_pageContentManager.GetPageRegion(PageNumber - 1, viewportBounds, zoomFactor);
            }
            else
                pageStream = m_pageContentManager.GetPage(PageNumber - 1, bounds.Size, zoomFactor);

            return pageStream;
        }

        #endregion Get Content

        #region Assign ViewportManager
        internal void AssignViewportManager(ViewportManager viewportManager)
        {
            m_viewportManager = viewportManager;
        }
        #endregion Assign ViewportManager
        #region AddFormWidget & AddAnnotation
        /// <summary>
        /// Before RenderContent has created the annotation container, widgets are queued and added
        /// later.
        /// </summary>
        internal void AddFormWidget(FormWidget formWidget)
        {
            if (annotationContainer != null)
                annotationContainer?.AddFormWidget(formWidget);     
            else
                pendingFormWidgets.Add(formWidget);

        }

        /// <summary>
        /// The same queueing applies here. Text markup annotations also clear the current text
        /// selection, since the selection they were made from is no longer needed.
        /// </summary>
        internal void AddAnnotation(Annotation annotation)
        {
            if (annotationContainer != null)
                annotationContainer?.AddAnnotation(annotation);     
            else
                pendingAnnotations.Add(annotation);
            if (annotation is HighlightAnnotation ||
                annotation is StrikeOutAnnotation ||
                annotation is UnderlineAnnotation ||
                annotation is SquigglyAnnotation)
                ClearTextSelectionTraces();

        }
        #endregion  AddFormWidget & AddAnnotation

        internal void InkEraserThicknessChanged()
        {
            if (annotationContainer != null)
                annotationContainer?.InkEraserThicknessChanged();
        }

        internal void EraseInkPoints(Annotation annotation, Microsoft.Maui.Graphics.PointF touchPoint, float eraserThickness)
        {
            if (annotationContainer != null)
            {
                annotationContainer?.GetInkView(annotation, touchPoint, eraserThickness);
            }
        }

        /// <summary>
        /// The first tap of a polyline or polygon records its page. Each later tap sets
        /// TappedOnSamePage to whether it hits that same page: a start on page 3 followed by a tap
        /// on page 4 gives false.
        /// </summary>
        internal void CheckPolylineOrPolygonTappedOnSamePage(TapEventArgs e, int pageNumber)
        {
            if (annotationsLoader != null)
            {
                if (!annotationsLoader.IsPolylineOrPolygonStarted)
                {
                    annotationsLoader.IsPolylineOrPolygonStarted = true;
                    annotationsLoader.PreviouslyTappedPageNumber = pageNumber;
                    annotationsLoader.TappedOnSamePage = true;
                }
                else
                {
                    annotationsLoader.TappedOnSamePage = annotationsLoader.PreviouslyTappedPageNumber == pageNumber;
                }
            }
        }

        /// <summary>
        /// Puts the polyline or polygon tracking back to its idle state, with no page recorded.
        /// </summary>
        internal void ResetPolylineAndPolygonTappedProperty()
        {
            if (annotationsLoader != null)
            {
                annotationsLoader.IsPolylineOrPolygonStarted = false;
                annotationsLoader.TappedOnSamePage = false;
                annotationsLoader.PreviouslyTappedPageNumber = 0;
            }
        }

        /// <summary>
        /// Without an annotations loader, taps are reported as not on the same page.
        /// </summary>
        internal bool ReturnPolylineOrPolygonTappedPropertyValue()
        {
            if (annotationsLoader != null)
                return annotationsLoader.TappedOnSamePage;
            return false;
        }

        internal void RemoveAnnotation(Annotation annotation)
        {
            annotationContainer?.RemoveAnnotation(annotation);
        }

        /// <summary>
        /// When no container exists yet there is no view to select, so the loader is told directly
        /// and still raises its selection notification.
        /// </summary>
        internal void SelectAnnotation(Annotation annotation)
        {
            annotationContainer?.SelectAnnotation(annotation);
            if (annotationContainer == null)
            {
                AnnotationEventArgs args = new AnnotationEventArgs(annotation);
                annotationsLoader?.OnAnnotationSelected(args);
            }
        }

        internal void DeselectAnnotation(Annotation annotation)
        {
            annotationContainer?.DeselectAnnotation(annotation);
        }

        internal void CloseComboBoxListView()
        {
            if (annotationContainer != null)
                annotationContainer.CloseAllComboBoxListView();
        }

        internal void UnfocusFormFields()
        {
            if (annotationContainer != null)
                annotationContainer.UnfocusFormFields();
        }

        #region AssignAnnotationsLoader
        internal void AssignAnnotationsLoader(AnnotationsLoader annotationsLoader)
        {
            this.annotationsLoader = annotationsLoader;
            // The handler stays attached to this loader. A second call with the same loader would
            // attach it twice.
            this.annotationsLoader.PropertyChanged += AnnotationsLoader_PropertyChanged;
        }

        private void AnnotationsLoader_PropertyChanged(object? sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Changes of AnnotationMode and PageLayoutMode on the loader are copied into the
            // container. Before the container exists, both are picked up when RenderContent
            // creates it.
            if (annotationContainer != null && e.PropertyName == "AnnotationMode")
            {
                annotationContainer.SetAnnotationMode(annotationsLoader!.AnnotationMode);
            }
            else if (annotationsLoader != null && annotationContainer != null && e.PropertyName == "PageLayoutMode")
            {
                annotationContainer.PageLayoutMode = annotationsLoader.PageLayoutMode;
            }
        }
        #endregion AssignAnnotationsLoader

        #region AssignDocumentManager
        /// <summary>
        /// Assigns PDF document manager
        /// </summary>
        /// <param name="documentManager">An instance of PDF document manager</param>
        internal void AssignDocumentManager(PdfDocumentManager documentManager)
        {
            // A null manager is ignored and leaves any earlier assignment in place. The page
            // content manager is cached from it for the rendering methods.
            if (documentManager != null)
            {
                m_documentManager = documentManager;
                m_pageContentManager = documentManager.PageContentManager;
            }
        }
        #endregion AssignDocumentManager

        #region Render content
        /// <summary>
        /// Renders the page content for the current viewport region for specified zoom level.
        /// </summary>
        internal async void RenderContent()
        {
            // Without a viewport manager there is neither a zoom factor nor region information, so
            // nothing is rendered and ContentRendered is not raised.
            if (m_viewportManager == null)
                return;
            // Only the size of this view's layout bounds is used. Each page image is placed at the
            // origin of the page view and spans its full size.
            Rect controlBounds = AbsoluteLayout.GetLayoutBounds(this);
            var requiredZoomFactor = m_viewportManager.ZoomFactor;

            PdfPageContentView? image;
            // In the region branch the visible slice is rendered first and the full page is then
            // drawn synchronously beneath it as a base image.
            if (m_viewportManager.IsViewportRenderingRequired(PageNumber - 1))
            {
                m_isViewportRenderingRequired = true;
                RenderViewportRegion();
                this.BusyIndicator?.CanShowBusy(false);
                ///  This fix is for rendering image in while the zoom is reaching the maximum zoom level.
                /// During the zoom to 3x at the time of performing chunk rendering with a higher zoom percentage of zoomFactor 3 applied to the image, in Android,
                /// there is a possibility of insufficient memory being available. As a result,
                /// the GetContentView method may return null, which can interrupt the flow of viewport rendering and leave it incomplete.
                /// To handle this scenario, we have reduced the requiredZoomFactor to 1 to ensure that the image can be rendered successfully,
                /// even in cases of insufficient memory.
                requiredZoomFactor = 1;
                image = GetContentView(new Rect(Point.Zero, controlBounds.Size), requiredZoomFactor, false);
                if (image != null)
                {
                    // Incrementing before inserting puts the first image at index 1, just after
                    // the busy indicator. A second image would go to index 2.
                    m_currentRenderedZoomfactor = requiredZoomFactor;
                    m_numberOfParts++;
                    Children.Insert(m_numberOfParts, image);
                }
            }
            else
            {
                // Zooms below 1 still render at 1: a zoom of 0.5 gives a factor of 1, while 2.5
                // stays 2.5.
                requiredZoomFactor = Math.Max(1, requiredZoomFactor);
                image = await GetContentViewAsync(new Rect(Point.Zero, controlBounds.Size), requiredZoomFactor);
                if (image != null)
                {
                    m_currentRenderedZoomfactor = requiredZoomFactor;
                    m_numberOfParts++;
                    // Insert needs an index no larger than the child count. If the children were
                    // cleared while the render was awaited, as Unload does, the new image is
                    // disposed instead of being added.
                    if (Children.Count >= m_numberOfParts)
                        Children.Insert(m_numberOfParts, image);
                    else
                    {
                        image.DisposeSource();
                    }
                }
                this.BusyIndicator?.CanShowBusy(false);
            }
            IsContentRendered = true;
            // The annotations loader must already be assigned here. The container is built only
            // when none exists, which is the first render or after
            // ClearAnnotationContainerInstance.
            if (annotationContainer == null && annotationsLoader!.Settings != null)
            {
                annotationContainer = new AnnotationContainerExt(pageNumber: PageNumber, annotationsLoader.Settings);
                if (m_viewportManager != null)
                {
                    annotationContainer.AssignViewportManager(m_viewportManager);
                    // Zoom events let this page hide and rescale sticky notes and redraw free text
                    // while the zoom changes.
                    m_viewportManager.ZoomStarted += OnZoomStarted;
                    m_viewportManager.ZoomEnded += OnZoomEnded;
                    m_viewportManager.ZoomChanged += OnZoomChanged;
                }
                annotationContainer.AnnotationViewAdded += AnnotationContainer_AnnotationAdded;
                annotationContainer.AnnotationViewSelected += AnnotationContainer_AnnotationSelected;
                annotationContainer.AnnotationViewDeselected += AnnotationContainer_AnnotationDeselected;
                annotationContainer.AnnotationViewEdited += AnnotationContainer_AnnotationEdited;
                annotationContainer.InkErased += AnnotationContainer_InkErased;
                annotationContainer.AnnotationDragBegan += AnnotationContainer_AnnotationDragBegan;
                annotationContainer.AnnotationDragEnded += AnnotationContainer_AnnotationDragEnded;
                annotationContainer.Tapped += AnnotationContainer_Tapped;
                annotationContainer.Touched += AnnotationContainer_Touched;
                annotationContainer.OnTapToAddSignature += AnnotationContainer_OnTapToAddSignature;
                // The container is added after the page images, so annotations draw above them.
                Children.Add(annotationContainer);
                if (annotationsLoader.AnnotationMode != AnnotationMode.Ink)
                    annotationContainer.SetAnnotationMode(annotationsLoader.AnnotationMode);
                else
                {
                    // In ink mode, the first unconfirmed ink stroke belonging to this page, if
                    // any, is handed to the container so it can be continued.
                    var unconfirmedInk = annotationsLoader.UnconfirmedInks.Where(ink => ink.PageNumber == PageNumber).FirstOrDefault();
                    annotationContainer.SetAnnotationMode(annotationsLoader.AnnotationMode, unconfirmedInk);
                }

                // Queued items are flushed only in this creation branch; once the container
                // exists, AddAnnotation and AddFormWidget reach it directly.
                if (pendingFormWidgets.Count > 0)
                {
                    foreach (FormWidget formItem in pendingFormWidgets)
                    {
                        annotationContainer?.AddFormWidget(formItem);
                    }
                    pendingFormWidgets.Clear();
                }

                if (pendingAnnotations.Count > 0)
                {
                    foreach (Annotation annotation in pendingAnnotations)
                    {
                        annotationContainer?.AddAnnotation(annotation);
                    }
                    pendingAnnotations.Clear();
                }
            }

            // The event fires before text extraction is started, so handlers must not expect this
            // page's text to be stored yet.
            ContentRendered?.Invoke(this, EventArgs.Empty);
            SetTextInfoManager();
        }

        private void AnnotationContainer_OnTapToAddSignature(object? sender, TapEventArgs e)
        {
            // The tap point is converted to page units by dividing by zoom times page size
            // multiplier. A tap at (300, 450) with zoom 1.5 and multiplier 2 becomes (100, 150).
            float x = (float)(e.TapPoint.X / (AnnotationConstants.ZoomFactor * AnnotationConstants.PageSizeMultiplier));
            float y = (float)(e.TapPoint.Y / (AnnotationConstants.ZoomFactor * AnnotationConstants.PageSizeMultiplier));

            var point = new Syncfusion.Drawing.PointF(x, y);
            this.annotationsLoader?.OnTapToAddSignature(this.PageNumber, point);
        }

        /// <summary>
        /// Lets callers raise ContentRendered without going through a render pass.
        /// </summary>
        internal void InvokeContentRendered()
        {
            ContentRendered?.Invoke(this, EventArgs.Empty);
        }

        internal void SetTextInfoManager()
        {
            // Text for this page is only stored, and selection changes only listened to, when text
            // selection is enabled on the manager.
            if (m_documentManager != null && m_documentManager.TextInfoManager != null)
            {
                if (m_documentManager.TextInfoManager.EnableTextSelection)
                {
                    m_documentManager.TextInfoManager.StoreTextAsync(PageNumber);
                    // This subscription runs on every render. The handler is removed first, so the
                    // manager holds it only once.
                    m_documentManager.TextInfoManager.SelectionInfoChanged -= OnTextSelectionInfoChanged;
                    m_documentManager.TextInfoManager.SelectionInfoChanged += OnTextSelectionInfoChanged;
                }
            }
        }

        /// <summary>
        /// Pointer and tap events that land on the annotation container are forwarded to this
        /// view's own handlers, so selection still works over annotations.
        /// </summary>
        private void AnnotationContainer_Touched(object? sender, PointerEventArgs e)
        {
            this.OnTouch(e);
        }

        private void AnnotationContainer_Tapped(object? sender, TapEventArgs e)
        {
            this.OnTap(e);
        }

        internal bool OnTapped(TapEventArgs e)
        {
            // The loader hears about every tap. Link lookup only happens when no annotation mode
            // is active.
            annotationsLoader?.OnPageTapped(this);
            if (annotationsLoader!.AnnotationMode == AnnotationMode.None)
            {
                var scaledPoint = e.TapPoint;
                // Link views are laid out in unzoomed units, so the tap is divided by the zoom
                // factor first. With zoom 2, (240, 120) is tested as (120, 60).
                scaledPoint = new Point(scaledPoint.X / AnnotationConstants.ZoomFactor, scaledPoint.Y / AnnotationConstants.ZoomFactor);
                var tappedView = Children.Where((child) => child is LinkView && ((child as LinkView)!).Bounds.Contains(scaledPoint));
                var linkViews = new List<LinkView>();
                foreach (var child in tappedView)
                {
                    if (child is LinkView link)
                        linkViews.Add(link);
                }
                // Only the first matching link is reported. A true result tells the caller that
                // the tap was used for a link.
                if (linkViews != null && linkViews.Count() > 0)
                {
                    var annotation = linkViews.FirstOrDefault();
                    if (annotation != null)
                    {
                        annotationsLoader.OnLinkTapped(annotation);
                        return true;
                    }
                }
            }
            return false;
        }

        internal void OnFormFieldTapped(FormWidget formItem)
        {
            annotationsLoader?.OnFormFieldTapped(formItem);
        }

        private void AnnotationContainer_AnnotationDeselected(object? sender, AnnotationViewEventArgs e)
        {
            // The flag is cleared on the model before the loader is told, so its listeners see the
            // annotation as deselected.
            var view = e.AnnotationView as IAnnotationView;
            view!.Annotation.IsSelected = false;

            if (view.Annotation is StickyNoteAnnotation sna)
                sna.Unfocus();
            var args = new AnnotationEventArgs(view.Annotation);
            annotationsLoader?.OnAnnotationDeselected(args);
        }

        private void AnnotationContainer_InkErased(object? sender, InkErasedEventArgs e)
        {
            // ErasedInkViews and NewValue are paired by position. The counter advances for every
            // view, including ones that are not ink, so each ink view keeps the right new point
            // set.
            int i = 0;
            foreach (var view in e.ErasedInkViews)
            {
                if ((view as IAnnotationView)?.Annotation is InkAnnotation ink)
                {
                    ink.PointsCollection = e.NewValue[i];
                }
                i++;
            }
            annotationsLoader?.OnInkErased(e);
        }

        private void AnnotationContainer_AnnotationEdited(object? sender, AnnotationViewEditedEventArgs e)
        {
            // Converts the edited view rectangle into page units. The selection margin padding is
            // removed, the rectangle is divided by the multiplier, and it is grown by half the
            // border width on each side.
            var margin = AnnotationConstants.SelectionBorderMargin;
            float multiplier = (float)m_documentManager!.PageSizeMultiplier;
            var view = e.AnnotationView as IAnnotationView;
            var oldValue = (Rect)e.OldValue;
            var newValue = (Rect)e.NewValue;
            double annotationBorderWidth = 0.0;
            if (view!.Annotation is ShapeAnnotation borderedShapeAnnotation)
                annotationBorderWidth = borderedShapeAnnotation.BorderWidth;
            else if (view.Annotation is InkAnnotation borderedInkAnnotation)
                annotationBorderWidth = borderedInkAnnotation.BorderWidth;
            // With border width 4, multiplier 2 and a selection margin of 4, this margin is 0. A
            // view rectangle of (20, 40, 100, 60) then becomes (10, 20, 50, 30).
            double annotationMargin = (annotationBorderWidth / 2) * multiplier - margin;
            double x = (oldValue.X - annotationMargin) / multiplier;
            double y = (oldValue.Y - annotationMargin) / multiplier;
            double width = (oldValue.Width + (annotationMargin * 2)) / multiplier;
            double height = (oldValue.Height + (annotationMargin * 2)) / multiplier;
            oldValue = new Rect(x, y, width, height);
            x = (newValue.X - annotationMargin) / multiplier;
            y = (newValue.Y - annotationMargin) / multiplier;
            width = (newValue.Width + (annotationMargin * 2)) / multiplier;
            height = (newValue.Height + (annotationMargin * 2)) / multiplier;
            newValue = new Rect(x, y, width, height);

            // Lines take their endpoints from the view rather than the rectangle, and only when
            // the size changed; endpoints are divided by the multiplier, so x 40 becomes 20 at
            // multiplier 2.
            if (view.Annotation is LineAnnotation && view is ShapeDrawableView shapeView && 
                (oldValue.Width != newValue.Width || oldValue.Height != newValue.Height))
            {
                var linePoints = new float[] { shapeView.LinePoints[0] / multiplier, shapeView.LinePoints[1] / multiplier,
                    shapeView.LinePoints[2] / multiplier, shapeView.LinePoints[3] / multiplier };
                (view.Annotation as LineAnnotation)!.Points = linePoints;
            }
            else if (view is ShapeDrawableView shapeDrawableView && (view.Annotation is PolylineAnnotation || view.Annotation is PolygonAnnotation))
            {
                // Polyline and polygon vertices are rebuilt from the view, each divided by the
                // multiplier. A view without points gives the annotation an empty list.
                List<PointF> points = new List<PointF>();
                if (shapeDrawableView.PolylinePoints != null)
                {
                    for (int i = 0; i < shapeDrawableView.PolylinePoints.Count; i++)
                    {
                        points.Add(new Microsoft.Maui.Graphics.PointF(shapeDrawableView.PolylinePoints[i].X / multiplier, shapeDrawableView.PolylinePoints[i].Y / multiplier));
                    }
                }
                if (view.Annotation is PolylineAnnotation polylineAnnotation)
                    polylineAnnotation.Points = points;
                else if (view.Annotation is PolygonAnnotation polygonAnnotation)
                    polygonAnnotation.Points = points;
            }
            else if (view.Annotation is InkAnnotation inkAnnotation)
            {
                // Other annotation types simply take the converted rectangle as their new bounds.
                // Ink bounds need the float rectangle type.
                inkAnnotation.Bounds = (Microsoft.Maui.Graphics.RectF)newValue;
            }
            else if (view.Annotation is ShapeAnnotation shapeAnnotation)
            {
                shapeAnnotation.Bounds = newValue;
            }
            else if (view.Annotation is StampAnnotation stampAnnotation)
            {
                stampAnnotation.Bounds = newValue;
            }
            else if (view.Annotation is StickyNoteAnnotation stickyNoteAnnotation)
            {
                stickyNoteAnnotation.Bounds = newValue;
            }
            else if (view.Annotation is FreeTextAnnotation freeTextAnnotation)
            {
                freeTextAnnotation.Bounds = newValue;
            }
        }

        private void AnnotationContainer_AnnotationSelected(object? sender, AnnotationViewEventArgs e)
        {
            // Views that are not annotation views, or that have no annotation, are ignored.
            // Otherwise the model is flagged as selected before the loader is told.
            var view = e.AnnotationView as IAnnotationView;
            if (view != null && view.Annotation != null)
            {
                var args = new AnnotationEventArgs(view.Annotation);
                view.Annotation.IsSelected = true;
                annotationsLoader?.OnAnnotationSelected(args);
            }

        }

        private void AnnotationContainer_AnnotationDragEnded(object? sender, PointerEventArgs e)
        {
            // Panning is switched back on for the same pointer device once the drag ends.
            this.annotationsLoader?.RequestPanModeChange(true, e.PointerDeviceType);

        }

        private void AnnotationContainer_AnnotationDragBegan(object? sender, PointerEventArgs e)
        {
            // When a drag starts in ink mode, the current ink session on this page is ended first.
            // Panning is then switched off so the drag does not scroll the document.
            if (annotationsLoader != null)
            {
                if (annotationsLoader.AnnotationMode == AnnotationMode.Ink)
                    annotationsLoader.EndInkSession(PageNumber);

                annotationsLoader.RequestPanModeChange(false, e.PointerDeviceType);
            }

        }

        internal void UpdateAnnotationView(Annotation annotation, string propertyToUpdate)
        {
            // Highlight color and opacity changes also go through ChangeHighlightProperty, on top
            // of the general view update.
            annotationContainer?.UpdateAnnotationView(annotation, propertyToUpdate);
            if (annotation is HighlightAnnotation && (propertyToUpdate == "Color" || propertyToUpdate == "Opacity"))
                annotationContainer?.ChangeHighlightProperty(annotation);
        }

        internal void ResetInkCanvas()
        {
            annotationContainer?.ResetInkCanvas();
        }

        private void AnnotationContainer_AnnotationAdded(object? sender, AnnotationViewEventArgs e)
        {
            var view = e.AnnotationView as IAnnotationView;
            // The page number is stamped before the loader sees the annotation, so the loader can
            // tell which page the new annotation belongs to.
            view!.Annotation.PageNumber = PageNumber;
            annotationsLoader?.OnAnnotationAdded(view.Annotation);
        }

        /// <summary>
        /// Refreshes the page content like renders the page content for the current viewport region for current zoom level.
        /// </summary>
        internal void RefreshContent()
        {
            // This refreshes without awaiting and needs both managers. Until they are assigned,
            // nothing happens.
            if (m_pageContentManager == null || m_viewportManager == null)
                return;
            if (m_viewportManager.IsViewportRenderingRequired(PageNumber - 1))
            {
                // Resetting the stored region makes the next RenderViewportRegion draw even when
                // the visible region has not moved.
                if (!m_currentViewportBounds.IsEmpty)
                    m_currentViewportBounds = Rect.Zero;
                m_isViewportRenderingRequired = true;
            }
            else
            {
                m_isViewportRenderingRequired = false;
                // Once region rendering is no longer needed, the separate viewport slice is
                // removed.
                DispatcherUtils.Dispatch(this, () => RemoveImage(CurrentViewportContent));
                var requiredZoomFactor = Math.Max(1, m_viewportManager.ZoomFactor);
                // If the page is already drawn at this zoom nothing is redrawn. A zoom change from
                // 0.7 to 0.9 both clamp to 1 and also count as unchanged.
                if (requiredZoomFactor == m_currentRenderedZoomfactor)
                    return;
                Rect controlBounds = AbsoluteLayout.GetLayoutBounds(this);
                var pageStream = m_pageContentManager.GetPage(PageNumber - 1, controlBounds.Size, requiredZoomFactor);
                PdfPageContentView? image;
                // Only the newest full-page image, at index m_numberOfParts, has its source
                // swapped. If that child is missing, or is not a page image, the new stream is not
                // applied.
                if (pageStream != null && Children.Count > m_numberOfParts && Children[m_numberOfParts] is PdfPageContentView imageView)
                    image = imageView;
                else
                    image = null;
                if (image != null)
                {
                    m_currentRenderedZoomfactor = requiredZoomFactor;
                    AbsoluteLayout.SetLayoutBounds(image, new Rect(Point.Zero, controlBounds.Size));
                    DispatcherUtils.Dispatch(this, () =>
                    {
                        image.SetSource(pageStream);
                    });
                }
            }
        }

        /// <summary>
        /// Gets the viewport region of the PDF page.
        /// </summary>
        internal void RenderViewportRegion()
        {
            // Nothing happens unless the viewport manager holds a region for this page, keyed by
            // its zero-based index.
            if (m_viewportManager != null && m_viewportManager.CurrentViewportInfo != null && m_viewportManager.CurrentViewportInfo.ContainsKey(PageNumber - 1))
            {
                Rect viewportBounds = m_viewportManager.CurrentViewportInfo[PageNumber - 1];
                // An unchanged region is skipped. RefreshContent and RemoveContent reset the
                // stored region when a redraw is wanted anyway.
                if (m_currentViewportBounds != viewportBounds)
                    m_currentViewportBounds = viewportBounds;
                else
                    return;
                double offsetX = 0;
                if(m_documentManager != null && m_viewportManager.PagesBoundsInfo != null)
                {
                    // Pages narrower than the widest page are centred, so the region is shifted
                    // left by half the difference. With a maximum width of 800, a page 600 wide
                    // and a region X of 250, the offset is 100 and X becomes 150.
                    offsetX = (m_documentManager.MaxPageWidth - m_viewportManager.PagesBoundsInfo[PageNumber - 1].Width) / 2;
                }
                viewportBounds.X -= offsetX;
                var contentView = GetContentView(viewportBounds, m_viewportManager.ZoomFactor, true);
                // The old slice is swapped for the new one in a single dispatched step, placed
                // just above the full-page images. The stored view is updated even when rendering
                // gave null.
                DispatcherUtils.Dispatch(this, () =>
                {
                    RemoveImage(CurrentViewportContent);

                    if (contentView != null)
                        Children.Insert(m_numberOfParts + 1, contentView);

                    CurrentViewportContent = contentView;
                });
            }
        }

        private PdfPageContentView? CurrentViewportContent { get; set; }

        /// <summary>
        /// Nulling the field is what lets the next RenderContent build a fresh container, add it
        /// and flush the queues again.
        /// </summary>
        internal void ClearAnnotationContainerInstance()
        {
            if (annotationContainer != null)
                annotationContainer = null;
        }

        /// <summary>
        /// Removes the page content to preserve the memory.
        /// </summary>
        internal void RemoveContent()
        {
            // Both are reset so that the next render recomputes whether region rendering is needed
            // and draws the region even if it has not moved.
            m_isViewportRenderingRequired = false;
            m_currentViewportBounds = Rect.Zero;
            if (Children.Count > m_numberOfParts)
            {
                int numberOfParts = m_numberOfParts;
                DispatcherUtils.Dispatch(this, () =>
                {
                    for (int i = numberOfParts; i >= 1; i--)
                    {
                        if (i < Children.Count && Children[i] is PdfPageContentView image)
                        {
                            RemoveImage(image);
                        }
                    }
                    m_currentRenderedZoomfactor = -1;
                });
                // The count is reset outside the dispatched step. The loop above uses the count
                // captured before dispatch, so a deferred dispatch still visits every page image.
                m_numberOfParts = 0;
            }
            // Cancelling stops any awaited page render. The next GetContentAsync replaces this
            // source with a new one.
            m_pageRenderingCancellation?.Cancel();

            // The container is taken out of the children but the field is kept, so RenderContent
            // will not add it again unless ClearAnnotationContainerInstance has run.
            DispatcherUtils.Dispatch(this,() => 
            {
                RemoveImage(CurrentViewportContent);
                if (annotationContainer != null)
                    Children.Remove(annotationContainer);
            });
            this.RemoveLinkAnnotations();
            this.RemoveSelectionEnds();
        }

        private void RemoveLinkAnnotations()
        {
            if (Children.Count > 0)
            {
                DispatcherUtils.Dispatch(this, () =>
                {
                    // The walk goes backwards so removing a link does not shift children not yet
                    // visited. It stops at index 1, leaving the first child in place.
                    for (int i = Children.Count - 1; i >= 1; i--)
                    {
                        if (Children[i] is LinkView link)
                        {
                            Children.Remove(link);
                        }
                    }
                });
            }
        }

        /// <summary>
        /// Removes the page content to preserve the memory.
        /// </summary>
        internal void Unload()
        {
            // Unload does everything RemoveContent does, then drops the token source, the busy
            // indicator, highlights, menu, queues and finally every child.
            RemoveContent();
            m_pageRenderingCancellation?.Dispose();
            m_pageRenderingCancellation = null;

            //Remove the adornment's busy indicator.
            if (this.BusyIndicator != null)
            {
                Children.Remove(this.BusyIndicator);
                // With the indicator gone, StartShowBusy does nothing from here on.
                this.BusyIndicator = null;
            }
            ClearSearchRectangles();
            ClearTextSelectionTraces();
            ClearContextMenu();
            IsContentRendered = false;
            pendingAnnotations.Clear();
            pendingFormWidgets.Clear();
            Children.Clear();
        }

        /// <summary>
        /// Adds highlight rectangles for searching purpose.
        /// </summary>
        /// <param name="matches">The location of the matched text in absolute form.</param>
        /// <param name="highlightColor">Highlight Color.</param>
        internal void AddSearchHighlights(List<Rect> matches, Color highlightColor)
        {
            // Empty input is ignored, and so is any call while highlights are already shown. Each
            // rectangle is added last, so it draws above the page images.
            if (matches == null || matches.Count == 0 || (m_searchRectangles != null && m_searchRectangles.Count > 0))
                return;
            m_searchRectangles = new List<Rectangle>();
            for (int i = 0; i < matches.Count; i++)
            {
                var search = new Rectangle();
                search.BackgroundColor = highlightColor;
                AbsoluteLayout.SetLayoutBounds(search, matches[i]);
                Children.Add(search);
                m_searchRectangles.Add(search);
            }
        }

        /// <summary>
        /// Removes the search highlight for this page.
        /// </summary>
        internal void ClearSearchRectangles()
        {
            // After clearing, the list is null, which allows AddSearchHighlights to add highlights
            // again.
            if (m_searchRectangles == null)
            {
                return;
            }

            for (int i = 0; i < m_searchRectangles.Count; i++)
            {
                Children.Remove(m_searchRectangles[i]);
            }
            m_searchRectangles?.Clear();
            m_searchRectangles = null;
        }

        /// <summary>
        /// Adds highlight rectangles for text selection.
        /// </summary>
        /// <param name="selectionRectangles">Rectangles that represent the location of matched text in absolute form.</param>
        internal void AddSelectionHighlights(List<Rect> selectionRectangles)
        {
            // The same guard as for search highlights applies. Adding stops at the first empty
            // rectangle, and any rectangles added before it stay.
            if (selectionRectangles == null || selectionRectangles.Count == 0 || (m_selectionRectangles != null && m_selectionRectangles.Count > 0))
                return;
            m_selectionRectangles = new List<Rectangle>();
            for (int i = 0; i < selectionRectangles.Count; i++)
            {
                if (selectionRectangles[i].IsEmpty)
                    return;

                var search = new Rectangle();
                // The fill comes from the text selection settings. If any link in that chain is
                // null, the fill color is null.
                search.BackgroundColor = m_documentManager?.TextInfoManager?.Settings?.HighlightColor;
                AbsoluteLayout.SetLayoutBounds(search, selectionRectangles[i]);
                Children.Add(search);
                m_selectionRectangles.Add(search);
            }
        }

        /// <summary>
        /// Removes the text selection highlight in UI.
        /// </summary>
        internal void ClearSelectionRectangles()
        {
            if (m_selectionRectangles == null)
            {
                return;
            }

            for (int i = 0; i < m_selectionRectangles.Count; i++)
            {
                Children.Remove(m_selectionRectangles[i]);
            }
            m_selectionRectangles?.Clear();
            m_selectionRectangles = null;
        }

        /// <summary>
        /// Changes the color of the match.
        /// </summary>
        /// <param name="matchIndex">Match id.</param>
        /// <param name="highlightColor">Color to which match has to be changed.</param>
        internal void ChangeMatchColor(int matchIndex, Color highlightColor)
        {
            // The rectangle is replaced rather than recoloured. The new one goes in at the same
            // child index and list index, so z-order and match order stay the same. Indices past
            // the end are ignored.
            if (m_searchRectangles != null && m_searchRectangles.Count > matchIndex)
            {
                var search = m_searchRectangles[matchIndex];
                var layout = AbsoluteLayout.GetLayoutBounds(search);
                var index = Children.IndexOf(search);
                Children.Remove(search);
                m_searchRectangles.Remove(m_searchRectangles[matchIndex]);
                var searchRectangle = new Rectangle();
                AbsoluteLayout.SetLayoutBounds(searchRectangle, layout);
                searchRectangle.BackgroundColor = highlightColor;
                Children.Insert(index, searchRectangle);
                m_searchRectangles.Insert(matchIndex, searchRectangle);
            }
        }
        #endregion

        #region Clear Rectangles

        #region Implementation of ISfLongPressHandler
        public void OnLongPress(LongPressEventArgs e)
        {
            // A long press outside the selected annotation view deselects that annotation first,
            // before text selection is considered.
            if (annotationContainer != null)
            {
                if (annotationContainer.SelectedAnnotationView is IAnnotationView selectedAnnotationView
                    && selectedAnnotationView is VisualElement visualElement
                    && !visualElement.Bounds.Contains(e.TouchPoint))
                    annotationContainer.DeselectAnnotation(selectedAnnotationView.Annotation);
            }
            if (m_documentManager != null && m_documentManager.TextInfoManager != null)
            {
                // Text selection by long press only runs when it is enabled and no annotation mode
                // is active.
                if (!m_documentManager.TextInfoManager.EnableTextSelection || (annotationsLoader != null && annotationsLoader!.AnnotationMode != AnnotationMode.None))
                    return;
            }
            longPressedPoint = e.TouchPoint;
            if (m_viewportManager != null)
            {
                // The gesture point is converted to page coordinates; an empty result means the
                // press was not on this page, and nothing is selected.
                longPressedPoint = m_viewportManager.ConvertGesturePointToPagePoint(longPressedPoint, PageNumber - 1);
                if (longPressedPoint.IsEmpty)
                    return;
            }
            var textInfoManager = m_documentManager?.TextInfoManager;
            if (textInfoManager == null)
                return;
            // Any earlier selection is cleared so that the long press starts a new word selection.
            ClearTextSelectionTraces();
            InitiateSelectText(textInfoManager, longPressedPoint, true);
        }
        #endregion
        #endregion

        #region Gesture support

        public void OnTap(TapEventArgs eventArgs)
        {
            double zoomValue = AnnotationConstants.ZoomFactor;
            Point position = eventArgs.TapPoint;
            // Link bounds are compared in unzoomed units, so the tap point is divided by the zoom
            // factor before the link lookup.
            position = new Point(position.X / zoomValue, position.Y / zoomValue);

            var tappedView = Children.Where(child => child is LinkView && ((child as LinkView)!).Bounds.Contains(position));

            // Links only react when an annotations loader is present and no annotation mode is
            // active; the first matching link is reported.
            if (tappedView != null && tappedView.Count() > 0  && (annotationsLoader != null && annotationsLoader.AnnotationMode == AnnotationMode.None))
            {
                var annotation = tappedView.First();
                if(annotation != null && annotation is LinkView linkView)
                    annotationsLoader?.OnLinkTapped(linkView);
            }

            // Scrolling is resumed on every tap, even when the selection is kept.
            this.m_viewportManager?.RequestToResumeScroll();
            // Taps inside the context menu, or during a zoom, keep the selection and menu. Any
            // other tap clears selection traces, menu and highlight rectangles.
            if (((TextSelectionContextMenu?.Content as Grid)?.Bounds.Contains(position) == true) || IsZoomStarted)
                return;
            ClearTextSelectionTraces();
            ClearContextMenu();
            ClearSelectionRectangles();
        }

        public void OnTouch(PointerEventArgs e)
        {
            double zoomValue = AnnotationConstants.ZoomFactor;
            // Only an explicit false stops here. If the manager or setting is missing, the null
            // check further down returns instead.
            if (m_documentManager?.TextInfoManager?.EnableTextSelection == false)
                return;
            var position = e.TouchPoint;
            position = new Point(position.X / zoomValue, position.Y / zoomValue);
            // Touches that land on the context menu, or come during a zoom, are left to the menu
            // or the zoom.
            if (this.contextMenuBounds.Contains(position) || this.IsZoomStarted)
            {
                return;
            }
            var textInfoManager = m_documentManager?.TextInfoManager;
            if (textInfoManager == null)
                return;

            // Pointer selection only runs with no annotation mode or with one of the four text
            // markup modes; all other modes leave touches to the annotation container.
            if (annotationsLoader!.AnnotationMode == AnnotationMode.None ||
                annotationsLoader.AnnotationMode == AnnotationMode.Squiggly ||
                annotationsLoader.AnnotationMode == AnnotationMode.StrikeOut ||
                annotationsLoader.AnnotationMode == AnnotationMode.Underline ||
                annotationsLoader.AnnotationMode == AnnotationMode.Highlight)
            {
                // Release handling runs before press and move handling. A release clears
                // PointerPressedPosition, so the move step does nothing for it.
                this.HandleReleasedAction(e, textInfoManager);
                this.HandlePressAndMoveAction(e, position, textInfoManager);
            }
        }

        private void HandleReleasedAction(PointerEventArgs e, TextInfoManager textInfoManager)
        {
            if (e.Action == PointerActions.Released)
            {
                this.PointerPressedPosition = null;
                this.IsSelectionStartBubblePressed = false;
                this.IsSelectionEndBubblePressed = false;

                // Only the page that owns the selection reports the finished selection, so a
                // release on another page does not raise it.
                if (textInfoManager.CurrentSelectionPageNumber == this.PageNumber)
                    textInfoManager.InformSelectionChanged();

                this.m_viewportManager?.RequestToResumeScroll();
            }
        }

        private void HandlePressAndMoveAction(PointerEventArgs e, Point touchPoint, TextInfoManager textInfoManager)
        {
            // A mouse press checks the bubbles first, so the flags below are set before deciding
            // whether a mouse drag should select.
            if (e.PointerDeviceType == PointerDeviceType.Mouse && e.Action == PointerActions.Pressed)
                this.CheckBubblesPressed(touchPoint);
            // Touch input, or a text markup mode, always drives selection. A mouse only does so
            // while dragging a selection bubble that has been added.
            if (e.PointerDeviceType == PointerDeviceType.Touch || (annotationsLoader != null && annotationsLoader.IsTextMarkupAnnotationMode))
            {
                this.HandleTextSelection(e.Action, touchPoint, textInfoManager);
            }
            else if (this.SelectionEndHelper != null && this.SelectionEndHelper.IsSelectionBubblesAdded && (this.IsSelectionStartBubblePressed || this.IsSelectionEndBubblePressed)
                && e.PointerDeviceType == PointerDeviceType.Mouse)
            {
                this.HandleTextSelection(e.Action, touchPoint, textInfoManager);
            }
        }

        private void CheckBubblesPressed(Point point)
        {
            if (SelectionEndHelper != null)
            {
                // Hit-tests the press against each bubble; the second call, with true, tests the
                // end bubble.
                IsSelectionStartBubblePressed = this.SelectionEndHelper.IsPathSelected(point);
                IsSelectionEndBubblePressed = this.SelectionEndHelper.IsPathSelected(point, true);
            }
        }

        private void HandleTextSelection(PointerActions action, Point position, TextInfoManager textInfoManager)
        {
            if (textInfoManager == null)
                return;

            if (action == PointerActions.Pressed)
            {
                // A press on an annotation view the container would select on tap, other than text
                // markup views, is left to the annotation, and no selection starts.
                if (annotationContainer != null)
                {
                    var anntotaionsViews = annotationContainer.Children.Where(view => view is IAnnotationView && !(view is TextMarkupView));
                    if (anntotaionsViews != null)
                    {
                        var annotation = anntotaionsViews.Where(annotView => (annotView as View)?.Bounds.Contains(position) == true && annotationContainer.CanSelectAnnotationOnTap(annotView, position));
                        if (annotation != null && annotation.Count() > 0)
                        {
                            return;
                        }
                    }
                    // A press outside the selected annotation's bounds deselects it before
                    // selection begins.
                    if (annotationContainer.SelectedAnnotationView is IAnnotationView selectedAnnotationView
                        && selectedAnnotationView is VisualElement visualElement
                        && !annotationContainer.GetAnnotationBounds((InteractiveGraphicsView)visualElement).Contains(position))
                        annotationContainer.DeselectAnnotation(selectedAnnotationView.Annotation);
                }
                this.CheckBubblesPressed(position);
                // Pressing a bubble pauses scrolling so the drag moves the selection end. Any
                // other press clears the previous selection.
                if (this.IsSelectionStartBubblePressed || this.IsSelectionEndBubblePressed)
                {
                    this.m_viewportManager?.RequestToPauseScroll();
                }
                else
                {
                    this.ClearTextSelectionTraces();
                }
                // Column information for the press point is handed to the manager before any move
                // extends the selection.
                textInfoManager.AsssignPageColumnsInfo(position, PageNumber);
                this.PointerPressedPosition = position;
            }

            // Moves only count after a press on this page and not during a single-page swipe.
            if (this.PointerPressedPosition.HasValue && action == PointerActions.Moved && !IsSinglePageSwipeStarted)
            {
                // Any movement at all counts, except in single page layout, where the finger must
                // move at least 1 unit so small jitter during swipes does not start a selection.
                bool condition = this.PointerPressedPosition.Value.Distance(position) != 0;
                if (annotationContainer != null && annotationContainer.PageLayoutMode == PageLayoutMode.Single)
                {
                    condition = this.PointerPressedPosition.Value.Distance(position) >= 1;
                }
                if (condition)
                {
                    // With an anchor character already set, the move extends the selection;
                    // without one, the move starts a selection at this point.
                    if (textInfoManager.StartCharacterBounds != null)
                        this.PerformTextSelection(position, textInfoManager);
                    else
                        this.InitiateSelectText(textInfoManager, position);
                }
            }
        }

        private void PerformTextSelection(Point position, TextInfoManager textInfoManager)
        {
            // Once bubbles are shown, only a bubble drag changes the selection. Without bubbles,
            // the drag point decides which end moves.
            if (this.SelectionEndHelper != null && this.SelectionEndHelper.IsSelectionBubblesAdded)
            {
                this.HandleTextSelectionWithBubbles(position, textInfoManager);
            }
            else
            {
                this.HandleTextSelectionWithoutBubbles(position, textInfoManager);
            }
        }

        private void HandleTextSelectionWithBubbles(Point position, TextInfoManager textInfoManager)
        {
            // code for handling text selection with selection bubbles
            if (this.SelectionEndHelper == null) return;
            // The finger point is moved half a bubble size toward the text, in the direction set
            // by the rotation. At rotation 0 with a size of 20, (100, 200) becomes (100, 190). Any
            // other rotation leaves the point as it is.
            var modifiedPosition = position;
            var positionRatio = .5;
            if (this.SelectionEndHelper.Rotation == 0)
                modifiedPosition.Y = modifiedPosition.Y - (this.SelectionEndHelper.PathSize * positionRatio);
            else if (this.SelectionEndHelper.Rotation == 90)
                modifiedPosition.X = modifiedPosition.X + (this.SelectionEndHelper.PathSize * positionRatio);
            else if (this.SelectionEndHelper.Rotation == 180)
                modifiedPosition.Y = modifiedPosition.Y + (this.SelectionEndHelper.PathSize * positionRatio);
            else if (this.SelectionEndHelper.Rotation == 270)
                modifiedPosition.X = modifiedPosition.X - (this.SelectionEndHelper.PathSize * positionRatio);
            // The pressed bubble picks which end moves; if neither flag is set nothing is
            // selected.
            if (IsSelectionStartBubblePressed)
            {
                textInfoManager?.SelectText(this.PageNumber, modifiedPosition, SelectionEnd.Start);
            }
            else if (IsSelectionEndBubblePressed)
            {
                textInfoManager?.SelectText(this.PageNumber, modifiedPosition, SelectionEnd.End);
            }
        }
        private void HandleTextSelectionWithoutBubbles(Point position, TextInfoManager textInfoManager)
        {
            if (textInfoManager.StartCharacterBounds == null)
                return;
            // A point after the anchor character moves the end of the selection, and a point
            // before it moves the start. The swap keeps the anchor on the fixed side before the
            // selection is extended.
            if (IsGreater(position, textInfoManager.StartCharacterBounds.Value))
            {
                textInfoManager?.SwapSelectionInfo(SelectionEnd.End);
                textInfoManager?.SelectText(this.PageNumber, position, SelectionEnd.End);
            }
            else
            {
                textInfoManager?.SwapSelectionInfo(SelectionEnd.Start);
                textInfoManager?.SelectText(this.PageNumber, position, SelectionEnd.Start);
            }
        }

        private void OnTextSelectionInfoChanged(object? sender, EventArgs e)
        {
            var manager = sender as TextInfoManager;
            if (manager == null)
                return;
            // Only the page that owns the selection redraws. The old rectangles are cleared first
            // because AddSelectionHighlights adds nothing while some exist.
            if (manager.CurrentSelectionPageNumber == PageNumber)
            {
                this.ClearSelectionRectangles();
                this.ClearContextMenu();
                if (this.SelectionEndHelper != null)
                {
                    // The bubbles follow the new line bounds before the highlights are redrawn,
                    // and the context menu is cleared until it is shown again.
                    this.SelectionEndHelper.SetSelectionEndPosition(manager.SelectedTextLineBoundsInPixels);
                }
                var selectionRectangles = manager.SelectedTextLineBoundsInPixels;
                this.AddSelectionHighlights(selectionRectangles);
            }
        }

        internal void AddSelectionEnds(SelectionEndHelper selectionEndHelper)
        {
            // Bubbles are only added while there is a selected line. With no manager the first
            // test passes on null, but the null checks that follow still block it.
            if (m_documentManager?.TextInfoManager?.SelectedTextLineBoundsInPixels.Count != 0
                && m_documentManager != null && m_documentManager.TextInfoManager != null)
            {
                this.SelectionEndHelper = selectionEndHelper;
                this.Children.Add(this.SelectionEndHelper.StartSelectionBubble);
                this.Children.Add(this.SelectionEndHelper.EndSelectionBubble);
                this.SelectionEndHelper.IsSelectionBubblesAdded = true;
                // The bubbles are rotated with the page and scaled for the current zoom before
                // they are positioned at the selection ends.
                if (m_viewportManager != null)
                    this.SelectionEndHelper.SetRotateAndScale(this.PdfPageRotateAngle, m_viewportManager.ZoomFactor);
                this.SelectionEndHelper.SetSelectionEndPosition(m_documentManager.TextInfoManager.SelectedTextLineBoundsInPixels);
            }
        }

        internal void RemoveSelectionEnds()
        {
            if (this.SelectionEndHelper != null)
            {
                // Bubbles are only removed when selection is bubble based. Otherwise the helper
                // and its state are kept.
                if (m_documentManager?.TextInfoManager != null && m_documentManager.TextInfoManager.IsSelectionBubbleBased)
                {
                    this.Children.Remove(this.SelectionEndHelper.StartSelectionBubble);
                    this.Children.Remove(this.SelectionEndHelper.EndSelectionBubble);
                    this.SelectionEndHelper.IsSelectionBubblesAdded = false;
                    this.SelectionEndHelper = null;
                }
            }
        }

        internal void ShowContextMenu()
        {
            if (m_documentManager != null && m_documentManager.TextInfoManager != null && m_viewportManager != null)
            {
                // Size must be set before the position is computed, since it also refreshes the
                // selection bounding box and the menu sizes the placement uses.
                CreateContextMenuButton();
                SetContextMenuSize();
                if (this.TextSelectionContextMenu == null)
                    return;
                if ((this.TextSelectionContextMenu.Parent as PdfPageView) is PdfPageView parent)   // To remove the context menu from the current page view.
                    parent.Children.Remove(this.TextSelectionContextMenu);
                // The position step also decides whether the selection is visible. The menu is
                // only added back when the selection's bounding box overlaps the viewport.
                UpdateContextMenuPosition();
                if (isBoundingBoxIntersectsViewport)
                    Children.Add(this.TextSelectionContextMenu);
            }
        }

        private void CreateContextMenuButton()
        {
            if (m_viewportManager == null)
                return;
            // The menu is built once per page view. Later calls reuse it along with its item list
            // and tap handler.
            if (TextSelectionContextMenu == null)
            {
                // Item labels are localized strings, and ItemTapped tells items apart by comparing
                // against the same localized values.
                contextMenuItems = new List<string> { SfPdfViewerResources.GetLocalizedString("Copy"), SfPdfViewerResources.GetLocalizedString("Highlight"), SfPdfViewerResources.GetLocalizedString("Underline"), SfPdfViewerResources.GetLocalizedString("Strikeout"), SfPdfViewerResources.GetLocalizedString("Squiggly") };
                this.TextSelectionContextMenu = new TextSelectionContextMenu();
                if (m_documentManager!.TextInfoManager!.Direction == FlowDirection.RightToLeft)
                    this.TextSelectionContextMenu.FlowDirection = FlowDirection.RightToLeft;
                this.TextSelectionContextMenu.BackgroundColor = Microsoft.Maui.Graphics.Colors.Transparent;
                // With a top-left anchor, the inverse zoom Scale shrinks the menu toward its
                // layout position instead of toward its centre.
                this.TextSelectionContextMenu.AnchorX = 0;
                this.TextSelectionContextMenu.AnchorY = 0;
                this.TextSelectionContextMenu.ItemTapped += this.TextSelectionContextMenu_ItemTapped;
                this.TextSelectionContextMenu.AddItems(contextMenuItems);
            }
        }
        private void TextSelectionContextMenu_ItemTapped(object? sender, ItemTappedEventArgs e)
        {
            if (sender == null)
                return;
            var textInfoManager = m_documentManager?.TextInfoManager;
            if (textInfoManager == null)
                return;
            // A copy of the selected line rectangles is taken before the tapped item is handled.
            List<Rect> rectanglesToFlattenTextMarkup = new List<Rect>(textInfoManager.SelectedTextLineBoundsInPixels);
            //selected menu item
            var item = e.Item;
            if (item != null)
            {
                // Copy puts the text on the clipboard. Every other item is passed to the manager
                // as a markup request under its label, and for some markup items the menu's extra
                // options are then collapsed.
                if (item == SfPdfViewerResources.GetLocalizedString("Copy"))
                {
                    this.CopySelectedText();
                }
                else
                {
                    if (textInfoManager != null)
                        textInfoManager.RequestTextMarkup(item);
                }
                if (item == SfPdfViewerResources.GetLocalizedString("Underline") || item == SfPdfViewerResources.GetLocalizedString("Strikeouts") || item == SfPdfViewerResources.GetLocalizedString("Squiggly"))
                {
                    this.TextSelectionContextMenu?.CollapseMoreOptions();
                }
            }
        }

        private void SetContextMenuSize()
        {
            if (m_viewportManager != null && TextSelectionContextMenu != null)
            {
                // Both the stored size and the Scale are divided by the zoom, so the menu keeps
                // the same on-screen size while the page is zoomed. At zoom 2 the size is 144 by
                // 63 and the Scale is 0.5.
                this.TextSelectionContextMenu.WidthRequest = 288;
                this.TextSelectionContextMenu.HeightRequest = 126;
                this.contextMenuWidth = this.TextSelectionContextMenu.WidthRequest / m_viewportManager.ZoomFactor;
                this.contextMenuHeight = this.TextSelectionContextMenu.HeightRequest / m_viewportManager.ZoomFactor;
                this.TextSelectionContextMenu.Scale = 1 / m_viewportManager.ZoomFactor;
            }
            if (m_documentManager != null && m_documentManager.TextInfoManager != null)
            {
                // The bounding box is refreshed here so that placement always uses the current
                // selection.
                this.boundingBox = m_documentManager.TextInfoManager.GetBoundingBox();
            }
        }

        private void UpdateContextMenuPosition()
        {
            // Side codes: 0 is left, 1 is right, 2 is top, 3 is bottom, and -1 means no side has
            // room. This call also refreshes viewPortRect.
            var sideNumber = FindDistanceFromSelection();
            if (m_documentManager != null && m_viewportManager != null && m_documentManager.TextInfoManager != null)
            {
                var margin1 = minGapForSelectionContextMenu;
                var margin2 = minGapForSelectionContextMenu;
                var margin3 = minGapForSelectionContextMenu;
                var margin4 = minGapForSelectionContextMenu;
                // With bubbles shown, the gaps on the sides where the bubbles sit for the current
                // rotation are enlarged by the bubble size, so the menu does not cover them.
                if (this.m_documentManager.TextInfoManager.IsSelectionBubbleBased && this.SelectionEndHelper != null)
                {
                    var rotation = this.SelectionEndHelper.Rotation;
                    if (rotation == 0)
                    {
                        margin3 += this.SelectionEndHelper.PathSize;
                        margin1 += this.SelectionEndHelper.PathSize;
                        margin2 += this.SelectionEndHelper.PathSize;
                    }
                    else if (rotation == 90)
                    {
                        margin1 += this.SelectionEndHelper.PathSize;
                        margin4 += this.SelectionEndHelper.PathSize;
                        margin3 += this.SelectionEndHelper.PathSize;
                    }
                    else if (rotation == 180)
                    {
                        margin2 += this.SelectionEndHelper.PathSize;
                        margin4 += this.SelectionEndHelper.PathSize;
                        margin1 += this.SelectionEndHelper.PathSize;
                    }
                    else if (rotation == 270)
                    {
                        margin2 += this.SelectionEndHelper.PathSize;
                        margin4 += this.SelectionEndHelper.PathSize;
                        margin3 += this.SelectionEndHelper.PathSize;
                    }
                }
                switch (sideNumber)
                {
                    // left side
                    case 0:
                        // The menu is centred on the selection along the other axis, and the gap
                        // is divided by the zoom to convert it to page units. For a box (100, 200,
                        // 200, 50), a 144 by 63 menu, zoom 2 and a gap of 10, the bottom case
                        // gives X 128 and Y 255.
                        this.contextMenuBounds = new Rect(this.boundingBox.X - contextMenuWidth - (margin1 / m_viewportManager.ZoomFactor), this.boundingBox.Y + (this.boundingBox.Bottom - this.boundingBox.Y - contextMenuHeight) / 2, contextMenuWidth, contextMenuHeight);
                        break;
                    // right side
                    case 1:
                        this.contextMenuBounds = new Rect(this.boundingBox.Right + (margin2 / m_viewportManager.ZoomFactor), this.boundingBox.Y + (this.boundingBox.Bottom - this.boundingBox.Y - contextMenuHeight) / 2, contextMenuWidth, contextMenuHeight);
                        break;
                    // top side
                    case 2:
                        this.contextMenuBounds = new Rect(this.boundingBox.X + (this.boundingBox.Right - this.boundingBox.X - contextMenuWidth) / 2, this.boundingBox.Y - contextMenuHeight - (margin4 / m_viewportManager.ZoomFactor), contextMenuWidth, contextMenuHeight);
                        break;
                    // bottom side
                    case 3:
                        this.contextMenuBounds = new Rect(this.boundingBox.X + (this.boundingBox.Right - this.boundingBox.X - contextMenuWidth) / 2, this.boundingBox.Bottom + (margin3 / m_viewportManager.ZoomFactor), contextMenuWidth, contextMenuHeight);
                        break;
                    case -1:
                        // With no room on any side, the menu's corner goes to the centre of the
                        // viewport.
                        this.contextMenuBounds = new Rect(this.viewPortRect.X + this.viewPortRect.Width / 2, this.viewPortRect.Y + this.viewPortRect.Height / 2, contextMenuWidth, contextMenuHeight);
                        break;
                }

                // Clamp contextMenuBounds within visible bounds
                if (this.viewPortRect.Contains(this.contextMenuBounds))
                {
                    // Layout bounds use the size multiplied by the zoom because the Scale set
                    // earlier shrinks the menu back to the stored size on screen.
                    AbsoluteLayout.SetLayoutBounds(this.TextSelectionContextMenu, new Rect(this.contextMenuBounds.X, this.contextMenuBounds.Y, contextMenuWidth * m_viewportManager.ZoomFactor, contextMenuHeight * m_viewportManager.ZoomFactor));
                }
                else
                {
                    // Clamp contextMenuBounds within visible bounds
                    double clampedX = Math.Max(viewPortRect.Left, Math.Min(contextMenuBounds.X, viewPortRect.Right - contextMenuWidth));
                    // Each coordinate is clamped so that the whole menu fits inside the viewport.
                    // With a viewport from 0 to 400 wide and a menu 144 wide, an X of 300 becomes
                    // 256.
                    double clampedY = Math.Max(viewPortRect.Top, Math.Min(contextMenuBounds.Y, viewPortRect.Bottom - contextMenuHeight));

                    contextMenuBounds = new Rect(clampedX, clampedY, contextMenuWidth * m_viewportManager.ZoomFactor, contextMenuHeight * m_viewportManager.ZoomFactor);
                    AbsoluteLayout.SetLayoutBounds(this.TextSelectionContextMenu, contextMenuBounds);
                    // The stored bounds go back to the unscaled size, which is what the touch hit
                    // test in OnTouch expects.
                    contextMenuBounds = new Rect(contextMenuBounds.X, contextMenuBounds.Y, contextMenuWidth, contextMenuHeight);
                }
            }
        }

        private void OnSelectionContextMenuPressed(object? sender, EventArgs e)
        {
            this.CopySelectedText();
        }

        internal async void CopySelectedText()
        {
            var textInfoManager = m_documentManager?.TextInfoManager;
            if (textInfoManager == null)
                return;
            // The clipboard write is awaited, and the selection is only cleared once it has
            // finished.
            var selectedText = textInfoManager.SelectedText.ToString();
            if (selectedText != null)
            {
                await Clipboard.SetTextAsync(selectedText);

                this.ClearTextSelectionTraces();
            }
        }

        internal void ClearContextMenu()
        {
            if (this.TextSelectionContextMenu != null)
            {
                // Nothing happens unless the menu is currently on a page view. The bounds are
                // reset so OnTouch stops ignoring that area.
                var pageView = this.TextSelectionContextMenu.Parent as PdfPageView;
                if (pageView != null)
                {
                    this.contextMenuBounds = Rect.Zero;
                    this.TextSelectionContextMenu.Clear();
                    pageView.Children.Remove(this.TextSelectionContextMenu!);
                }
            }
        }

        internal AnnotationMode GetAnnotationMode()
        {
            // Needs the annotations loader to be assigned.
            return annotationsLoader!.AnnotationMode;
        }

        internal int FindDistanceFromSelection()
        {
            if (m_viewportManager != null)
            {
                Dictionary<int, Rect> viewPortInfo = m_viewportManager.GetViewPortInfo();
                if (viewPortInfo.ContainsKey(PageNumber - 1))
                {
                    // A side effect of this call is that viewPortRect and the intersection flag
                    // are updated for later placement and for ShowContextMenu.
                    viewPortRect = viewPortInfo[PageNumber - 1];
                    isBoundingBoxIntersectsViewport = boundingBox.IntersectsWith(viewPortRect);
                }
            }

            // Free space between the selection and each viewport edge; when the page has no
            // viewport entry, the previously stored viewport is used.
            var distanceTop = boundingBox.Top - viewPortRect.Top;
            var distanceBottom = viewPortRect.Bottom - boundingBox.Bottom;
            var distanceLeft = boundingBox.Left - viewPortRect.Left;
            var distanceRight = viewPortRect.Right - boundingBox.Right;

            var maxDistance = Math.Max(Math.Max(distanceTop, distanceLeft), Math.Max(distanceBottom, distanceRight));
            var margin = this.minGapForSelectionContextMenu;
            if (m_documentManager != null && m_documentManager.TextInfoManager != null && m_documentManager.TextInfoManager.IsSelectionBubbleBased && SelectionEndHelper != null)
                margin += SelectionEndHelper.PathSize;
            // Only the side with the most room is tried, and it is used only if the menu plus the
            // gap fits there; ties go top, then left, then bottom, then right. For a viewport (0,
            // 0, 400, 800) and a box (50, 100, 300, 150), the bottom has 650 and wins.
            if (maxDistance == distanceTop && contextMenuHeight + margin <= distanceTop)
            {
                return 2;
            }
            else if (maxDistance == distanceLeft && contextMenuWidth + margin <= distanceLeft)
            {
                return 0;
            }
            else if (maxDistance == distanceBottom && contextMenuHeight + margin <= distanceBottom)
            {
                return 3;
            }
            else if (maxDistance == distanceRight && contextMenuWidth + margin <= distanceRight)
            {
                return 1;
            }
            else
            {
                return -1;
            }
        }

        #endregion

        #region Helper Methods
        /// <summary>
        /// This method is used to check whether the character point is greater than the start extent point.
        /// </summary>
        /// <param name="point">X and Y coordinates of the touch point.</param>
        /// <param name="bounds">The bounds of the start character.</param>
        /// <returns>A boolean value.</returns>
        private bool IsGreater(Point point, Rect bounds)
        {
            // Tells whether the point comes after the start character in reading order for the
            // page rotation. A point inside the character counts as after, which means the end
            // moves.
            if (this.PdfPageRotateAngle == Pdf.PdfPageRotateAngle.RotateAngle180)
            {
                // reverse order for 180 degree rotation
                if (bounds.Contains(point))
                    return true;
                else if (point.Y > bounds.Bottom)
                    return false;
                else if (point.Y < bounds.Top)
                    return true;
                else if (point.X < bounds.Left)
                    return true;
                else if (point.X > bounds.Right)
                    return false;
                else
                    return false;
            }
            else if (this.PdfPageRotateAngle == Pdf.PdfPageRotateAngle.RotateAngle270)
            {
                // order for 270 degree rotation
                if (bounds.Contains(point))
                    return true;
                // check by swiping left and right in the first line 
                if (point.X < bounds.Left)
                    return false;
                else if (point.X > bounds.Right)
                    return true;
                // check by swiping top and bottom in multiple lines
                if (point.Y > bounds.Bottom)
                    return false;
                else if (point.Y < bounds.Top)
                    return true;
                else
                    return false;
            }
            else if (this.PdfPageRotateAngle == Pdf.PdfPageRotateAngle.RotateAngle90)
            {
                // order for 90 degree rotation
                if (bounds.Contains(point))
                    return true;
                // check by swiping right and left in the first line 
                if (point.X > bounds.Right)
                    return false;
                else if (point.X < bounds.Left)
                    return true;
                // check by swiping bottom and top in multiple lines
                if (point.Y > bounds.Bottom)
                    return true;
                else if (point.Y < bounds.Top)
                    return false;
                else
                    return false;
            }
            else
            {
                // default order for 0 degree rotation
                if (bounds.Contains(point))
                    return true;
                // check by swiping top and bottom in multiple lines
                if (point.Y > bounds.Bottom)
                    return true;
                else if (point.Y < bounds.Top)
                    return false;
                // check by swiping left and right in the first line 
                if (point.X < bounds.Left)
                    return false;
                else if (point.X > bounds.Right)
                    return true;
                else
                    return false;
            }
        }

        private void InitiateSelectText(TextInfoManager textInfoManager, Point pointerPosition, bool isLongPressed = false)
        {
            bool selectionInitiated = false;
            // Only a selection that starts from no selection page, meaning no current selection,
            // pauses scrolling and records an anchor.
            if (textInfoManager.CurrentSelectionPageNumber == 0)
                selectionInitiated = true;
            // A long press selects the whole word under the point; a drag start selects from this
            // point on both ends.
            if (isLongPressed)
                textInfoManager.SelectWord(this.PageNumber, pointerPosition);
            else
                textInfoManager.SelectText(this.PageNumber, pointerPosition, SelectionEnd.Both);
            if (selectionInitiated && textInfoManager.CurrentSelectionPageNumber != 0)
            {
                this.m_viewportManager?.RequestToPauseScroll();
                int selectedTextLinesCount = textInfoManager.SelectedTextLineBoundsInPixels.Count;
                if (selectedTextLinesCount > 0)
                {
                    // The last selected line's bounds become the anchor character, which IsGreater
                    // later compares drag points against.
                    textInfoManager.StartCharacterBounds = textInfoManager.SelectedTextLineBoundsInPixels[selectedTextLinesCount - 1];
                }
            }
        }

        #endregion

        /// <summary>
        /// Clears the selection highlights, resze points and selection message.
        /// </summary>
        private void ClearTextSelectionTraces()
        {
            // The shared manager's selection is cleared, the bubbles are reset and scrolling is
            // resumed. The highlight rectangles and menu are cleared separately by callers.
            if (m_documentManager != null && m_documentManager.TextInfoManager != null)
            {
                m_documentManager.TextInfoManager.ClearSelectionInfo();
            }
            if (SelectionEndHelper != null)
                SelectionEndHelper.Reset();

            m_viewportManager?.RequestToResumeScroll();
        }

        private void PreserveSquigglyQualityOnZoom()
        {
            if (annotationContainer == null)
                return;
            // Each text markup view on this page gets its squiggly drawing refreshed; other
            // annotation views are skipped.
            if (annotationContainer.Children.Count > 0)
            {
                for (int i = 0; i < annotationContainer.Children.Count; i++)
                {
                    if (annotationContainer.Children[i] is TextMarkupAnnotationView textMarkupView)
                    {
                        textMarkupView.PreserveSquigglyQualityOnZoom();
                    }
                }
            }
        }

        internal void OnStickyNoteDoubleTapped(Annotation annotation)
        {
            // Only sticky notes are forwarded; other annotation types are ignored.
            if (annotation is StickyNoteAnnotation stickyNoteAnnotation)
            {
                annotationsLoader?.OnStickyNoteDoubleTapped(stickyNoteAnnotation);
            }
        }

        internal void OnStickyNotePointerEntered(Annotation annotation)
        {
            if (annotation is StickyNoteAnnotation stickyNoteAnnotation)
            {
                annotationsLoader?.OnStickyNotePointerEntered(stickyNoteAnnotation);
            }
        }

        internal void OnStickyNoteSelected(Annotation annotation)
        {
            if (annotation is StickyNoteAnnotation stickyNoteAnnotation)
            {
                annotationsLoader?.OnStickyNoteSelected(stickyNoteAnnotation);
            }
        }

        internal void OnStickyNotePointerExited()
        {
            annotationsLoader?.OnStickyNotePointerExited();
        }

        internal void OnFreeTextDoubleTapped(Annotation annotation)
        {
            if (annotation is FreeTextAnnotation freeTextAnnotation)
            {
                annotationsLoader?.OnFreeTextDoubleTapped(freeTextAnnotation);
            }
        }

        private void OnZoomStarted(object? sender, EventArgs e)
        {
            //Hide the sticky note
            if (annotationsLoader != null && annotationContainer != null)
            {
                // Every sticky note in the loader whose view this container returns is hidden for
                // the length of the zoom.
                foreach (var annotation in annotationsLoader.Annotations)
                {
                    if (annotation is StickyNoteAnnotation stickyAnnotation)
                    {
                        var view = annotationContainer.GetAnnotationView(stickyAnnotation);
                        if (view is StickyNoteAnnotationView annotView)
                        {
                            annotView.IsVisible = false;
                        }
                    }
                }
            }
        }

        private void OnZoomEnded(object? sender, EventArgs e)
        {
            //Scale the sticky note
            if (annotationContainer != null && annotationsLoader != null && m_viewportManager != null)
            {
                // Sticky notes on this page are shown again at the inverse zoom scale, so they
                // keep the same on-screen size. At zoom 2 the scale is 0.5.
                foreach (var annotation in annotationsLoader.Annotations)
                {
                    if (annotation is StickyNoteAnnotation stickyAnnotation)
                    {
                        if (annotation.PageNumber == this.PageNumber)
                        {
                            var view = annotationContainer.GetAnnotationView(stickyAnnotation);
                            if (view is StickyNoteAnnotationView annotView)
                            {
                                annotView.IsVisible = true;
                                annotView.Scale = 1 / m_viewportManager.ZoomFactor;
                            }
                        }
                    }
                }
            }
        }

        private void OnZoomChanged(object? sender, EventArgs e)
        {
            //Redraw the freetext annotation
            if (annotationContainer != null && annotationsLoader != null && m_viewportManager != null)
            {
                // Free text annotations on this page are redrawn on every zoom step so their text
                // is drawn for the new zoom.
                foreach (var annotation in annotationsLoader.Annotations)
                {
                    if (annotation is FreeTextAnnotation freeTextAnnotation)
                    {
                        if (annotation.PageNumber == this.PageNumber)
                        {
                            if (annotationContainer.GetAnnotationView(freeTextAnnotation) is InteractiveGraphicsView annotView)
                            {
                                annotView.InvalidateDrawable();
                            }
                        }
                    }
                }
            }
        }
    }
}
