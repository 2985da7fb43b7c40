/*
 * Turns one press, drag and release pointer gesture into a shape stroke on an annotation canvas. A
 * press stores a clamped start point in drawPoints. Each move stores a clamped end point, redraws
 * and raises the drag-began notification. A release or cancel that follows a move derives
 * page-scale bounds, then picks stroke, fill and opacity from the settings for the current shape
 * type, redraws and raises drag-ended. IsPressed and IsMoved carry the gesture state between calls
 * and are cleared after every release or cancel.
 */
using Microsoft.Maui.Graphics;
using Syncfusion.Maui.Core;
using Syncfusion.Maui.Core.Annotations;
using Syncfusion.Maui.Core.Internals;
using System;
using System.Linq;
using ABS = Microsoft.Maui.Controls.AbsoluteLayout;
using Microsoft.Maui.Controls.PlatformConfiguration;
namespace Syncfusion.Maui.PdfViewer.Annotations
{
    internal class ShapeCanvas : AnnotationCanvas
    {
        /// <summary>
        /// Styling source read on release: each shape type has its own color, border width, opacity
        /// and, for Square and Circle, fill.
        /// </summary>
        private AnnotationSettings settings;

        /// <summary>
        /// Chooses the settings branch on release; only Square, Circle, Line and Arrow have
        /// branches, so any other value keeps the AnnotationConstants defaults.
        /// </summary>
        private ShapeType annotationMode { get; set; }

        /// <summary>
        /// Canvas coordinates of the gesture: indices 0 and 1 hold the pressed point, and indices 2
        /// and 3 hold the latest moved point. Each is clamped to the ranges 0..Width and 0..Height.
        /// </summary>
        private float[] drawPoints = new float[4];

        private float[] arrowPoints = new float[4];

        public ShapeCanvas(AnnotationSettings settings)
        {
            this.settings = settings;
        }
        /// <summary>
        /// Expects the order Pressed, then any number of Moved, then Released or Cancelled; a Moved
        /// that comes without an earlier Pressed is ignored.
        /// </summary>
        public override void OnTouch(PointerEventArgs e)
        {
            var pageSizeMultiplier = AnnotationConstants.PageSizeMultiplier;

            switch (e.Action)
            {
                case PointerActions.Pressed:
                    var xValue = (float)e.TouchPoint.X;
                    var yValue = (float)e.TouchPoint.Y;
                    // Clamps into the canvas, e.g. with Width 200, X 250 becomes 200 and X -5
                    // becomes 0.
                    xValue = xValue < this.Width ? xValue : (float)this.Width;
                    yValue = yValue < this.Height ? yValue : (float)this.Height;
                    xValue = xValue > 0 ? xValue : 0f;
                    yValue = yValue > 0 ? yValue : 0f;
                    drawPoints[0] = xValue;
                    drawPoints[1] = yValue;
                    // Gates the Moved case, so drags only count after a press on this canvas.
                    this.IsPressed = true;
                    break;
                case PointerActions.Moved:
                    if (this.IsPressed)
                    {
                        // Marks that an end point exists; without it, a release after a plain tap
                        // only resets state.
                        this.IsMoved = true;
                        var xValue1 = (float)e.TouchPoint.X;
                        var yValue2 = (float)e.TouchPoint.Y;
                        xValue1 = xValue1 < this.Width ? xValue1 : (float)this.Width;
                        yValue2 = yValue2 < this.Height ? yValue2 : (float)this.Height;
                        xValue1 = xValue1 > 0 ? xValue1 : 0f;
                        yValue2 = yValue2 > 0 ? yValue2 : 0f;
                        drawPoints[2] = xValue1;
                        drawPoints[3] = yValue2;
                        this.InvalidateDrawable();
                        // Raised on every move, not only the first one.
                        this.OnDragBegan(e);
                    }
                    break;
                case PointerActions.Released:
                // Cancelled falls through and is handled exactly like Released.
                case PointerActions.Cancelled:
                    if (this.IsPressed && this.IsMoved)
                    {
                        // These defaults stay in place unless a shape branch below replaces them.
                        Color strokeColor = AnnotationConstants.DefaultStrokeColor;
                        float strokeThickness = AnnotationConstants.DefaultStrokeThickness;
                        float opacity = AnnotationConstants.DefaultOpacity;
                        Color fillColor = AnnotationConstants.DefaultFillColor;
                        // Min and Max make the drag direction irrelevant, and dividing by
                        // pageSizeMultiplier gives page scale, e.g. points (50,80) and (10,20)
                        // with multiplier 2 give x 5, y 10, right 25, bottom 40.
                        var x = Math.Min(drawPoints[0], drawPoints[2]) / pageSizeMultiplier;
                        var y = Math.Min(drawPoints[1], drawPoints[3]) / pageSizeMultiplier;
                        var right = Math.Max(drawPoints[0], drawPoints[2]) / pageSizeMultiplier;
                        var bottom = Math.Max(drawPoints[1], drawPoints[3]) / pageSizeMultiplier;
                        float[] linePoints = new float[] { drawPoints[0] / pageSizeMultiplier, drawPoints[1] / pageSizeMultiplier, drawPoints[2] / pageSizeMultiplier, drawPoints[3] / pageSizeMultiplier };
                        Annotation? annotatgion = null;
                        if (annotationMode == ShapeType.Square)
                        {
                            // Grows the box by the border width on each side, e.g. x 5 and right
                            // 25 with border 2 become 3 and 27, a width of 24.
                            x -= settings.Square.BorderWidth;
                            y -= settings.Square.BorderWidth;
                            right += settings.Square.BorderWidth;
                            bottom += settings.Square.BorderWidth;
                            var bound = new RectF(x, y, right - x, bottom - y);
                            strokeColor = settings.Square.Color;
                            // The border width doubles as the stroke thickness.
                            strokeThickness = settings.Square.BorderWidth;
                            opacity = settings.Square.Opacity;
                            fillColor = settings.Square.FillColor;
                        }
                        else if (annotationMode == ShapeType.Circle)
                        {
                            x -= settings.Circle.BorderWidth;
                            y -= settings.Circle.BorderWidth;
                            right += settings.Circle.BorderWidth;
                            bottom += settings.Circle.BorderWidth;
                            var bound = new RectF(x, y, right - x, bottom - y);
                            strokeColor = settings.Circle.Color;
                            strokeThickness = settings.Circle.BorderWidth;
                            opacity = settings.Circle.Opacity;
                            fillColor = settings.Circle.FillColor;
                        }
                        else if (annotationMode == ShapeType.Line)
                        {
                            // Line and Arrow leave fillColor at the default.
                            strokeColor = settings.Line.Color;
                            strokeThickness = settings.Line.BorderWidth;
                            opacity = settings.Line.Opacity;
                        }
                        else if (annotationMode == ShapeType.Arrow)
                        {
                            strokeColor = settings.Arrow.Color;
                            strokeThickness = settings.Arrow.BorderWidth;
                            opacity = settings.Arrow.Opacity;
                        }

                        if (annotatgion != null)
                        {
                            // The view gets the shape type and the resolved style values and is
                            // passed on through OnDrawingCompleted.
                            InteractiveGraphicsView newExtendedView = new ShapeDrawableView(annotationMode, strokeThickness, opacity, strokeColor, fillColor);
                            AnnotationViewEventArgs args = new AnnotationViewEventArgs(newExtendedView);
                            this.OnDrawingCompleted(args);
                        }
                        this.InvalidateDrawable();
                        this.OnDragEnded(e);
                    }
                    // Cleared after every release or cancel, so the next gesture starts over.
                    this.IsPressed = this.IsMoved = false;
                    break;
            }
        }
    }
}
