/*
 * Draws an ink annotation on Android. The constructor copies the annotation's strokes into the
 * base drawable, scaling each coordinate from page units into view units by PageSizeMultiplier.
 * The overrides report the annotation's color, opacity, z-order and scaled border width. When a
 * finished (dry) ink view is resized, it converts its own bounds back into page units and has the
 * annotation fit its points to that rectangle. It then reloads the rescaled points and redraws, so
 * the strokes follow the new size.
 */
using System;
using System.Collections.Generic;
using Microsoft.Maui.Graphics;


namespace Syncfusion.Maui.PdfViewer
{
    internal class InkAnnotationView : Core.Annotations.InkDrawableView, IAnnotationView
    {
        /// <summary>
        /// Read by SelectorColor to decide whether the selector shows the annotation as editable or
        /// locked; set once in the constructor.
        /// </summary>
        AnnotationSettings annotationSettings = null;

        /// <summary>
        /// Gets OriginalZIndex property.
        /// </summary>
        internal override int OriginalZIndex
        {
            get { return this.Annotation.ZOrder; }
        }

        /// <summary>
        /// Gets SelectorColor property.
        /// </summary>
        internal override Color SelectorColor
        {
            get
            {

                // Editable annotations get the selector's normal color and locked ones get
                // LockedColor, so the selection shows whether the ink can be changed.
                if (annotationSettings.CanEdit(this.Annotation))
                    return annotationSettings.Selector.Color;
                else
                    return annotationSettings.Selector.LockedColor;
            }
        }

        /// <summary>
        /// Gets StrokeColor property.
        /// </summary>
        internal override Color StrokeColor
        {
            get { return this.Annotation.Color; }
        }

        /// <summary>
        /// Gets Opacity property.
        /// </summary>
        internal override float Opacity
        {
            get { return this.Annotation.Opacity; }
        }

        /// <summary>
        /// Gets OriginalScale property.
        /// </summary>
        internal override float OriginalScale
        {
            // Every instance returns the same shared ZoomFactor constant; nothing in this view
            // changes it.
            get => (float)AnnotationConstants.ZoomFactor;
        }

        /// <summary>
        /// Gets the StrokeThickness value.
        /// </summary>
        internal override float StrokeThickness
        {
            get
            {
                // Border width is stored in page units, so it is scaled like the points;
                // BorderWidth 5 with a multiplier of 0.5 gives 2.5. Any other annotation type
                // gives 0.
                if (this.Annotation is InkAnnotation inkAnnotation)
                    return (float)(inkAnnotation.BorderWidth * AnnotationConstants.PageSizeMultiplier);
                else
                    return 0;
            }
        }

        /// <summary>
        /// Gets or sets the Annotation value.
        /// </summary>
        public Annotation Annotation { get; set; }

        internal InkAnnotationView(InkAnnotation inkAnnotation, AnnotationSettings annotationSettings) : base(inkAnnotation.BorderWidth, inkAnnotation.Opacity, inkAnnotation.Color)
        {
            this.IsSignature = inkAnnotation.IsSignature;
            this.Annotation = inkAnnotation;
            this.SetAutomationId();
            this.annotationSettings = annotationSettings;

            // Each inner list is one stroke's coordinates as flat floats, and every value is
            // multiplied by the page multiplier: 100 becomes 50 with a multiplier of 0.5. New
            // lists are built, so the annotation's own lists are not written to here.
            List<List<float>> points = new List<List<float>>();

            foreach (var list in inkAnnotation.PointsCollection)
            {
                List<float> pointToSet = new List<float>();
                for (int i = 0; i < list.Count; i++)
                    pointToSet.Add((float)(list[i] * AnnotationConstants.PageSizeMultiplier));
                points.Add(pointToSet);
            }
            this.SetPointsCollection(points);
        }

        /// <inheritdoc/>
        public void SetAutomationId()
        {
            if (string.IsNullOrEmpty(this.AutomationId))
                this.AutomationId = this.Annotation.GetType().ToString().Replace("Syncfusion.Maui.PdfViewer.", string.Empty);
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);

            // Added condition to remove the null reference because of Android's size allocation process.
            if (this.Width > 0 && this.Height > 0)
            {
                // Only dry ink is refitted; ink that is still being drawn keeps its points.
                if (this.Annotation is InkAnnotation inkAnnotation && inkAnnotation.State == InkState.Dry)
                {
                    // The first dry allocation finds the flag false, skips the transform and then
                    // sets the flag below, so only later allocations rewrite the points.
                    if (inkAnnotation.CanTransformPoints is true)
                    {
                        int selectorThickness = AnnotationConstants.SelectionBorderMargin;
                        double pageMultiplier = AnnotationConstants.PageSizeMultiplier;
                        double strokeThickness = 0;
                        if (this.Annotation is InkAnnotation annotation)
                            strokeThickness = annotation.BorderWidth;
                        // borderThickness is half the scaled stroke minus the selector margin, and
                        // the bounds are adjusted by it on every side before converting to page
                        // units. With BorderWidth 4, multiplier 0.5 and margin 3 it is -2, so X 10
                        // and Width 40 become x 24 and width 72.
                        double borderThickness = strokeThickness / 2 * pageMultiplier - selectorThickness;
                        float x1 = (float)((this.Bounds.X - borderThickness) / pageMultiplier);
                        float x2 = (float)((this.Bounds.Y - borderThickness) / pageMultiplier);
                        float x3 = (float)((this.Bounds.Width + (borderThickness * 2)) / pageMultiplier);
                        float x4 = (float)((this.Bounds.Height + (borderThickness * 2)) / pageMultiplier);
                        var bounds = new RectF(x1, x2, x3, x4);
                        // The annotation refits its stored page-unit points to the new rectangle;
                        // they are then scaled into view units as in the constructor, and the
                        // drawable is invalidated so it redraws.
                        inkAnnotation.TransformInkPointsOnBoundsChange(bounds);

                        List<List<float>> points = new List<List<float>>();

                        foreach (var list in inkAnnotation.PointsCollection)
                        {
                            List<float> pointToSet = new List<float>();
                            for (int i = 0; i < list.Count; i++)
                                pointToSet.Add((float)(list[i] * AnnotationConstants.PageSizeMultiplier));
                            points.Add(pointToSet);
                        }
                        this.SetPointsCollection(points);

                        this.InvalidateDrawable();
                    }

                    inkAnnotation.CanTransformPoints = true;
                }
            }
        }
    }
}
