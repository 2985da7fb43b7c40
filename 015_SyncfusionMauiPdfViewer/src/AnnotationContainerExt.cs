// <summary>AnnotationContainerExt is a extended class of <see cref="AnnotationContainer"/> view adds annotation view</summary>
#nullable disable

namespace Syncfusion.Maui.PdfViewer
{
    using System.Collections.Generic;
    using System.Linq;
    using Syncfusion.Maui.Core;
    using Syncfusion.Maui.Core.Annotations;
    using Syncfusion.Maui.Core.Internals;
    using Syncfusion.Maui.Graphics.Internals;

    /// <summary>
    /// Represents a class AnnotationContainerExt.
    /// </summary>
    internal class AnnotationContainerExt : AnnotationContainer, ILongPressGestureListener, IDoubleTapGestureListener
    {
        #region Fields

        /// <summary>
        /// Mode this container is in. SetAnnotationMode acts only when a new value differs from it.
        /// OnTapToSelect ignores taps in FreeText mode and handles form fields only in None mode.
        /// OnTouch updates the stylus flag only in InkEraser mode. ResetInkCanvas acts only in Ink
        /// mode.
        /// </summary>
        private AnnotationMode annotationMode;
        /// <summary>
        /// Only read by OnLongPress, which forwards the long press to the parent page view when the
        /// layout is Single. The value is stored through the PageLayoutMode property.
        /// </summary>
        private PageLayoutMode pageLayoutMode;
        /// <summary>
        /// Set by OnLongPress to the latest touch point, whatever the layout mode.
        /// </summary>
        private Point longPressedPoint = Point.Zero;
        /// <summary>
        /// The drawing surface for the current ink or shape mode. StartDrawingAnnotation removes
        /// any earlier one before adding a new one, so at most one is a child at a time.
        /// EndDrawingAnnotation removes it and sets this to null. While it is a child,
        /// AddAnnotation inserts new views at its index, so they land beneath it.
        /// </summary>
        private AnnotationCanvas? annotationCanvas;
        /// <summary>
        /// Passed to every FreeTextAnnotationView. While it is null, AddAnnotation builds no view
        /// for a free text annotation, so that annotation is not shown.
        /// </summary>
        private ViewportManager? viewportManager;
        /// <summary>
        /// The free text view most recently given to AddAnnotation. OnTapToSelect checks whether it
        /// shows an editor, to decide between keeping the edit and committing it. AddAnnotation
        /// turns editing off on the previous one before replacing it. OnTapToSelect clears it after
        /// committing.
        /// </summary>
        internal InteractiveGraphicsView? activeFreeText = null;

        #endregion

        #region Constructor

        /// <summary>
        /// Both values are fixed for the life of the container. The settings go to every annotation
        /// view, drawing canvas and permission check made here. AssignViewportManager must still be
        /// called before free text annotations can get views.
        /// </summary>
        internal AnnotationContainerExt(int pageNumber, AnnotationSettings settings)
        {
            this.PageNumber = pageNumber;
            this.settings = settings;
        }

        #endregion

        #region Events

        /// <summary>
        /// An event handler to be executed when tapped happens on the page view.
        /// </summary>
        internal event EventHandler<TapEventArgs>? Tapped;

        /// <summary>
        /// An event handler to be executed when tapped happens to add signature.
        /// </summary>
        internal event EventHandler<TapEventArgs>? OnTapToAddSignature;

        /// <summary>
        /// An event handler to be executed when touch action happened.
        /// </summary>
        internal event EventHandler<PointerEventArgs>? Touched;
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the page number.
        /// </summary>
        internal int PageNumber { get; set; }

        /// <summary>
        /// Gets or sets the annotation settings
        /// </summary>
        private AnnotationSettings settings { get; set; }

        /// <inheritdoc/>
        internal override bool IsZooming
        {
            get
            {
                // The null-forgiving cast expects the container's parent to be a PdfPageView.
                // Under any other parent, reading this property dereferences null.
                return (this.Parent as PdfPageView)!.IsZoomStarted;
            }
        }

        /// <inheritdoc/>
        internal override double PageSizeMultiplier
        {
            // The factor that every method here uses to convert stored annotation coordinates into
            // view coordinates, and back again in the signature stamp path of AddAnnotation.
            get { return AnnotationConstants.PageSizeMultiplier; }
        }

        /// <inheritdoc/>
        internal override bool CanMoveSelectedAnnotation
        {
            get
            {
                // Highlight, strikeout, underline and squiggly annotations can never be moved. Any
                // other annotation type can be moved only when settings.CanEdit allows it. With no
                // selection, or a selected view without an annotation, the result is true.
                if (this.SelectedAnnotationView is IAnnotationView annotationView && (annotationView as IAnnotationView)!.Annotation != null)
                {
                    Annotation annotation = ((annotationView as IAnnotationView)?.Annotation)!;
                    if (annotation is HighlightAnnotation || annotation is StrikeOutAnnotation || annotation is UnderlineAnnotation || annotation is SquigglyAnnotation)
                        return false;
                    else
                        return settings.CanEdit(annotation);
                }
                else
                {
                    return true;
                }
            }
        }

        /// <inheritdoc/>
        internal override bool CanResizeSelectedAnnotation
        {
            get
            {
                // Sticky notes are the only annotations that refuse resizing. Every other type
                // allows it, and so does the case with no selected annotation view.
                if (this.SelectedAnnotationView is IAnnotationView annotationView && annotationView.Annotation != null)
                {
                    Annotation annotation = annotationView.Annotation;
                    if (annotation is StickyNoteAnnotation)
                        return false;
                    else
                        return true;
                }
                else
                {
                    return true;
                }
            }
        }

        /// <inheritdoc/>
        internal override float ZoomFactor
        {
            get
            {
                // Cast to float because the base class works in float. The same constant scales
                // sticky notes in AddAnnotation and converts tap points in OnTapToSelect and
                // OnDoubleTap.
                return (float)AnnotationConstants.ZoomFactor;
            }
        }

        /// <inheritdoc/>
        internal override Size AnnotationMaxSize
        {
            get
            {
                return AnnotationConstants.DefaultMaximumSize;
            }
        }

        /// <inheritdoc/>
        internal override Size AnnotationMinimumSize
        {
            get
            {
                // The minimum size comes from the settings entry for the selected annotation's
                // type. A line with LineEndingStyle.None uses the Line settings, and any other
                // ending style uses the Arrow settings. This matches the split AddAnnotation uses
                // to choose ShapeType. Other types, and the case with no selection, fall through
                // to the default minimum.
                if (this.SelectedAnnotationView is IAnnotationView annotationView && annotationView.Annotation != null)
                {
                    Annotation annotation = annotationView.Annotation;

                    if (annotation is SquareAnnotation)
                        return settings.Square.MinimumSize;

                    if (annotation is LineAnnotation lineAnnotation)
                    {
                        if (lineAnnotation.LineEndingStyle == LineEndingStyle.None)
                            return settings.Line.MinimumSize;
                        else
                            return settings.Arrow.MinimumSize;
                    }

                    if (annotation is CircleAnnotation)
                        return settings.Circle.MinimumSize;

                    if (annotation is InkAnnotation)
                        return settings.Ink.MinimumSize;

                    if (annotation is StampAnnotation)
                        return settings.Stamp.MinimumSize;
                }

                return AnnotationConstants.DefaultMinimumSize;
            }
        }

        /// <summary>
        /// Gets a value indicating whether stylus mode is enabled.
        /// </summary>
        internal override bool IsStylusMode
        {
            get
            {
                // Reflects only the configured input mode. Whether the current touch really comes
                // from a stylus is tracked separately by UpdateStylusTouchStatus.
                return settings.Ink.TouchScreenInputMode == TouchScreenInputMode.Stylus;
            }
        }

        /// <summary>
        /// Gets or sets a value that indicates the page layout of the PdfViewer.
        /// </summary>
        internal PageLayoutMode PageLayoutMode
        {
            get
            {
                return this.pageLayoutMode;
            }

            set
            {
                // The comparison only skips a same-value write. No other state changes when the
                // layout mode changes.
                if (this.pageLayoutMode != value)
                    this.pageLayoutMode = value;
            }
        }
        #endregion

        #region Internal Methods
        /// <summary>
        /// Assigns viewport manager for annotation container (to access bounds).
        /// </summary>
        /// <param name="manager">Viewport manager</param> 
        internal void AssignViewportManager(ViewportManager manager)
        {
            // Must be called before free text annotations are added, because AddAnnotation needs
            // this manager to build FreeTextAnnotationView.
            this.viewportManager = manager;
        }

        /// <summary>
        /// Gets the corresponding FormWidgetView object based on field type
        /// </summary>
        /// <param name="formItem">FormWidget</param>
        /// <returns>FormWidgetView</returns>
        private FormWidgetView GetFormWidgetView(FormWidget formItem)
        {
            // The view type follows the widget's field type, and the first matching branch wins.
            // The result is null for a field type not listed here. It is also null for a radio
            // button field whose widget is not a RadioButtonWidget. AddFormWidget skips a null
            // result.
            FormWidgetView formItemView = null!;

            if (formItem.Field is TextFormField)
            {
                formItemView = new TextBoxWidgetView(formItem);
            }
            else if (formItem.Field is ComboBoxFormField)
            {
                formItemView = new ComboBoxWidgetView(formItem);
            }
            else if (formItem.Field is RadioButtonFormField)
            {
                if (formItem is RadioButtonWidget widget)
                    formItemView = new RadioButtonWidgetView(widget!);
            }
            else if (formItem.Field is CheckboxFormField)
            {
                formItemView = new CheckboxWidgetView(formItem);
            }
            else if (formItem.Field is ListBoxFormField)
            {
                formItemView = new ListBoxWidgetView(formItem);
            }
            else if (formItem.Field is SignatureFormField)
            {
                formItemView = new SignatureWidgetView(formItem);
            }
            else if (formItem.Field is ButtonFormField)
            {
                formItemView = new ButtonItemView(formItem);
            }

            return formItemView;
        }

        /// <summary>
        /// Gets the Height of the combo box.
        /// </summary>
        private float GetComboBoxListViewHeight(ComboBoxFormField comboBoxField)
        {
            // Each item gets 25 units of height, capped at the maximum. For example, 3 items give
            // 75, unless the cap is lower, in which case the cap is used.
            float height = comboBoxField.Items.Count() * 25;

            if (height > FormConstants.MaxComboBoxListViewHeight)
            {
                height =  FormConstants.MaxComboBoxListViewHeight;
            }

            return height;
        }

        /// <summary>
        /// Gets the bounds of the combo box list view.
        /// </summary>
        private Rect GetComboBoxListViewBounds(FormField field, Rect uiBounds)
        {
            // Returns Rect.Zero when the field is not a combo box. Otherwise the list defaults to
            // the field's width, placed directly under the field. It moves above the field only
            // when the space between the field's bottom edge and the page view's bottom edge is
            // less than the minimum list height, and the list itself is at least that tall.
            Rect bounds = Rect.Zero;
            var listViewHeight = 0f;
            if (field is ComboBoxFormField comboBoxField)
            {
                listViewHeight = this.GetComboBoxListViewHeight(comboBoxField);
                bounds = new Rect(uiBounds.X, uiBounds.Y + uiBounds.Height, uiBounds.Width, listViewHeight);

                if (this.Parent is PdfPageView pageView)
                {
                    // Space below equals page height minus the field's bottom edge. For example,
                    // with page height 800 and a field at Y 760 with height 20, 20 units remain.
                    // If 20 is under the minimum, the list is placed at Y 760 minus the list
                    // height.
                    if (pageView.Height - (uiBounds.Y + uiBounds.Height) < FormConstants.MiniComboBoxListViewHeight && listViewHeight >= FormConstants.MiniComboBoxListViewHeight)
                    {
                        bounds = new Rect(uiBounds.X, uiBounds.Y - listViewHeight, uiBounds.Width, listViewHeight);
                    }
                }
            }

            return bounds;
        }

        /// <summary>
        /// Adds the FormWidget to the AnnotationContainerExt.
        /// </summary>
        /// <param name="formWidget">FormWidget</param>
        internal void AddFormWidget(FormWidget formWidget)
        {
            // Form widgets use only the page size multiplier and get no selection margin, unlike
            // annotations. For example, stored bounds (10, 20, 100, 30) with a multiplier of m
            // become (10m, 20m, 100m, 30m). The view is appended through Dispatch, so it goes
            // above every child already present.
            FormWidgetView formItemView = GetFormWidgetView(formWidget);
            if (formItemView != null)
            {
                double factor = AnnotationConstants.PageSizeMultiplier;

                double x = formWidget.Bounds.X * factor;
                double y = formWidget.Bounds.Y * factor;
                double width = formWidget.Bounds.Width * factor;
                double height = formWidget.Bounds.Height * factor;

                Rect uiBounds = new Rect(x, y, width, height);

                if (formItemView != null)
                {
                    this.Dispatch(() =>
                    {
                        this.Children.Add(formItemView);
                        AbsoluteLayout.SetLayoutBounds(formItemView, uiBounds);
                    });
                }
            }
        }

        /// <summary>
        /// Adds the annotation to the AnnotationContainerExt.
        /// </summary>
        /// <param name="annotation">Annotation</param>
        internal void AddAnnotation(Annotation annotation)
        {
            // Chooses the view class from the annotation's runtime type. An annotation matching
            // none of the branches, or a free text annotation while no viewport manager is
            // assigned, leaves the view null, and nothing is added.
            InteractiveGraphicsView? annotationView = null;

            // The annotation boundingBox is stored
            // after dividing it with origin size factor.

            SquareAnnotation? squareAnnotation = annotation as SquareAnnotation;
            if (squareAnnotation != null)
            {
                annotationView = new SquareAnnotationView(squareAnnotation, settings);
            }
            else
            {
                CircleAnnotation? circleAnnotation = annotation as CircleAnnotation;
                if (circleAnnotation != null)
                {
                    annotationView = new CircleAnnotationView(circleAnnotation, settings);
                }
                else
                {
                    LineAnnotation? lineAnnotation = annotation as LineAnnotation;
                    if (lineAnnotation != null)
                    {
                        // This uses the same None-versus-other ending style split as
                        // AnnotationMinimumSize, so the shape type and the minimum size stay
                        // consistent.
                        ShapeType type = lineAnnotation.LineEndingStyle == LineEndingStyle.None ? ShapeType.Line : ShapeType.Arrow;
                        annotationView = new LineAnnotationView(lineAnnotation, type, settings);
                    }
                    else
                    {
                        PolylineAnnotation? polylineAnnotation = annotation as PolylineAnnotation;
                        if (polylineAnnotation != null)
                        {
                            annotationView = new PolylineAnnotationView(polylineAnnotation, settings);
                        }
                        else
                        {
                            PolygonAnnotation? polygonAnnotation = annotation as PolygonAnnotation;
                            if (polygonAnnotation != null)
                            {
                                annotationView = new PolygonAnnotationView(polygonAnnotation, settings);
                            }
                            else
                            {
                                InkAnnotation? inkAnnotation = annotation as InkAnnotation;
                                if (inkAnnotation != null)
                                {
                                    annotationView = new InkAnnotationView(inkAnnotation, settings);
                                }
                                else
                                {
                                    StampAnnotation? stampAnnotation = annotation as StampAnnotation;
                                    if (stampAnnotation != null)
                                    {
                                        annotationView = new StampAnnotationView(stampAnnotation, settings);
                                    }
                                    else if (annotation is HighlightAnnotation || annotation is StrikeOutAnnotation || annotation is UnderlineAnnotation || annotation is SquigglyAnnotation)
                                    {
                                        // All four text markup kinds share one view class.
                                        // UpdateAnnotationView later styles its Path or Line
                                        // children differently for each kind.
                                        annotationView = new TextMarkupAnnotationView(annotation, settings);
                                    }
                                    else
                                    {
                                        StickyNoteAnnotation? stickyNoteAnnotation = annotation as StickyNoteAnnotation;
                                        if (stickyNoteAnnotation != null)
                                        {
                                            annotationView = new StickyNoteAnnotationView(stickyNoteAnnotation, settings);
                                        }
                                        else
                                        {
                                            FreeTextAnnotation? freeTextAnnotation = annotation as FreeTextAnnotation;
                                            if (freeTextAnnotation != null)
                                            {
                                                // An editor still open on the previous free text is
                                                // switched back to a label first. This commits its
                                                // text before activeFreeText is replaced.
                                                FreeTextView? currentActiveEditor = this.activeFreeText as FreeTextView;
                                                if (currentActiveEditor != null)
                                                    this.DisableEditingMode(currentActiveEditor);

                                                // annotationView stays null when no viewport manager
                                                // is set. In that case the next line sets
                                                // activeFreeText to null and no view is added.
                                                if (viewportManager != null)
                                                    annotationView = new FreeTextAnnotationView(freeTextAnnotation, settings, this.viewportManager);

                                                this.activeFreeText = annotationView;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            if (annotationView != null)
            {
                // Both scale and margin are applied here. Text markup boxes grow by the margin on
                // every side. Ink and shape boxes grow by the margin minus half the scaled stroke
                // width. Other types grow by the margin.
                double factor = AnnotationConstants.PageSizeMultiplier;

                // We need to provide some selection border margin
                // to the bounds multiplied with page size multipler.

                int selectionMargin = AnnotationConstants.SelectionBorderMargin;
                Rect boundingBox = (Rect)annotation.BoundingBox;

                // An empty bounding box is handled only for signature stamps, which get their size
                // by measuring the view. Any other annotation with an empty box gets no view.
                if (!boundingBox.IsEmpty)
                {
                    double x, y, width, height;

                    if (annotation is HighlightAnnotation || annotation is StrikeOutAnnotation || annotation is UnderlineAnnotation || annotation is SquigglyAnnotation)
                    {
                        // For example, box (10, 10, 50, 8) with factor 2 and margin 5 gives (15,
                        // 15, 110, 26). The scaled box is widened by the margin on each side.
                        x = boundingBox.X * factor - selectionMargin;
                        y = boundingBox.Y * factor - selectionMargin;
                        width = boundingBox.Width * factor + 2 * selectionMargin;
                        height = boundingBox.Height * factor + 2 * selectionMargin;
                    }
                    else
                    {
                        // Starting at minus the margin grows the box by the margin on each side.
                        // For ink and shapes, half the scaled stroke width is added first. For
                        // example, BorderWidth 4, factor 2 and margin 5 give 4 / 2 * 2 - 5 = -1,
                        // so box (10, 10, 50, 20) becomes (19, 19, 102, 42).
                        double borderWidth = -selectionMargin;
                        if (annotation is InkAnnotation inkAnnotation)
                            borderWidth = inkAnnotation.BorderWidth / 2 * factor - selectionMargin;
                        else if (annotation is ShapeAnnotation shapeAnnotation)
                            borderWidth = shapeAnnotation.BorderWidth / 2 * factor - selectionMargin;

                        x = boundingBox.X * factor + borderWidth;
                        y = boundingBox.Y * factor + borderWidth;
                        width = boundingBox.Width * factor - 2 * borderWidth;
                        height = boundingBox.Height * factor - 2 * borderWidth;
                    }

                    Rect uiBounds = new Rect(x, y, width, height);

                    this.Dispatch(() =>
                    {
                        // While a drawing canvas is a child, the new view is inserted at the
                        // canvas's own index. That pushes the canvas up one place, so it stays
                        // above the finished annotations. The annotation's ZOrder is then
                        // overwritten with that index. Without a canvas, the stored ZOrder decides
                        // the position.
                        if (annotationCanvas != null && Children.Contains(annotationCanvas))
                        {
                            int index = Children.IndexOf(annotationCanvas);
                            annotation.ZOrder = index;
                            base.AddAnnotationView(annotationView, uiBounds, index);

                            // Sticky notes are scaled by the inverse of ZoomFactor. For example, a
                            // zoom factor of 4 gives a scale of 0.25. OnDoubleTap and
                            // GetSelectedAnnotationBounds divide their margins by the zoom factor
                            // to match.
                            if (annotation is StickyNoteAnnotation)
                                annotationView.Scale = 1f / ZoomFactor;
                        }
                        else
                        {
                            base.AddAnnotationView(annotationView, uiBounds, annotation.ZOrder);

                            if (annotation is StickyNoteAnnotation)
                                annotationView.Scale = 1f / ZoomFactor;
                        }

                        // Selection is applied only after the view is in the container. An
                        // annotation re-added through ChangeHighlightProperty therefore keeps its
                        // selected state.
                        if (annotation.IsSelected)
                            this.Select(annotationView, true);
                    });
                }
                else
                {
                    // A signature stamp without a stored box gets its size from its measured view.
                    // The view is centered on stamp.Position, and the stored bounds are then
                    // worked back out from that size.
                    if (annotation is StampAnnotation stamp && stamp.IsSignature)
                    {
                        this.Dispatch(() =>
                        {
                            // The stored ZOrder goes through GetChildIndex here, rather than being
                            // passed to AddAnnotationView as in the non-empty path.
                            var zOrder = this.GetChildIndex(annotation.ZOrder);
                            Children.Insert(zOrder, annotationView);

                            // Measuring with infinite constraints returns the view's natural size,
                            // which becomes its layout size.
                            SizeRequest? size = annotationView!.Measure(double.PositiveInfinity, double.PositiveInfinity);

                            double x = stamp.Position.X * factor;
                            double y = stamp.Position.Y * factor;
                            double width = size.Value.Request.Width;
                            double height = size.Value.Request.Height;

                            // The view is centered on the scaled position. For example, position
                            // (100, 200), factor 2 and a measured size of 60 by 40 give layout
                            // bounds (170, 380, 60, 40).
                            AbsoluteLayout.SetLayoutBounds(annotationView, new Rect(x - (width / 2), y - (height / 2), width, height));
                            // The margins are removed and the size is converted back to stored
                            // units. With margin 5, the 60 by 40 example gives (60 - 10) / 2 = 25
                            // and (40 - 10) / 2 = 15. A non-form signature then gets x = 100 -
                            // 12.5 = 87.5 and y = 200 - 7.5 = 192.5.
                            width = (size.Value.Request.Width - (2 * selectionMargin)) / factor;
                            height = (size.Value.Request.Height - (2 * selectionMargin)) / factor;
                            if (!stamp.IsFormFieldSignature)
                            {
                                x = stamp.Position.X - (width / 2);
                                y = stamp.Position.Y - (height / 2);
                            }
                            else
                            {
                                // Form field signatures keep only the computed size, with their
                                // origin set to zero.
                                x = y = 0;
                            }

                            // The stamp's bounds are written only inside the dispatched action.
                            // Code that reads BoundingBox before that action runs still sees the
                            // empty box.
                            stamp.SetBounds(new RectF((float)x, (float)y, (float)width, (float)height));
                            if (annotation.IsSelected)
                                this.Select(annotationView, true);
                        });

                    }
                }
            }
        }

        /// <summary>
        /// Select text annotation in the container.
        /// </summary>
        /// <param name="annotation"> Text annotation object. </param>
        internal void SelectAnnotation(Annotation annotation)
        {
            // Does nothing when no view for the annotation exists, or when its view is not an
            // InteractiveGraphicsView. Note that this passes false to Select, while AddAnnotation
            // passes true.
            IAnnotationView? annotationView = this.GetAnnotationView(annotation);
            if (annotationView is InteractiveGraphicsView interactiveGraphicsView)
            {
                base.Select(interactiveGraphicsView, false);
            }
        }

        /// <summary>
        /// Deselect text annotation in the container.
        /// </summary>
        /// <param name="annotation"> Text annotation object. </param>
        internal void DeselectAnnotation(Annotation annotation)
        {
            IAnnotationView? annotationView = this.GetAnnotationView(annotation);
            if (annotationView is InteractiveGraphicsView interactiveGraphicsView)
            {
                base.Deselect(interactiveGraphicsView);
            }
        }

        /// <summary>
        /// Remove the given text annotation from the container.
        /// </summary>
        /// <param name="annotation">Annotation to be removed.</param>
        public void RemoveAnnotation(Annotation annotation)
        {
            // Only the view is removed; the annotation object is left unchanged. When no matching
            // view exists, the call has no effect.
            var annotationView = this.GetAnnotationView(annotation) as View;
            if (annotationView != null)
            {
                this.Children.Remove(annotationView);
            }
        }

        /// <summary>
        /// Gets the 'IAnnotationView' composed within the AnnotationContainerExt.
        /// </summary>
        /// <param name="annotation">Annotation</param>
        /// <returns>Returns the Annotation view.</returns>
        internal IAnnotationView? GetAnnotationView(Annotation annotation)
        {
            // A linear scan that compares each child's annotation with == and returns the first
            // match. Children that are not annotation views give null and never match, unless the
            // annotation passed in is itself null.
            var annotationView = this.Children.Where(x => (x as IAnnotationView)?.Annotation == annotation).FirstOrDefault();
            if (annotationView != null && annotationView as IAnnotationView != null)
            {
                return annotationView as IAnnotationView;
            }

            return null;
        }

        /// <summary>
        /// Updates the bounds and thickness of the ink eraser view when the eraser thickness changes.
        /// </summary>
        internal void InkEraserThicknessChanged()
        {
            // Keeps the eraser view's current top-left corner and resizes it to a square of the
            // configured thickness. For example, a thickness of 20 gives a 20 by 20 box at the
            // same X and Y. The view is then redrawn with the new thickness.
            if (this.InkEraserView != null)
            {
                float x = (float)this.InkEraserView.Bounds.X;
                float y = (float)this.InkEraserView.Bounds.Y;

                float width = this.settings.InkEraser.Thickness;
                float height = this.settings.InkEraser.Thickness;

                AbsoluteLayout.SetLayoutBounds(this.InkEraserView, (Rect)new RectF(x, y, width, height));
                this.InkEraserView.Thickness = this.settings.InkEraser.Thickness;
                this.InkEraserView.InvalidateDrawable();
            }
        }

        /// <summary>
        ///  Method to set annotation mode for adding annotation to the container.
        /// </summary>
        /// <param name="annotationMode">Annotation mode to set.</param>
        internal void SetAnnotationMode(AnnotationMode annotationMode, InkAnnotation? unconfirmedInk = null)
        {
            // Setting the same mode again does nothing, and unconfirmedInk is ignored in that
            // case. On a change, the steps run in order: close an open combo box list, add or
            // remove the eraser view, store the new mode, then start or end the drawing canvas.
            if (this.annotationMode != annotationMode)
            {
                // Only the first combo box found in edit mode is closed, so that its list does not
                // stay open over the new mode.
                IView? childView = this.Children.Where(child => (child as ComboBoxWidgetView)?.IsInEditMode == true).FirstOrDefault();
                if (childView is ComboBoxWidgetView comboBoxView)
                    comboBoxView.IsInEditMode = false;

                // The eraser view exists only while the mode is InkEraser. It is created with the
                // current thickness, and InkEraserThicknessChanged resizes it later.
                if (annotationMode == AnnotationMode.InkEraser)
                {
                    this.AddInkEraserView(this.settings.InkEraser.Thickness);
                }
                else if (annotationMode != AnnotationMode.InkEraser && this.annotationMode == AnnotationMode.InkEraser)
                {
                    this.RemoveInkEraserView();
                }

                this.annotationMode = annotationMode;

                // Text markup, free text, eraser and None do not use a drawing canvas. Every other
                // mode turns drawing on and gets a canvas from StartDrawingAnnotation.
                if (annotationMode != AnnotationMode.None
                    && annotationMode != AnnotationMode.Highlight
                    && annotationMode != AnnotationMode.Underline
                    && annotationMode != AnnotationMode.StrikeOut
                    && annotationMode != AnnotationMode.Squiggly
                    && annotationMode != AnnotationMode.InkEraser
                    && annotationMode != AnnotationMode.FreeText)
                {
                    this.IsDrawingModeOn = true;
                    this.StartDrawingAnnotation(annotationMode, unconfirmedInk);
                }
                else
                {
                    this.IsDrawingModeOn = false;
                    this.EndDrawingAnnotation();
                }
            }
        }

        ///<summary>
        /// Start drawing annotation of the container.
        /// </summary>
        /// <param name="annotationMode">Annotation mode.</param>
        internal void StartDrawingAnnotation(AnnotationMode annotationMode, InkAnnotation? unconfirmedInk = null)
        {
            // Removing the previous canvas first keeps a single drawing surface as a child. The
            // canvas is then added last, so it sits above every annotation view.
            if (annotationCanvas != null && this.Children.Contains(annotationCanvas))
                this.Children.Remove(annotationCanvas);

            // Ink is the only mode that receives unconfirmedInk. Drawings completed on either
            // canvas come back through its AnnotationDrawingCompleted handler, which calls
            // AddAnnotation.
            if (annotationMode == AnnotationMode.Ink && this.settings != null)
            {
                InkCanvasExt inkCanvas = new InkCanvasExt(this.settings, unconfirmedInk);
                inkCanvas.AnnotationDrawingCompleted += this.InkCanvas_AnnotationDrawingCompleted;
                annotationCanvas = inkCanvas;
                this.Children.Add(annotationCanvas);
            }
            else
            {
                // Square is the default, so a mode that none of the cases below names gets a
                // square canvas.
                ShapeType shapeType = ShapeType.Square;
                switch (annotationMode)
                {
                    case AnnotationMode.Square:
                        shapeType = ShapeType.Square;
                        break;
                    case AnnotationMode.Circle:
                        shapeType = ShapeType.Circle;
                        break;
                    case AnnotationMode.Line:
                        shapeType = ShapeType.Line;
                        break;
                    case AnnotationMode.Arrow:
                        shapeType = ShapeType.Arrow;
                        break;
                    case AnnotationMode.Polyline:
                        shapeType = ShapeType.Polyline;
                        break;
                    case AnnotationMode.Polygon:
                        shapeType = ShapeType.Polygon;
                        break;
                }

                ShapeCanvasExt shapeCanvas = new ShapeCanvasExt(this.settings, shapeType);
                shapeCanvas.AnnotationDrawingCompleted += this.ShapeCanvas_AnnotationDrawingCompleted;
                annotationCanvas = shapeCanvas;
                this.Children.Add(annotationCanvas);
            }
        }

        /// <summary>
        /// Event raised when a annotation drawing is completed.
        /// </summary>
        /// <param name="sender">InkCanvas</param>
        /// <param name="e">EventArgs</param>
        private void InkCanvas_AnnotationDrawingCompleted(object? sender, AnnotationEventArgs e)
        {
            // The finished annotation is stamped with this page's number before its view is built.
            // The base class is then told about the new view through OnAnnotationViewAdded.
            if (e.Annotation != null)
                e.Annotation.PageNumber = PageNumber;

            this.AddAnnotation(e.Annotation!);
            this.OnAnnotationViewAdded(this.GetAnnotationView(e.Annotation!) as InteractiveGraphicsView);
        }

        /// <summary>
        /// Resets only when the current canvas is an ink canvas and the mode is still Ink.
        /// Otherwise nothing happens.
        /// </summary>
        internal void ResetInkCanvas()
        {
            if (this.annotationCanvas != null && this.annotationCanvas is InkCanvasExt inkCanvasExt && annotationMode == AnnotationMode.Ink)
            {
                inkCanvasExt.Reset();
            }
        }

        /// <summary>
        ///  To redraw the highlight annotation while changing the property of the annotation
        /// </summary>
        /// <param name="annotation">Redraw annotation</param>
        internal void ChangeHighlightProperty(Annotation annotation)
        {
            // Rebuilds the view from scratch, so styling is recomputed from the annotation. The
            // new view is placed by AddAnnotation's ordering rules and is not kept at its old
            // index.
            this.RemoveAnnotation(annotation);
            this.AddAnnotation(annotation);
        }

        /// <summary>
        ///  To update annotation view while changing a specified property at runtime
        /// </summary>
        /// <param name="annotation">annotation that needs to be updated</param>
        /// <param name="propertyToUpdate">specified property that needs to be updated in the annotation view</param>
        internal void UpdateAnnotationView(Annotation annotation, string propertyToUpdate)
        {
            // The string key selects which part of the view to refresh. The BoundingBox key runs
            // even when no view is found. The other keys need a view.
            InteractiveGraphicsView? annotationView = this.GetAnnotationView(annotation) as InteractiveGraphicsView;
            float factor = (float)AnnotationConstants.PageSizeMultiplier;

            if (annotation is StampAnnotation stampAnnotation)
            {
                if (stampAnnotation.IsSignature && propertyToUpdate == "SignatureBounds")
                    this.UpdateAnnotationBounds(annotation);
            }

            // After the layout bounds are updated, shape points are moved by how far the box
            // origin has shifted from ChangingBounds. ChangingBounds and ChangingPoints are the
            // reference state taken by the Points update below.
            if (propertyToUpdate == "BoundingBox")
            {
                this.UpdateAnnotationBounds(annotation);
                if (annotationView is ShapeDrawableView shapeDrawable)
                {
                    if (annotation is LineAnnotation lineAnnotation)
                    {
                        // Calculate value for difference in x and y points.
                        float diffX = (float)(lineAnnotation.BoundingBox.X - lineAnnotation.ChangingBounds!.Value.X);
                        float diffY = (float)(lineAnnotation.BoundingBox.Y - lineAnnotation.ChangingBounds!.Value.Y);

                        // To store previous bounds values
                        float[] previousChangingPoints = new float[4];
                        // The Points update below sets ChangingPoints to the same array as Points.
                        // Copying first keeps the reference values intact while Points is
                        // rewritten, so repeated moves are measured from the same start.
                        previousChangingPoints[0] = lineAnnotation.ChangingPoints![0];
                        previousChangingPoints[1] = lineAnnotation.ChangingPoints![1];
                        previousChangingPoints[2] = lineAnnotation.ChangingPoints![2];
                        previousChangingPoints[3] = lineAnnotation.ChangingPoints![3];

                        // Line start bound value,this will be used to create dock
                        lineAnnotation.Points![0] = lineAnnotation.ChangingPoints![0] + diffX;
                        lineAnnotation.Points![1] = lineAnnotation.ChangingPoints![1] + diffY;
                        // Line end bound value,this will be used to create dock
                        lineAnnotation.Points![2] = lineAnnotation.ChangingPoints![2] + diffX;
                        lineAnnotation.Points![3] = lineAnnotation.ChangingPoints![3] + diffY;
                        lineAnnotation.ChangingPoints = previousChangingPoints;
                        // The view receives the points scaled into view units. The annotation
                        // keeps them in stored units.
                        shapeDrawable.LinePoints = new float[]
                        {lineAnnotation.Points[0] * factor,
                         lineAnnotation.Points[1] * factor,
                         lineAnnotation.Points[2] * factor,
                         lineAnnotation.Points[3] * factor};
                    }
                    else if (annotation is PolylineAnnotation polylineAnnotation)
                    {
                        // Nothing happens until a ChangingBounds reference exists. The reference
                        // list is copied because ChangingPoints may be the same list as Points.
                        // Points must hold at least as many entries as the reference list.
                        if (polylineAnnotation.ChangingBounds != null)
                        {
                            float diffX = (float)(polylineAnnotation.BoundingBox.X - polylineAnnotation.ChangingBounds.Value.X);
                            float diffY = (float)(polylineAnnotation.BoundingBox.Y - polylineAnnotation.ChangingBounds.Value.Y);
                            List<PointF> tempPoints = new List<PointF>();
                            tempPoints.AddRange(polylineAnnotation.ChangingPoints!);
                            for (int i = 0; i < tempPoints.Count; i++)
                            {
                                polylineAnnotation.Points![i] = new PointF(tempPoints[i].X + diffX, tempPoints[i].Y + diffY);
                            }

                            polylineAnnotation.ChangingPoints = tempPoints;
                            List<PointF> points = new List<PointF>();
                            for (int i = 0; i < tempPoints.Count; i++)
                            {
                                points.Add(new PointF(polylineAnnotation.Points[i].X * factor, polylineAnnotation.Points[i].Y * factor));
                            }

                            shapeDrawable.PolylinePoints = points;
                        }
                    }
                    else if (annotation is PolygonAnnotation polygonAnnotation)
                    {
                        if (polygonAnnotation.ChangingBounds != null)
                        {
                            // Same translation as for polylines. The polygon's scaled points also
                            // go to the view's PolylinePoints.
                            float diffX = (float)(polygonAnnotation.BoundingBox.X - polygonAnnotation.ChangingBounds.Value.X);
                            float diffY = (float)(polygonAnnotation.BoundingBox.Y - polygonAnnotation.ChangingBounds.Value.Y);

                            List<PointF> tempPoints = new List<PointF>();
                            tempPoints.AddRange(polygonAnnotation.ChangingPoints!);
                            for (int i = 0; i < tempPoints.Count; i++)
                            {
                                polygonAnnotation.Points![i] = new PointF(tempPoints[i].X + diffX, tempPoints[i].Y + diffY);
                            }

                            polygonAnnotation.ChangingPoints = tempPoints;
                            List<PointF> points = new List<PointF>();
                            for (int i = 0; i < tempPoints.Count; i++)
                            {
                                points.Add(new PointF(polygonAnnotation.Points[i].X * factor, polygonAnnotation.Points[i].Y * factor));
                            }

                            shapeDrawable.PolylinePoints = points;
                        }
                    }
                }
            }
            else if (annotationView != null)
            {
                // Each stroke is a flat list of coordinates, and each value is scaled separately.
                // InitialBounds is then recomputed with the same stroke-and-margin inset that
                // AddAnnotation uses for ink.
                if (annotation is InkAnnotation inkAnnotation && propertyToUpdate == "PointsCollection")
                {
                    List<List<float>> points = new List<List<float>>();
                    foreach (List<float> scalePoint in inkAnnotation.PointsCollection)
                    {
                        List<float> scaledPoints = new List<float>();
                        for (int i = 0; i < scalePoint.Count; i++)
                            scaledPoints.Add((float)(scalePoint[i] * AnnotationConstants.PageSizeMultiplier));
                        points.Add(scaledPoints);
                    }

                    (annotationView as InkDrawableView)!.SetPointsCollection(points);
                    annotationView.InvalidateDrawable();
                    int selectionMargin = AnnotationConstants.SelectionBorderMargin;
                    Rect boundingBox = (Rect)annotation.BoundingBox;
                    double borderWidth = inkAnnotation.BorderWidth / 2 * factor - selectionMargin;

                    double x = boundingBox.X * factor + borderWidth;
                    double y = boundingBox.Y * factor + borderWidth;
                    double width = boundingBox.Width * factor - 2 * borderWidth;
                    double height = boundingBox.Height * factor - 2 * borderWidth;

                    Rect uiBounds = new Rect(x, y, width, height);
                    (annotationView as InkAnnotationView)!.InitialBounds = uiBounds;
                }
                else if (annotation is LineAnnotation lineAnnotation && propertyToUpdate == "Points")
                {
                    // After the bounds are recomputed, the current points and box become the new
                    // reference state for later BoundingBox moves. ChangingPoints ends up as the
                    // same array as Points, which is why the BoundingBox path copies it before
                    // writing.
                    lineAnnotation.UpdateBounds();
                    this.UpdateAnnotationBounds(annotation);
                    lineAnnotation.ChangingPoints = lineAnnotation.Points;
                    lineAnnotation.ChangingBounds = lineAnnotation.BoundingBox;
                    (annotationView as ShapeDrawableView)!.LinePoints = new float[]
                        {lineAnnotation.Points![0] * factor,
                         lineAnnotation.Points![1] * factor,
                         lineAnnotation.Points![2] * factor,
                         lineAnnotation.Points![3] * factor};
                }
                else if (annotation is PolylineAnnotation polylineAnnotation && propertyToUpdate == "Points")
                {
                    // The loop runs over the view's existing point count, so the annotation must
                    // have at least that many points. When the view has no point list, only the
                    // bounds and the reference state change.
                    polylineAnnotation.UpdateBounds();
                    this.UpdateAnnotationBounds(annotation);
                    polylineAnnotation.ChangingBounds = polylineAnnotation.BoundingBox;
                    polylineAnnotation.ChangingPoints = polylineAnnotation.Points;
                    var points = new List<PointF>();
                    if (annotationView is ShapeDrawableView shapeDrawable && shapeDrawable.PolylinePoints != null)
                    {
                        for (int i = 0; i < shapeDrawable.PolylinePoints.Count; i++)
                            points.Add(new PointF(polylineAnnotation.Points![i].X * factor, polylineAnnotation.Points![i].Y * factor));
                        shapeDrawable.PolylinePoints = points;
                    }

                    annotationView.InvalidateDrawable();
                }
                else if (annotation is PolygonAnnotation polygonAnnotation && propertyToUpdate == "Points")
                {
                    polygonAnnotation.UpdateBounds();
                    this.UpdateAnnotationBounds(annotation);
                    polygonAnnotation.ChangingBounds = polygonAnnotation.BoundingBox;
                    polygonAnnotation.ChangingPoints = polygonAnnotation.Points;
                    var points = new List<PointF>();
                    if (annotationView is ShapeDrawableView shapeDrawable && shapeDrawable.PolylinePoints != null)
                    {
                        for (int i = 0; i < shapeDrawable.PolylinePoints.Count; i++)
                            points.Add(new PointF(polygonAnnotation.Points![i].X * factor, polygonAnnotation.Points![i].Y * factor));
                        shapeDrawable.PolylinePoints = points;
                    }

                    annotationView.InvalidateDrawable();
                }
                else if (annotation is LineAnnotation && propertyToUpdate == "BorderWidth")
                {
                    (annotation as LineAnnotation)!.UpdateBounds();
                    this.UpdateAnnotationBounds(annotation);
                }
                else if (annotation is PolylineAnnotation && propertyToUpdate == "BorderWidth")
                {
                    (annotation as PolylineAnnotation)!.UpdateBounds();
                    this.UpdateAnnotationBounds(annotation);
                }
                else if (annotation is PolygonAnnotation && propertyToUpdate == "BorderWidth")
                {
                    (annotation as PolygonAnnotation)!.UpdateBounds();
                    this.UpdateAnnotationBounds(annotation);
                }
                else if (annotation is HighlightAnnotation)
                {
                    // The fill alpha is multiplied by opacity times 0.3. For example, an opacity
                    // of 1 gives 0.3, and 0.5 gives 0.15. With no markup view, the loop condition
                    // compares against null, which is false, so nothing runs.
                    TextMarkupAnnotationView? annotationPath = annotationView as TextMarkupAnnotationView;

                    if (propertyToUpdate == "Opacity" || propertyToUpdate == "Color")
                    {
                        for (int i = 0; i < annotationPath?.Children.Count; i++)
                        {
                            if (annotationPath.Children[i] is Microsoft.Maui.Controls.Shapes.Path shape)
                            {
                                shape.BackgroundColor = annotation.Color.MultiplyAlpha(annotation.Opacity * 0.3f);
                            }
                        }
                    }
                    else if (propertyToUpdate == "IsLocked")
                    {
                        annotationView.InvalidateDrawable();
                    }
                }
                else if (annotation is UnderlineAnnotation || annotation is StrikeOutAnnotation)
                {
                    // Underline and strikeout are drawn as Line children, so both the fill and the
                    // stroke take the full opacity.
                    TextMarkupAnnotationView? annotationPath = annotationView as TextMarkupAnnotationView;

                    if (propertyToUpdate == "Opacity" || propertyToUpdate == "Color")
                    {
                        for (int i = 0; i < annotationPath?.Children.Count; i++)
                        {
                            if (annotationPath.Children[i] is Microsoft.Maui.Controls.Shapes.Line shape)
                            {
                                shape.BackgroundColor = annotation.Color.MultiplyAlpha(annotation.Opacity);
                                shape.Stroke = annotation.Color.MultiplyAlpha(annotation.Opacity);
                            }
                        }
                    }
                    else if (propertyToUpdate == "IsLocked")
                    {
                        annotationView.InvalidateDrawable();
                    }
                }
                else if (annotation is SquigglyAnnotation squigglyAnnotation)
                {
                    // A squiggly is drawn as Path children, and only their stroke is recolored.
                    TextMarkupAnnotationView? annotationPath = annotationView as TextMarkupAnnotationView;

                    if (propertyToUpdate == "Opacity" || propertyToUpdate == "Color")
                    {
                        for (int i = 0; i < annotationPath?.Children.Count; i++)
                        {
                            if (annotationPath.Children[i] is Microsoft.Maui.Controls.Shapes.Path shape)
                            {
                                shape.Stroke = annotation.Color.MultiplyAlpha(annotation.Opacity);
                            }
                        }
                    }
                    else if (propertyToUpdate == "IsLocked")
                    {
                        annotationView.InvalidateDrawable();
                    }
                }
                else if (annotation is StickyNoteAnnotation stickyNote)
                {
                    // A sticky note view holds its icon in a Grid as its first child, and the
                    // Grid's first child is the Path that gets the fill color.
                    StickyNoteAnnotationView? adornmentView = annotationView as StickyNoteAnnotationView;

                    if (propertyToUpdate == "Opacity")
                    {
                        if (adornmentView?.Children.Count > 0)
                        {
                            Grid? grid = adornmentView.Children[0] as Grid;
                            if (grid != null)
                            {
                                grid.Opacity = annotation.Opacity;
                            }
                        }
                    }
                    else if (propertyToUpdate == "Color")
                    {
                        if (adornmentView?.Children.Count > 0)
                        {
                            Grid? grid = adornmentView.Children[0] as Grid;
                            if (grid != null)
                            {
                                Microsoft.Maui.Controls.Shapes.Path? path = grid.Children[0] as Microsoft.Maui.Controls.Shapes.Path;
                                if (path != null)
                                {
                                    path.Fill = annotation.Color;
                                }
                            }
                        }
                    }
                    else if (propertyToUpdate == "Icon")
                    {
                        if (adornmentView?.Children.Count > 0)
                        {
                            Grid? grid = adornmentView.Children[0] as Grid;
                            if (grid != null)
                            {
                                adornmentView.Children.Remove(grid);
                                // The size is reset to the default before the icon Grid is
                                // rebuilt, so the new icon starts at the default size.
                                stickyNote.Bounds = stickyNote.GetDefualtStickyNoteSize();
                                adornmentView.Children.Add(adornmentView.GetStickyNoteView(stickyNote));
                            }
                        }
                    }
                    else if (propertyToUpdate == "Position")
                    {
                        if (adornmentView?.Children.Count > 0)
                        {
                            UpdateAnnotationBounds(stickyNote);
                        }
                    }
                    else if (propertyToUpdate == "IsLocked")
                    {
                        annotationView.InvalidateDrawable();
                    }
                }
                else if (annotation is FreeTextAnnotation freeText)
                {
                    // A free text view holds a Border, which holds a Frame, which holds either a
                    // Label when displayed or a CustomizedEditor while editing. Each property is
                    // applied to whichever of the two is present.
                    FreeTextAnnotationView? freeTextView = annotationView as FreeTextAnnotationView;
                    if (freeTextView?.Children.Count > 0)
                    {
                        if (freeTextView.Children[0] is Border border)
                        {
                            if (border.Content is Frame frame)
                            {
                                if (propertyToUpdate == "Color")
                                {
                                    if (frame.Content is Label label)
                                    {
                                        label.TextColor = freeText.Color;
                                    }
                                    else
                                    {
                                        if (frame.Content is CustomizedEditor editor)
                                        {
                                            editor.TextColor = freeText.Color;
                                        }
                                    }
                                }
                                else if (propertyToUpdate == "Text")
                                {
                                    if (frame.Content is Label label)
                                    {
                                        label.Text = freeText.Text;
                                        // The view is first refit to the new text without raising
                                        // change notifications. Its layout bounds are then updated
                                        // from the annotation.
                                        freeTextView.SetBoundsSilently(freeTextView.GetConstraintTextBounds(label));
                                        this.UpdateAnnotationBounds(annotation);
                                    }
                                    else
                                    {
                                        if (frame.Content is CustomizedEditor editor)
                                        {
                                            editor.Text = freeText.Text;
                                            freeTextView.SetBoundsSilently(freeTextView.GetConstraintTextBounds(editor));
                                            this.UpdateAnnotationBounds(annotation);
                                        }
                                    }
                                }
                                else if (propertyToUpdate == "FontSize")
                                {
                                    if (frame.Content is Label label)
                                    {
                                        // Font size is stored in page units and scaled into view
                                        // units here.
                                        label.FontSize = freeText.FontSize * AnnotationConstants.PageSizeMultiplier;
                                    }
                                    else
                                    {
                                        if (frame.Content is CustomizedEditor editor)
                                        {
                                            editor.FontSize = freeText.FontSize * AnnotationConstants.PageSizeMultiplier;
                                        }
                                    }
                                }
                                else if (propertyToUpdate == "BorderWidth")
                                {
                                    // The border is detached, restyled with the scaled thickness,
                                    // then attached again, and the view is redrawn.
                                    freeTextView.Children.Remove(border);
                                    var borderThickness = freeText.BorderWidth * AnnotationConstants.PageSizeMultiplier;
                                    border.StrokeThickness = borderThickness;
                                    if (border.Content is Label label)
                                        label.Padding = new Thickness(borderThickness, borderThickness, borderThickness, borderThickness);
                                    freeTextView.Children.Add(border);
                                    annotationView.InvalidateDrawable();
                                }
                                else if (propertyToUpdate == "BorderColor")
                                {
                                    border.Stroke = freeText.BorderColor;
                                }
                                else if (propertyToUpdate == "FillColor")
                                {
                                    // Using the fill color for the border as well leaves no
                                    // separate outline around the text.
                                    frame.BackgroundColor = freeText.FillColor;
                                    frame.BorderColor = freeText.FillColor;
                                }
                                else if (propertyToUpdate == "Opacity")
                                {
                                    border.Opacity = freeText.Opacity;
                                }
                                else if (propertyToUpdate == "IsLocked")
                                {
                                    annotationView.InvalidateDrawable();
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Every remaining type only gets a redraw, after a stamp's opacity is pushed
                    // onto its view. The dirty flag is cleared only when this key is sent and the
                    // flag is set.
                    if (annotation is StampAnnotation stamp)
                        stamp.View!.Opacity = stamp.Opacity;
                    annotationView.InvalidateDrawable();
                    if (propertyToUpdate == "MarkAnnotationViewDirty" && annotation.MarkAnnotationViewDirty)
                        annotation.SetMarkAnnotationViewDirty(false);
                }
            }
        }

        /// <summary>
        /// Updates the annotation bounds.
        /// </summary>
        /// <param name="annotation">Annotation</param>
        internal void UpdateAnnotationBounds(Annotation annotation)
        {
            // Same inset rule as the non-markup path of AddAnnotation. For types other than ink
            // and shapes, borderWidth is minus the margin, which gives the same box as the text
            // markup formula there. Does nothing when no view for the annotation exists.
            IAnnotationView? annotationView = this.GetAnnotationView(annotation);
            if (annotationView is View view)
            {
                double factor = AnnotationConstants.PageSizeMultiplier;

                // We need to provide some selection border margin
                // to the bounds multiplied with factor.

                int selectionMargin = AnnotationConstants.SelectionBorderMargin;
                Rect boundingBox = (Rect)annotation.BoundingBox;
                double borderWidth = -selectionMargin;
                if (annotation is InkAnnotation inkAnnotation)
                    borderWidth = inkAnnotation.BorderWidth / 2 * factor - selectionMargin;
                else if (annotation is ShapeAnnotation shapeAnnotation)
                    borderWidth = shapeAnnotation.BorderWidth / 2 * factor - selectionMargin;

                double x = boundingBox.X * factor + borderWidth;
                double y = boundingBox.Y * factor + borderWidth;
                double width = boundingBox.Width * factor - 2 * borderWidth;
                double height = boundingBox.Height * factor - 2 * borderWidth;

                Rect uiBounds = new Rect(x, y, width, height);
                AbsoluteLayout.SetLayoutBounds(view, uiBounds);
            }
        }

        /// <summary>
        /// Event raised when a annotation drawing is completed.
        /// </summary>
        /// <param name="sender">ShapeCanvasExt</param>
        /// <param name="e">EventArgs</param>
        private void ShapeCanvas_AnnotationDrawingCompleted(object? sender, AnnotationEventArgs e)
        {
            // Same steps as the ink handler: stamp the page number, build and place the view, then
            // notify the base class.
            if (e.Annotation != null)
                e.Annotation.PageNumber = PageNumber;

            this.AddAnnotation(e.Annotation!);
            this.OnAnnotationViewAdded(this.GetAnnotationView(e.Annotation!) as InteractiveGraphicsView);
        }

        ///<summary>
        /// End drawing the annotation.
        /// </summary>
        internal void EndDrawingAnnotation()
        {
            // Also works when no canvas exists. Dropping the reference stops AddAnnotation from
            // placing new views at the canvas's index.
            if (annotationCanvas != null)
                this.Children.Remove(annotationCanvas);
            annotationCanvas = null;
        }

        /// <inheritdoc/>
        internal override bool OnTapToSelect(TapEventArgs e)
        {
            // Taps are ignored while any dialog is open or in FreeText mode. Every path through
            // this method returns false. Tapped is raised before any other handling.
            if (DialogBase.IsAnyDialogOpen || annotationMode == AnnotationMode.FreeText)
            {
                return false;
            }

            this.Tapped?.Invoke(this, e);
            // The editor's hit area is the view bounds shrunk on each side by the margin minus the
            // border thickness. For example, bounds (100, 100, 200, 80) with margin 5 and
            // thickness 2 give (103, 103, 194, 74). A tap outside commits the edit. A tap inside
            // keeps editing and stops here.
            if (this.activeFreeText is FreeTextView editingAnnotation)
            {
                Rect frameBounds = editingAnnotation.Bounds;
                var selectionBorderThickness = AnnotationConstants.SelectionBorderThickness;
                float selectionBorderMargin = (float)AnnotationConstants.SelectionBorderMargin;
                float x = (float)frameBounds.X + (selectionBorderMargin - selectionBorderThickness);
                float y = (float)frameBounds.Y + (selectionBorderMargin - selectionBorderThickness);
                float width = (float)(frameBounds.Width - (2f * (selectionBorderMargin - selectionBorderThickness)));
                float height = (float)(frameBounds.Height - (2f * (selectionBorderMargin - selectionBorderThickness)));
                var freeTextBounds = new RectF(x, y, width, height);
                if (editingAnnotation.Children[0] is Border border)
                {
                    if (border.Content is Frame frame)
                    {
                        if (frame.Content is CustomizedEditor editor)
                        {
                            if (!freeTextBounds.Contains(e.TapPoint))
                            {
                                this.DisableEditingMode(editingAnnotation);
                                this.activeFreeText = null;
                            }
                            else
                            {
                                if (editor.IsFocused)
                                {
                                    // A tap inside the focused editor moves the cursor to the end
                                    // of its text.
                                    editor.CursorPosition = editor.Text.Length;
                                }

                                return false;
                            }
                        }
                    }
                }
            }
            // The page view handles the tap first. Annotation and form selection run only when it
            // reports the tap as not handled.
            bool isTapped = (this.Parent as PdfPageView)!.OnTapped(e);

            if (!isTapped)
            {
                // When no annotation gets selected and a signature item is pending, the tap is
                // reported through OnTapToAddSignature instead.
                bool canSelect = base.OnTapToSelect(e);
                if (!canSelect && SignatureHelper.CurrentSignatureItem != null)
                    this.OnTapToAddSignature?.Invoke(this, e);

                // Form fields react only when no annotation took the tap and no annotation mode is
                // active.
                bool canSelectForm = !canSelect && this.annotationMode == AnnotationMode.None;
                if (canSelectForm)
                {
                    var scaledPoint = e.TapPoint;
                    // The point is divided by ZoomFactor to match form widget bounds. For example,
                    // with a zoom factor of 2, a tap at (300, 400) becomes (150, 200).
                    scaledPoint = new Point(scaledPoint.X / this.ZoomFactor, scaledPoint.Y / this.ZoomFactor);

                    // Unfocused all text fields before tapping any other form fields
                    var textBoxWidgetViews = this.Children.Where(textView => textView is TextBoxWidgetView);
                    // Every text box loses focus before the tapped field is found, so only one
                    // field edits at a time.
                    foreach (IView child in textBoxWidgetViews)
                    {
                        if (child is TextBoxWidgetView textBoxWidgetView)
                            textBoxWidgetView.RemoveFocus();
                    }

                    IView? formFieldView = null;
                    IEnumerable<IView>? matchingFormField = this.Children.Where(child => (child as FormWidgetView)?.Bounds.Contains(scaledPoint) == true);
                    if (matchingFormField != null && matchingFormField.Count() > 0)
                    {
                        // A field is acted on only when exactly one widget contains the point.
                        // Overlapping widgets under the tap leave formFieldView null.
                        if (matchingFormField.Count() == 1)
                            formFieldView = matchingFormField.FirstOrDefault();

                        if (formFieldView is FormWidgetView formView)
                        {
                            // A read-only field ends handling here, so the page view is not told
                            // about it.
                            if (formView.Widget.Field.ReadOnly)
                                return false;

                            var pageView = Parent as PdfPageView;
                            if (pageView != null)
                                pageView.OnFormFieldTapped(formView.Widget);

                            // Tap point relative to the field, in unzoomed units.
                            var point = new Point(scaledPoint.X - formView.Bounds.X, scaledPoint.Y - formView.Bounds.Y);
                            // After the field handles the tap, its dropdown list is brought to the
                            // front. Then list and combo boxes outside the point leave edit mode.
                            formView.OnTap(point);
                            SetComboBoxListViewZIndex(formView);
                            ResetListBoxFormFieldState(scaledPoint);
                            ResetComboBoxFormFieldState(scaledPoint);

                            return false;
                        }
                    }
                }
            }

            // This path uses the raw tap point, while the form path above uses the point divided
            // by the zoom factor.
            this.ResetListBoxFormFieldState(e.TapPoint);
            this.ResetComboBoxFormFieldState(e.TapPoint);

            return false;
        }

        /// <summary>
        /// Resets the ListBoxFormField state.
        /// </summary>
        private void ResetListBoxFormFieldState(Point scaledPoint)
        {
            // Every list box whose bounds do not contain the point leaves edit mode. The one under
            // the point keeps its state.
            IEnumerable<IView>? unMatchingFormField = this.Children.Where(child => (child as FormWidgetView) is ListBoxWidgetView view ? !view.Bounds.Contains(scaledPoint) : false);
            if (unMatchingFormField != null && unMatchingFormField.Count() > 0)
            {
                foreach (ListBoxWidgetView formView in unMatchingFormField)
                {
                    formView.IsInEditMode = false;
                }
            }
        }

        /// <summary>
        /// Resets the ComboBoxFormField state.
        /// </summary>
        private void ResetComboBoxFormFieldState(Point scaledPoint)
        {
            // A combo box closes only when the point is outside both the field and its list bounds
            // from GetComboBoxListViewBounds. A tap on an item in its open list therefore keeps it
            // open.
            IEnumerable<IView>? unMatchingFormField = this.Children.Where(child => (child as FormWidgetView) is ComboBoxWidgetView view ? !view.Bounds.Contains(scaledPoint) : false);
            if (unMatchingFormField != null && unMatchingFormField.Count() > 0)
            {
                foreach (ComboBoxWidgetView formView in unMatchingFormField)
                {
                    if (formView.Widget.Field is ComboBoxFormField comboBoxField)
                    {
                        Rect listViewBounds = this.GetComboBoxListViewBounds(comboBoxField, formView.Bounds);
                        if (formView.IsInEditMode && !listViewBounds.Contains(scaledPoint))
                        {
                            formView.IsInEditMode = false;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets the ZIndex of the combo box list view.
        /// </summary>
        private void SetComboBoxListViewZIndex(FormWidgetView tappedView)
        {
            // The count is taken before removal, so Insert at Count - 1 after Remove appends the
            // list at the end, on top of every child. If several list views match the computed
            // bounds, only the last one is moved.
            var childrenCount = this.Children.Count - 1;
            if (tappedView.Widget.Field is ComboBoxFormField comboBoxField)
            {
                var listViewBounds = this.GetComboBoxListViewBounds(comboBoxField, tappedView.Bounds);
                IEnumerable<IView>? formFieldViews = this.Children.Where(child => (child as ComboBoxListView)?.Bounds == listViewBounds);
                ComboBoxListView? view = null;
                foreach (ComboBoxListView formView in formFieldViews)
                {
                    view = formView;
                }

                if (view != null)
                {
                    this.Children.Remove(view);
                    this.Children.Insert(childrenCount, view);
                }
            }
        }

        /// <summary>
        /// Closes the ComboBoxListView in the PdfViewer.
        /// </summary>
        internal void CloseAllComboBoxListView()
        {
            // Every combo box in edit mode leaves it, which closes its list.
            var comboBoxWidgets = this.Children.Where(child => child is FormWidgetView formWidget ? formWidget is ComboBoxWidgetView view : false);
            if (comboBoxWidgets != null && comboBoxWidgets.Count() > 0)
            {
                foreach (ComboBoxWidgetView comboBoxWidget in comboBoxWidgets)
                {
                    if (comboBoxWidget.IsInEditMode)
                        comboBoxWidget.IsInEditMode = false;
                }
            }
        }

        /// <summary>
        /// Unfocuses the form filed widget views of current container.
        /// </summary>
        internal void UnfocusFormFields()
        {
            // Text boxes lose focus, and list and combo boxes leave edit mode. Other form widgets
            // are left as they are.
            var childViews = this.Children.Where(child => child is FormWidgetView);

            foreach (var childView in childViews)
            {
                if (childView is TextBoxWidgetView textBoxView)
                    textBoxView.RemoveFocus();
                else if (childView is ListBoxWidgetView listBoxView)
                    listBoxView.IsInEditMode = false;
                else if (childView is ComboBoxWidgetView comboWidgetView)
                    comboWidgetView.IsInEditMode = false;
            }
        }

        /// <summary>
        /// The point is divided by the zoom factor. The first sticky note hit ends the search. Free
        /// text views are only notified when selected, and the loop keeps going after a match.
        /// </summary>
        public void OnDoubleTap(TapEventArgs e)
        {
            double zoomFactor = AnnotationConstants.ZoomFactor;
            var point = e.TapPoint;
            point = new Point(point.X / zoomFactor, point.Y / zoomFactor);

            // Checking whether double tap is on Sticky Note Annotation.
            for (int i = 0; i < this.Children.Count; i++)
            {
                if (this.Children[i] is StickyNoteAnnotationView stickyNoteAnnotationView)
                {
                    // Sticky note views are scaled by 1/ZoomFactor, so the margin and thickness
                    // are divided by the zoom factor before the same inset is applied.
                    var scaledBounds = this.GetUnscalableBounds(stickyNoteAnnotationView.Bounds);
                    var selectionBorderThickness = AnnotationConstants.SelectionBorderThickness / zoomFactor;
                    float selectionBorderMargin = (float)(AnnotationConstants.SelectionBorderMargin / zoomFactor);
                    float x = (float)scaledBounds.X + (selectionBorderMargin - (float)selectionBorderThickness);
                    float y = (float)scaledBounds.Y + (selectionBorderMargin - (float)selectionBorderThickness);
                    float width = (float)(scaledBounds.Width - (2f * (selectionBorderMargin - (float)selectionBorderThickness)));
                    float height = (float)(scaledBounds.Height - (2f * (selectionBorderMargin - (float)selectionBorderThickness)));

                    var bounds = new RectF(x, y, width, height);
                    if (bounds.Contains(point))
                    {
                        (this.Parent as PdfPageView)?.OnStickyNoteDoubleTapped(stickyNoteAnnotationView.Annotation!);
                        return;
                    }
                }
                else if (this.Children[i] is FreeTextAnnotationView freeText)
                {
                    // Free text views are not scaled, so the margin and thickness are used as they
                    // are, against the view's own bounds.
                    var selectionBorderThickness = AnnotationConstants.SelectionBorderThickness;
                    float selectionBorderMargin = (float)AnnotationConstants.SelectionBorderMargin;
                    float x = (float)freeText.Bounds.X + (selectionBorderMargin - selectionBorderThickness);
                    float y = (float)freeText.Bounds.Y + (selectionBorderMargin - selectionBorderThickness);
                    float width = (float)(freeText.Bounds.Width - (2f * (selectionBorderMargin - selectionBorderThickness)));
                    float height = (float)(freeText.Bounds.Height - (2f * (selectionBorderMargin - selectionBorderThickness)));
                    var bounds = new RectF(x, y, width, height);

                    if (bounds.Contains(point) && freeText.Annotation!.IsSelected)
                    {
                        (this.Parent as PdfPageView)?.OnFreeTextDoubleTapped(freeText.Annotation!);
                    }
                }
            }
        }

        /// <summary>
        /// Enable editing of the <see cref="FreeTextAnnotation"/>.
        /// </summary>
        /// <param name="freeTextView">View of the Annotation.</param>
        private void EnableEditingMode(FreeTextAnnotationView freeTextView)
        {
            // Works only when the view currently shows a Label. The label is replaced by an editor
            // inside a new frame. The Unfocused and ParentChanged handlers keep the editor focused
            // with its text selected, and Completed writes the text back.
            if (freeTextView?.Children[0] is Border border && border.Content is Frame frame && frame.Content is Label label)
            {
                var editor = this.CreateCustomizedEditor(label);
                editor.Unfocused += this.Editor_Unfocused;
                editor.ParentChanged += this.Editor_ParentChanged;
                editor.Completed += this.OnTextEntered;
                editor.SelectAllOnFocus = false;

                var editorFrame = CreateEditorFrame(frame, editor);
                border.Padding = (Microsoft.Maui.Thickness)0;
                border.Content = editorFrame;
            }
        }

        /// <summary>
        /// Runs once the editor is attached. It waits 10 ms, then selects the whole text and
        /// focuses the editor. Detaching, which gives a null parent, does nothing.
        /// </summary>
        private async void Editor_ParentChanged(object? sender, EventArgs e)
        {
            if (sender is Editor editor)
            {
                if (editor.Parent != null)
                {
                    await Task.Delay(10);
                    editor.SelectionLength = editor.Text.Length;
                    editor.Focus();
                }
            }
        }

        /// <summary>
        /// The editor copies the label's text, font, size, alignment and color, with a transparent
        /// background, so entering edit mode keeps the text's look.
        /// </summary>
        private CustomizedEditor CreateCustomizedEditor(Label label)
        {
            var editor = new CustomizedEditor();

            editor.Background = Colors.Transparent;
            editor.Text = label.Text;
            editor.FontFamily = label.FontFamily;
            editor.FontSize = label.FontSize;
            editor.VerticalTextAlignment = label.VerticalTextAlignment;
            editor.TextColor = label.TextColor;

            return editor;
        }

        /// <summary>
        /// The frame's background is used for both background and border, matching the label frame
        /// built by CreateLabelFrame.
        /// </summary>
        private Frame CreateEditorFrame(Frame frame, CustomizedEditor editor)
        {
            Frame editorFrame = new Frame();
            editorFrame.Padding = new Thickness(0, -2, -2, -8);
            editorFrame.BackgroundColor = frame.BackgroundColor;
            editorFrame.BorderColor = frame.BackgroundColor;
            editorFrame.CornerRadius = 0f;
            editorFrame.Content = editor;

            return editorFrame;
        }

        /// <summary>
        /// Reached from the editor's Completed event. The text goes to the annotation of
        /// activeFreeText, not to the annotation of the view that owns the editor.
        /// </summary>
        private void OnTextEntered(object? sender, EventArgs? e)
        {
            if ((this.activeFreeText as IAnnotationView)?.Annotation is FreeTextAnnotation freeTextAnnotation)
            {
                if (sender is CustomizedEditor editor)
                {
                    freeTextAnnotation.Text = editor.Text;
                }
            }
        }

        /// <summary>
        /// Disable editing of the <see cref="FreeTextAnnotation"/>.
        /// </summary>
        /// <param name="view">View of the Annotation.</param>
        private void DisableEditingMode(FreeTextView view)
        {
            // Does nothing unless the view currently shows an editor. The label frame takes its
            // place, the annotation is no longer marked newly added, and its text is written only
            // when it differs from the editor's text.
            if (view.Children[0] is Border border)
            {
                if (border.Content is Frame frame)
                {
                    if (frame.Content is Editor editor)
                    {
                        border.Padding = (Microsoft.Maui.Thickness)0;
                        if (view is FreeTextAnnotationView freeTextAnnotationView)
                        {
                            border.Content = this.CreateLabelFrame(freeTextAnnotationView, editor, frame);
                            if (freeTextAnnotationView.Annotation is FreeTextAnnotation freeTextAnnotation)
                            {
                                freeTextAnnotation.IsNewlyAdded = false;
                                if (freeTextAnnotation.Text != editor.Text)
                                    freeTextAnnotation.Text = editor.Text;
                            }
                        }
                    }
                }
            }
        }

        private Frame CreateLabelFrame(FreeTextAnnotationView view, Editor editor, Frame frame)
        {
            // The handlers are removed before Unfocus. If they were still attached,
            // Editor_Unfocused would focus the editor again.
            editor.Unfocused -= this.Editor_Unfocused;
            editor.ParentChanged -= this.Editor_ParentChanged;
            editor.Completed -= this.OnTextEntered;

            editor.Unfocus();
            var label = view.GetLabel(editor.Text, editor.FontSize, editor.FontFamily, editor.TextColor);

            Frame labelFrame = new Frame();
            labelFrame.Content = label;
            labelFrame.CornerRadius = 0f;
            labelFrame.Padding = (Microsoft.Maui.Thickness)0;
            labelFrame.HorizontalOptions = LayoutOptions.Fill;
            labelFrame.BackgroundColor = frame.BackgroundColor;
            labelFrame.BorderColor = frame.BackgroundColor;

            return labelFrame;
        }

        /// <summary>
        /// Focuses the editor again 10 ms after it loses focus, so the editor stays focused until
        /// CreateLabelFrame removes this handler.
        /// </summary>
        private async void Editor_Unfocused(object? sender, FocusEventArgs e)
        {
            if (sender is CustomizedEditor editor)
            {
                await Task.Delay(10);
                editor.Focus();
            }
        }

        public void OnLongPress(LongPressEventArgs e)
        {
            // Forwarded to the page view only in Single layout. The point is recorded in every
            // layout.
            if (pageLayoutMode == PageLayoutMode.Single)
            {
                var pageView = this.Parent as PdfPageView;
                if (pageView != null)
                {
                    pageView.OnLongPress(e);
                }
            }

            this.longPressedPoint = e.TouchPoint;
        }

        /// <inheritdoc/>
        internal override bool CanSelectAnnotationOnTap(IView annotationView, Point scaledPoint)
        {
            // In eraser mode no annotation can be selected by tap. Text markup is hit-tested
            // against each placed rectangle instead of its overall bounds, so gaps between lines
            // do not select it. Sticky notes use their unscaled bounds.
            if (this.Parent is PdfPageView view && view.GetAnnotationMode() == AnnotationMode.InkEraser)
            {
                return false;
            }
            else if (annotationView is TextMarkupAnnotationView)
            {
                TextMarkupAnnotationView? path = annotationView as TextMarkupAnnotationView;
                if (path?.Children != null && path?.Children.Count > 0)
                {
                    for (int i = 0; i < path.ChildPlacedPageBounds.Count; i++)
                    {
                        if (path.ChildPlacedPageBounds[i].Contains(scaledPoint))
                            return true;
                    }
                }

                return false;
            }
            else if (annotationView is StickyNoteView)
            {
                StickyNoteView? stickyNoteView = annotationView as StickyNoteView;
                if (this.GetUnscalableBounds(stickyNoteView!.Bounds).Contains(scaledPoint))
                {
                    return true;
                }

                return false;
            }

            return base.CanSelectAnnotationOnTap(annotationView, scaledPoint);
        }

        /// <inheritdoc/>
        public override void OnTouch(PointerEventArgs e)
        {
            // In eraser mode the stylus flag is refreshed before the base class handles the touch,
            // so the base sees the current device type. Touched is raised last.
            if (this.annotationMode == AnnotationMode.InkEraser)
                this.UpdateStylusTouchStatus(e);
            base.OnTouch(e);
            this.Touched?.Invoke(this, e);
        }

        /// <summary>
        /// Check which touch action event we have recieved
        /// </summary>
        /// <param name="e">On touch action event args</param>
        private void UpdateStylusTouchStatus(PointerEventArgs e)
        {
            // The flag is true only when the touch comes from a stylus and ink is set to stylus
            // mode. Any other touch resets it to false.
            if (e.PointerDeviceType == PointerDeviceType.Stylus && settings.Ink.TouchScreenInputMode == TouchScreenInputMode.Stylus)
                settings.Ink.IsStylusModeWithStylusTouch = true;
            else
                settings.Ink.IsStylusModeWithStylusTouch = false;
        }

        /// <inheritdoc/>
        internal override RectF GetSelectedAnnotationBounds()
        {
            // With nothing selected, an empty rectangle is returned. A sticky note's bounds are
            // shrunk on each side by the border thickness divided by the zoom factor. For example,
            // a thickness of 2 and a zoom factor of 2 turn (10, 10, 30, 30) into (11, 11, 28, 28).
            if (this.SelectedAnnotationView == null)
                return new RectF();

            if (this.SelectedAnnotationView as IAnnotationView is IAnnotationView annotationView &&
                annotationView.Annotation != null && annotationView.Annotation is StickyNoteAnnotation)
            {
                var selectionBorderThickness = AnnotationConstants.SelectionBorderThickness;
                var unscalableBounds = GetAnnotationBounds(this.SelectedAnnotationView);
                float x = (float)unscalableBounds.X + (selectionBorderThickness / ZoomFactor);
                float y = (float)unscalableBounds.Y + (selectionBorderThickness / ZoomFactor);
                float width = (float)(unscalableBounds.Width - (2f * (selectionBorderThickness / ZoomFactor)));
                float height = (float)(unscalableBounds.Height - (2f * (selectionBorderThickness / ZoomFactor)));
                return new RectF(x, y, width, height);
            }
            else
            {
                return base.GetSelectedAnnotationBounds();
            }
        }

        /// <inheritdoc/>
        internal override bool CanEraseInkView(InteractiveGraphicsView inkView)
        {
            // Erasing follows the same CanEdit rule as moving. A view without an annotation can
            // always be erased.
            if (inkView is IAnnotationView annotationView && annotationView.Annotation != null)
            {
                Annotation annotation = annotationView.Annotation;
                return settings.CanEdit(annotation);
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Finds ink views whose annotation has an equal bounding box and the same PointsCollection
        /// as the one passed in. It erases around the touch point and writes the remaining points
        /// back to that annotation. Every matching view in the container is processed.
        /// </summary>
        internal void GetInkView(Annotation annotation, PointF touchPoint, float eraserThickness)
        {
            foreach (View child in this.Children)
            {
                if (child is InkDrawableView inkView && inkView as IAnnotationView is IAnnotationView annotationView1 && this.CanEraseInkView(inkView) == true)
                {
                    if (annotationView1.Annotation!.BoundingBox == annotation.BoundingBox)
                    {
                        // The touch point is converted from stored units into view units. For
                        // example, with a multiplier of 2, the point (30, 40) becomes (60, 80).
                        float x = (float)(touchPoint.X * AnnotationConstants.PageSizeMultiplier);
                        float y = (float)(touchPoint.Y * AnnotationConstants.PageSizeMultiplier);
                        PointF point = new PointF(x, y);
                        if (annotation is InkAnnotation annotation1 && annotationView1.Annotation as InkAnnotation is InkAnnotation annotation2)
                        {
                            if (annotation1.PointsCollection == annotation2.PointsCollection)
                            {
                                var contains = EraseInkPoints(point, inkView, eraserThickness);
                                annotation1.PointsCollection = contains;
                            }
                        }
                    }
                }
            }
        }

        #endregion
    }
}
