/*
 * Draws text-markup annotations of four kinds: highlight, underline, strikeout and squiggly. It
 * adds one child shape per text line and positions each child with absolute-layout bounds. The
 * constructor stores the annotation and settings, sets an automation id, and calls
 * DrawMarkupAnnotations. That method scales the annotation box and each line rectangle by
 * PageSizeMultiplier and derives a stroke thickness from the line's size. It then converts each
 * line into coordinates relative to the padded annotation box, adjusts the result for page
 * rotation, and adds the matching shape. The scaled line rectangles are recorded in
 * ChildPlacedPageBounds alongside the children. PreserveSquigglyQualityOnZoom can be called later
 * to adjust squiggly paths at zoom factors of 2 or above.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Graphics;

using System;
using System.Collections.Generic;
using Syncfusion.Pdf;

namespace Syncfusion.Maui.PdfViewer
{
    /// <summary>
    /// Represents the TextMarkupAnnotation annotation view that needs to be displayed on the PDF pages.
    /// </summary>
    internal class TextMarkupAnnotationView : TextMarkupView, IAnnotationView
    {
        #region Fields
        /// <summary>
        /// Supplies the CanEdit check and the selector colors; it is assigned in the constructor.
        /// </summary>
        private AnnotationSettings annotationSettings;

        #endregion Fields

        #region Properties

        /// <summary>
        /// Gets or sets the annotation which is represented in the annotation view.
        /// </summary>
        public Annotation? Annotation { get; set; }

        /// <summary>
        /// Gets the color of the selector element of annotation.
        /// </summary>
        internal override Microsoft.Maui.Graphics.Color SelectorColor
        {
            get
            {
                // An editable annotation gets the normal selector color, and a locked one gets
                // LockedColor.
                if (annotationSettings.CanEdit(Annotation))
                    return annotationSettings.Selector.Color;
                else
                    return annotationSettings.Selector.LockedColor;
            }
        }

        /// <summary>
        /// Gets the original zIndex of the annotation view.
        /// </summary>
        internal override int OriginalZIndex
        {
            get
            {
                // Read from the annotation on every access.
                return Annotation.ZOrder;
            }
        }
        
        /// <summary>
        /// Gets the original opacity of the annotation view.
        /// </summary>
        internal override float Opacity
        {
            get
            {
                // Read from the annotation on every access. The child shapes instead had their
                // colors fixed when they were drawn.
                return Annotation.Opacity;
            }
        }

        /// <summary>
        /// Gets or sets the child elements placed page bounds.
        /// </summary>
        internal List<Rect> ChildPlacedPageBounds { get; set; } = new List<Rect>();

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="TextMarkupAnnotationView"/> class.
        /// </summary>
        internal TextMarkupAnnotationView(Annotation? textMarkupAnnotation, AnnotationSettings annotationSettings)
        {
            // Annotation must be set before SetAutomationId, which reads its runtime type, and
            // before drawing.
            Annotation = textMarkupAnnotation;
            SetAutomationId();
            this.annotationSettings = annotationSettings;
            DrawMarkupAnnotations(textMarkupAnnotation);
        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// Sets the automationId when it is null.
        /// </summary>
        public void SetAutomationId()
        {

            // An existing AutomationId is kept. Otherwise, for example, a HighlightAnnotation
            // yields "HighlightAnnotation" once the namespace prefix is removed.
            if (string.IsNullOrEmpty(AutomationId))
                AutomationId = Annotation.GetType().ToString().Replace("Syncfusion.Maui.PdfViewer.", string.Empty);
        }

        /// <summary>
        /// Preserves the squiggly annotation quality on zoom.
        /// </summary>
        internal void PreserveSquigglyQualityOnZoom()
        {
            // Below a zoom factor of 2 the paths are left exactly as drawn.
            if (AnnotationConstants.ZoomFactor < 2)
                return;

            // Only squiggly annotations are adjusted; the other kinds are left as drawn.
            if (Annotation is SquigglyAnnotation)
            {
                foreach (var child in this.Children)
                {
                    // Every Path child is adjusted. The squiggly branch of DrawMarkupAnnotations
                    // adds only Path children.
                    if (child is Path path)
                    {
                        ViewUtils.PreserveQualityOnZoom(path, AnnotationConstants.ZoomFactor);
                    }
                }
            }
        }
        #endregion Methods

        #region Private Methods

        private void DrawMarkupAnnotations(Annotation? textMarkupAnnotation)
        {
            Microsoft.Maui.Graphics.Rect annotationOriginalBounds = (Microsoft.Maui.Graphics.Rect)textMarkupAnnotation.BoundingBox;
            // The scaled box is padded by SelectionBorderMargin on every side. With a multiplier
            // of 2 and a margin of 5, a box (10, 20, 100, 12) becomes (15, 35, 210, 34).
            Microsoft.Maui.Graphics.Rect annotationPosition = new Microsoft.Maui.Graphics.Rect(
               annotationOriginalBounds.X * AnnotationConstants.PageSizeMultiplier - AnnotationConstants.SelectionBorderMargin,
               annotationOriginalBounds.Y * AnnotationConstants.PageSizeMultiplier - AnnotationConstants.SelectionBorderMargin,
               annotationOriginalBounds.Width * AnnotationConstants.PageSizeMultiplier + 2 * AnnotationConstants.SelectionBorderMargin,
               annotationOriginalBounds.Height * AnnotationConstants.PageSizeMultiplier + 2 * AnnotationConstants.SelectionBorderMargin);
            var annotationColor = textMarkupAnnotation.Color;
            var annotationOpacity = textMarkupAnnotation.Opacity;
            // The defaults mean that an annotation of none of the four markup types leaves the
            // list empty, so nothing is drawn.
            TextMarkupAnnotationType type = TextMarkupAnnotationType.Highlight;
            var textMarkupBounds = new List<RectF>();
            PdfPageRotateAngle rotation = PdfPageRotateAngle.RotateAngle0;

            if (textMarkupAnnotation is HighlightAnnotation)
            {
                textMarkupBounds = ((HighlightAnnotation)textMarkupAnnotation).TextBoundsCollection;
                rotation = ((HighlightAnnotation)textMarkupAnnotation).Rotation;
                type = TextMarkupAnnotationType.Highlight;
            }
            else if (textMarkupAnnotation is UnderlineAnnotation)
            {
                textMarkupBounds = ((UnderlineAnnotation)textMarkupAnnotation).TextBoundsCollection;
                rotation = ((UnderlineAnnotation)textMarkupAnnotation).Rotation;
                type = TextMarkupAnnotationType.Underline;
            }
            else if (textMarkupAnnotation is StrikeOutAnnotation)
            {
                textMarkupBounds = ((StrikeOutAnnotation)textMarkupAnnotation).TextBoundsCollection;
                rotation = ((StrikeOutAnnotation)textMarkupAnnotation).Rotation;
                type = TextMarkupAnnotationType.StrikeOut;
            }
            else if (textMarkupAnnotation is SquigglyAnnotation)
            {
                textMarkupBounds = ((SquigglyAnnotation)textMarkupAnnotation).TextBoundsCollection;
                rotation = ((SquigglyAnnotation)textMarkupAnnotation).Rotation;
                type = TextMarkupAnnotationType.Squiggly;
            }

            // Each iteration adds exactly one child and one ChildPlacedPageBounds entry, so both
            // stay in the same order.
            for (int i = 0; i < textMarkupBounds.Count; i++)
            {
                double strokeThickness = 0;
                Microsoft.Maui.Graphics.RectF lineBounds = textMarkupBounds[i];
                // Line rectangles are scaled by the same multiplier as the annotation box, so both
                // use the same units.
                lineBounds = new Microsoft.Maui.Graphics.Rect(lineBounds.X * AnnotationConstants.PageSizeMultiplier, lineBounds.Y * AnnotationConstants.PageSizeMultiplier, lineBounds.Width * AnnotationConstants.PageSizeMultiplier, lineBounds.Height * AnnotationConstants.PageSizeMultiplier);
                if (rotation == PdfPageRotateAngle.RotateAngle0 || rotation == PdfPageRotateAngle.RotateAngle180)
                    strokeThickness = lineBounds.Height * AnnotationConstants.PageSizeMultiplier * 0.05;
                else
                    strokeThickness = lineBounds.Width * AnnotationConstants.PageSizeMultiplier * 0.05;

                // Turns the page-space line rectangle into bounds relative to the padded
                // annotation box, adjusted for rotation.
                var actualBounds = GetTransformedBounds(lineBounds, annotationPosition, type, rotation, strokeThickness);
                if (type == TextMarkupAnnotationType.Highlight)
                {
                    var highlightPath = CreateHighlightPath(annotationColor, annotationOpacity);
                    SetLayoutBounds(highlightPath, actualBounds);
                    this.Children.Add(highlightPath);
                }
                else if (type == TextMarkupAnnotationType.Underline)
                {
                    // The line grows by half the thickness along the direction the text runs. A
                    // thickness of 0.5 adds 0.25 to the height at 90° or 270°, and to the width
                    // otherwise.
                    if (rotation == PdfPageRotateAngle.RotateAngle90 || rotation == PdfPageRotateAngle.RotateAngle270)
                    {
                        actualBounds.Height += strokeThickness / 2;
                    }
                    else
                    {
                        actualBounds.Width += strokeThickness / 2;
                    }

                    var line = CreateUnderline(annotationColor, annotationOpacity, strokeThickness, actualBounds, rotation);
                    SetLayoutBounds(line, actualBounds);
                    this.Children.Add(line);
                }
                else if (type == TextMarkupAnnotationType.StrikeOut)
                {
                    if (rotation == PdfPageRotateAngle.RotateAngle90 || rotation == PdfPageRotateAngle.RotateAngle270)
                    {
                        actualBounds.Height += strokeThickness / 2;
                    }
                    else
                    {
                        actualBounds.Width += strokeThickness / 2;
                    }

                    var line = CreateStrikeoutLine(annotationColor, annotationOpacity, strokeThickness, actualBounds, rotation);
                    SetLayoutBounds(line, actualBounds);
                    this.Children.Add(line);
                }
                else if (type == TextMarkupAnnotationType.Squiggly)
                {
                    // Squiggly bounds are not extended; the zigzag is sized from the bounds
                    // themselves.
                    var squigglyPath = CreateSquigglyPath(annotationColor, annotationOpacity, actualBounds, rotation);
                    SetLayoutBounds(squigglyPath, actualBounds);
                    this.Children.Add(squigglyPath);
                }
                // Stores the scaled page rectangle, not the relative bounds given to the child.
                ChildPlacedPageBounds.Add(lineBounds);
            }
        }

        private Rect GetTransformedBounds(Microsoft.Maui.Graphics.Rect lineBounds, Microsoft.Maui.Graphics.Rect annotationBounds, TextMarkupAnnotationType annotationType, PdfPageRotateAngle rotation, double annotationStrokeThickness)
        {
            // Subtracting the annotation origin makes the line relative to the box. A line at (30,
            // 40) in a box at (15, 35) becomes (15, 5).
            Microsoft.Maui.Graphics.Rect actualBounds = new Microsoft.Maui.Graphics.Rect(lineBounds.X - annotationBounds.X, lineBounds.Y - annotationBounds.Y, lineBounds.Width, lineBounds.Height);
            if (annotationType == TextMarkupAnnotationType.Squiggly)
            {
                // The squiggly geometry is always built horizontally, so rotated bounds are first
                // swapped back to their horizontal form.
                actualBounds = GetZeroDegreeSquigglyPosition(actualBounds, rotation);
            }
            return GetRotatedTextMarkUpPosition(actualBounds, annotationType, rotation, annotationStrokeThickness);
        }

        private Path CreateHighlightPath(Microsoft.Maui.Graphics.Color color, double opacity)
        {
            Path path = new Path();
            // Highlights are drawn at 30% of the annotation's alpha scaled by opacity. For
            // example, an opacity of 0.5 gives 15% of the color's alpha.
            Microsoft.Maui.Graphics.Color colorWithOpacity = color.MultiplyAlpha((float)opacity * 0.3f);
            path.Fill = colorWithOpacity;
            // The path has no geometry, so its background color is what fills its laid-out bounds.
            path.BackgroundColor = colorWithOpacity;
            return path;
        }

        private Line CreateUnderline(Microsoft.Maui.Graphics.Color color, double opacity, double strokeThickness, Microsoft.Maui.Graphics.Rect bounds, PdfPageRotateAngle rotation)
        {
            Line lineView = new Line();

            // The bar is placed at the bottom edge at 0°, the top at 180°, the left at 90°, and
            // the right for 270° or any other value. Only the thickness along the cross axis is
            // fixed.
            if (rotation == PdfPageRotateAngle.RotateAngle0)
            {
                lineView.VerticalOptions = LayoutOptions.End;
                lineView.HeightRequest = strokeThickness;
            }
            else if (rotation == PdfPageRotateAngle.RotateAngle180)
            {
                lineView.VerticalOptions = LayoutOptions.Start;
                lineView.HeightRequest = strokeThickness;
            }
            else if (rotation == PdfPageRotateAngle.RotateAngle90)
            {
                lineView.HorizontalOptions = LayoutOptions.Start;
                lineView.WidthRequest = strokeThickness;
            }
            else
            {
                lineView.HorizontalOptions = LayoutOptions.End;
                lineView.WidthRequest = strokeThickness;
            }

            // The Line has no endpoints, so the bar shown is its background color filling the
            // requested thickness.
            lineView.BackgroundColor = color.MultiplyAlpha((float)opacity);
            lineView.Fill = color.MultiplyAlpha((float)opacity);
            return lineView;
        }

        private Line CreateStrikeoutLine(Microsoft.Maui.Graphics.Color color, double opacity, double strokeThickness, Microsoft.Maui.Graphics.Rect bounds, PdfPageRotateAngle rotation)
        {
            Line lineView = new Line();

            // Strikeouts sit in the middle of the text line, across whichever axis the text runs
            // along.
            if (rotation == PdfPageRotateAngle.RotateAngle0 || rotation == PdfPageRotateAngle.RotateAngle180)
            {
                lineView.VerticalOptions = LayoutOptions.Center;
                lineView.HeightRequest = strokeThickness;
            }
            else
            {
                lineView.HorizontalOptions = LayoutOptions.Center;
                lineView.WidthRequest = strokeThickness;
            }

            lineView.BackgroundColor = color.MultiplyAlpha((float)opacity);
            lineView.Fill = color.MultiplyAlpha((float)opacity);
            return lineView;
        }

        private Path CreateSquigglyPath(Microsoft.Maui.Graphics.Color color, double opacity, Microsoft.Maui.Graphics.Rect bounds, PdfPageRotateAngle rotation)
        {
            // The wave starts 13% of the height in from the top-left and runs the full width. With
            // height 10 and width 100, it runs from (1.3, 1.3) to (101.3, 1.3).
            Path pathView = GetSquigglyGeometry(new Point(bounds.Height * 0.13, bounds.Height * 0.13), new Point((bounds.Height * 0.13) + bounds.Width, bounds.Height * 0.13), bounds.Height);

            pathView.Stroke = color.MultiplyAlpha((float)opacity);
            // A fixed 0.5 thickness is used, independent of the thickness derived from the line
            // size.
            pathView.StrokeThickness = 0.5;

            // Vertical text gets the horizontal wave rotated about its top-left corner by the page
            // angle. This matches the swapped bounds made by GetZeroDegreeSquigglyPosition.
            if (rotation == PdfPageRotateAngle.RotateAngle90 || rotation == PdfPageRotateAngle.RotateAngle270)
            {
                pathView.AnchorX = 0;
                pathView.AnchorY = 0;
                pathView.Rotation = ConversionUtil.ConvertPdfRotateAngleToDouble(rotation);
            }
            return pathView;
        }

        private void SetLayoutBounds(View view, Microsoft.Maui.Graphics.Rect bounds)
        {
            AbsoluteLayout.SetLayoutBounds(view, bounds);
        }

        private Microsoft.Maui.Graphics.Rect GetZeroDegreeSquigglyPosition(Microsoft.Maui.Graphics.Rect squigglyRect, PdfPageRotateAngle rotation)
        {
            Rect zeroDegreeRect = squigglyRect;
            if (rotation == PdfPageRotateAngle.RotateAngle90 || rotation == PdfPageRotateAngle.RotateAngle270)
            {
                // Swaps the axes, so (5, 15, 12, 200) becomes (15, 5, 200, 12). At 0° and 180° the
                // rectangle is returned unchanged.
                zeroDegreeRect.X = squigglyRect.Y;
                zeroDegreeRect.Y = squigglyRect.X;
                zeroDegreeRect.Width = squigglyRect.Height;
                zeroDegreeRect.Height = squigglyRect.Width;
            }
            return zeroDegreeRect;
        }

        private Rect GetRotatedTextMarkUpPosition(Rect annotationPosition, TextMarkupAnnotationType annotationType, PdfPageRotateAngle rotation, double annotationStrokeThickness)
        {
            // Only squiggly bounds are moved here; every other kind is returned unchanged.
            if (annotationType == TextMarkupAnnotationType.Squiggly)
            {
                if (rotation == PdfPageRotateAngle.RotateAngle0)
                {
                    // At 0° the box shifts left by 13% of its height and its top moves to the
                    // original bottom minus that amount. (15, 5, 200, 12) becomes (13.44, 15.44,
                    // 200, 12).
                    annotationPosition.X = (annotationPosition.X - (annotationPosition.Height * 0.13));
                    annotationPosition.Y = annotationPosition.Bottom - (annotationPosition.Height * 0.13);
                }
                else if (rotation == PdfPageRotateAngle.RotateAngle180)
                {
                    // At 180° only the horizontal shift is applied, and the top stays where it
                    // was.
                    annotationPosition.X = (annotationPosition.X - (annotationPosition.Height * 0.13));
                }
                else if (rotation == PdfPageRotateAngle.RotateAngle90)
                {
                    // The original X is saved first because the next line overwrites it. At 90°
                    // the two coordinates are exchanged and offset by 13% of the height.
                    double angle90X = annotationPosition.X;
                    annotationPosition.X = (annotationPosition.Y + (annotationPosition.Height * 0.13));
                    annotationPosition.Y = (angle90X - (annotationPosition.Height * 0.13));
                }
                else if (rotation == PdfPageRotateAngle.RotateAngle270)
                {
                    // At 270° the new X is measured back from the far edge along the original Y
                    // axis. The new Y is placed past the original X by the width plus 13% of the
                    // height.
                    double angle270Y = annotationPosition.X;
                    annotationPosition.X = ((annotationPosition.Y + annotationPosition.Height) - (annotationPosition.Height * 0.13));
                    annotationPosition.Y = (angle270Y + annotationPosition.Width + (annotationPosition.Height * 0.13));
                }
                return annotationPosition;
            }
            else
                return annotationPosition;
        }

        private Path GetSquigglyGeometry(Microsoft.Maui.Graphics.Point startPoint, Microsoft.Maui.Graphics.Point endPoint, double height)
        {
            var squigglyDeltaX = startPoint.X - endPoint.X;
            var squigglyDeltaY = startPoint.Y - endPoint.Y;
            // The distance between the two points; for the horizontal points used here, it equals
            // the bounds width.
            var lineDistance = Math.Sqrt((squigglyDeltaX * squigglyDeltaX) + (squigglyDeltaY * squigglyDeltaY));
            var squigglyBaseX = startPoint.X;
            var squigglybaseY = startPoint.Y;
            var pathGeometry = new PathGeometry();
            var pathFigure = new PathFigure();
            pathFigure.StartPoint = startPoint;
            // The zigzag is drawn as an open polyline and is stroked, not filled.
            pathFigure.IsClosed = false;
            LineSegment lineSegment;
            bool yHeight = false;
            // Each step of the zigzag is 13% of the line height, both along the line and in
            // amplitude.
            double heightFactor = height * 0.13;
            Path pathView = new Path();
            var points = new List<Microsoft.Maui.Graphics.Point>();

            // Steps continue while one more step stays short of the full length, so the last
            // vertex never passes the end point. With height 10 (step 1.3) and length 5, three
            // vertices are added: x = 2.6, 3.9 and 5.2.
            for (double distance = 0; distance + heightFactor < lineDistance; distance += heightFactor)
            {
                // Vertices alternate, starting one step above the base line and then returning to
                // it.
                if (yHeight)
                {
                    lineSegment = new LineSegment();
                    lineSegment.Point = new Microsoft.Maui.Graphics.Point(squigglyBaseX + distance + heightFactor, squigglybaseY);
                }
                else
                {
                    lineSegment = new LineSegment();
                    lineSegment.Point = new Microsoft.Maui.Graphics.Point(squigglyBaseX + distance + heightFactor, squigglybaseY - heightFactor);
                }
                points.Add(new Microsoft.Maui.Graphics.Point(lineSegment.Point.X, lineSegment.Point.Y));
                yHeight = !yHeight;
                pathFigure.Segments.Add(lineSegment);
            }
            pathGeometry.Figures.Add(pathFigure);

            pathView.Data = pathGeometry;
            return pathView;
        }

        #endregion Private Methods
    }
}
