/*
 * Shared drawable for shape annotations such as lines, polylines, polygons and squares. Stroke
 * color, fill, opacity, z-order and border width are read from the wrapped annotation each time
 * they are asked for. Lengths and points are stored in page units, so they are multiplied by
 * PageSizeMultiplier into view units. The constructor picks the geometry by annotation type: a
 * line fills LinePoints from four values, and polylines and polygons fill PolylinePoints. The
 * selector color depends on whether the settings allow the annotation to be edited.
 */
using System;
using System.Collections.Generic;
using Syncfusion.Maui.Core;
using Microsoft.Maui.Graphics;
using Syncfusion.Maui.Core.Annotations;

namespace Syncfusion.Maui.PdfViewer
{
    /// <summary>
    /// Drawable view for PDF Annotations
    /// </summary>
    internal class ShapeAnnotationView : Core.Annotations.ShapeDrawableView, IAnnotationView
    {
        /// <summary>
        /// Used only by SelectorColor; assigned in the constructor.
        /// </summary>
        AnnotationSettings annotationSettings = null;

        /// <summary>
        /// Gets PageMultiplier property.
        /// </summary>
        internal override float PageMultiplier
        {
            // The base drawable gets the same page-to-view factor that is used below for points
            // and stroke width.
            get => (float)AnnotationConstants.PageSizeMultiplier;
        }

        /// <summary>
        /// Gets SelectorColor property.
        /// </summary>
        internal override Color SelectorColor
        {
            get
            {
                // Locked annotations show LockedColor so they look different from ones the user
                // may edit.
                if (annotationSettings.CanEdit(this.Annotation))
                    return annotationSettings.Selector.Color;
                else
                    return annotationSettings.Selector.LockedColor;
            }
        }

        /// <summary>
        /// Gets OriginalZIndex property.
        /// </summary>
        internal override int OriginalZIndex
        {
            get { return this.Annotation.ZOrder; }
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
        /// Gets FillColor property.
        /// </summary>
        internal override Color FillColor
        {
            get { return this.Annotation.FillColor; }
        }

        /// <summary>
        /// Gets the StrokeThickness value.
        /// </summary>
        internal override float StrokeThickness
        {
            get
            {
                // BorderWidth is in page units; BorderWidth 2 with a multiplier of 0.5 draws a
                // 1-unit stroke. Any other annotation type gives 0.
                if (this.Annotation is ShapeAnnotation shapeAnnotation)
                    return (float)(shapeAnnotation.BorderWidth * AnnotationConstants.PageSizeMultiplier);
                else
                    return 0;
            }
        }

        /// <summary>
        /// Gets OriginalScale property.
        /// </summary>
        internal override float OriginalScale
        {
            // Every instance reports the same ZoomFactor constant.
            get => (float)AnnotationConstants.ZoomFactor;
        }

        /// <summary>
        /// Gets or sets the Annotation value.
        /// </summary>
        public Annotation Annotation { get; set; }

        #region Constructor

        /// <summary>
        /// The base receives the unscaled border width along with opacity, stroke color and fill
        /// color; only the points are scaled here.
        /// </summary>
        internal ShapeAnnotationView(ShapeAnnotation shapeAnnotation, ShapeType shapeType, AnnotationSettings annotationSettings) : base(shapeType, shapeAnnotation.BorderWidth, shapeAnnotation.Opacity, shapeAnnotation.Color, shapeAnnotation.FillColor)
        {
            this.Annotation = shapeAnnotation;
            this.SetAutomationId();
            this.annotationSettings = annotationSettings;

            double pageMultiplier = AnnotationConstants.PageSizeMultiplier;
            if (shapeAnnotation is LineAnnotation)
            {
                //// Setting the points with addition of page size multiplier
                var lineAnnotation = shapeAnnotation as LineAnnotation;
                // Only the first four values of Points are read, and each is scaled on its own;
                // 200 becomes 100 with a multiplier of 0.5.
                this.LinePoints = new float[] { (float)(lineAnnotation.Points[0] * pageMultiplier), (float)(lineAnnotation.Points[1] * pageMultiplier), (float)(lineAnnotation.Points[2] * pageMultiplier), (float)(lineAnnotation.Points[3] * pageMultiplier) };
            }
            else
            {
                //// Setting the points with addition of page size multiplier
                var polylineAnnotation = shapeAnnotation as PolylineAnnotation;
                // Whichever branch matches first handles the annotation, and both fill
                // PolylinePoints the same way. A square matches neither branch, so no points are
                // set for it here.
                if (polylineAnnotation != null)
                {
                    var annotationPoints = new List<PointF>();
                    for (int i = 0; i < polylineAnnotation?.Points.Count; i++)
                        annotationPoints.Add(new PointF((float)(polylineAnnotation.Points[i].X * pageMultiplier), (float)(polylineAnnotation.Points[i].Y * pageMultiplier)));
                    this.PolylinePoints = annotationPoints;
                }
                else if (shapeAnnotation is PolygonAnnotation)
                {
                    //// Setting the points with addition of page size multiplier
                    var polygonAnnotation = shapeAnnotation as PolygonAnnotation;
                    var annotationPoints = new List<PointF>();
                    for (int i = 0; i < polygonAnnotation?.Points.Count; i++)
                        annotationPoints.Add(new PointF((float)(polygonAnnotation.Points[i].X * pageMultiplier), (float)(polygonAnnotation.Points[i].Y * pageMultiplier)));

                    this.PolylinePoints = annotationPoints;
                }
            }
        }
        #endregion

        #region IDrawableGraphicsView members

        /// <inheritdoc/>
        public void SetAutomationId()
        {
            // Keeps any AutomationId that is already set; otherwise it uses the annotation's full
            // type name with the namespace prefix removed, which leaves the bare class name.
            if (string.IsNullOrEmpty(this.AutomationId))
                this.AutomationId = this.Annotation.GetType().ToString().Replace("Syncfusion.Maui.PdfViewer.", string.Empty);
        }
        #endregion
    }
}
