/*
 * Shows a stamp annotation by placing the stamp's own view inside a padded inner grid, which sits
 * in an outer grid. The view is first detached from any Grid parent it already has. After each
 * size allocation the view waits briefly. Then, if the stamp's view is a Frame whose content is a
 * Label with a native handler, it draws that native Android view into an ARGB bitmap. It stores
 * the bitmap as PNG in a fresh stream on the stamp, rewound to the start. Opacity and z-order come
 * from the annotation, and the selector color depends on whether the settings allow editing.
 */
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Handlers;
using Syncfusion.Maui.Core;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Environment = Android.OS.Environment;

namespace Syncfusion.Maui.PdfViewer
{
    internal class StampAnnotationView : Syncfusion.Maui.Core.Annotations.StampView, IAnnotationView
    {
        /// <summary>
        /// Used only by SelectorColor; assigned in the constructor.
        /// </summary>
        AnnotationSettings annotationSettings = null;

        ///<inheritdoc/>
        public Annotation Annotation { get; set; }

        ///<inheritdoc/>
        internal override float PageMultiplier
        {
            get => (float)AnnotationConstants.PageSizeMultiplier;
        }

        ///<inheritdoc/>
        internal override Microsoft.Maui.Graphics.Color SelectorColor
        {
            get
            {
                // Locked stamps show LockedColor instead of the normal selector color.
                if (annotationSettings.CanEdit(this.Annotation))
                    return annotationSettings.Selector.Color;
                else
                    return annotationSettings.Selector.LockedColor;
            }
        }

        ///<inheritdoc/>
        internal override float OriginalScale
        {
            get => (float)AnnotationConstants.ZoomFactor;
        }

        ///<inheritdoc/>
        internal override float Opacity
        {
            get { return this.Annotation.Opacity; }
        }

        ///<inheritdoc/>
        internal override int OriginalZIndex
        {
            get { return this.Annotation.ZOrder; }
        }

        #region Constructor
        internal StampAnnotationView(StampAnnotation stampAnnotation, AnnotationSettings annotationSettings) : base(stampAnnotation.Opacity)
        {
            // The stamp's own view gets the annotation opacity as well as this wrapper, which
            // receives it through the base constructor.
            if (stampAnnotation.View != null)
                stampAnnotation.View.Opacity = (float)stampAnnotation.Opacity;
            this.Annotation = stampAnnotation;
            this.annotationSettings = annotationSettings;
            this.SetAutomationId();

            var gridContainer = new Grid();
            //// Initialized grid, because selection should be added to the inner most element of the stamp view, which is actually an grid
            //// after the selection is added to the grid, selection is also added to the stamp inner most view.
            var grid = new Grid();
            // The inner padding equals the selection margin plus its thickness, which leaves room
            // around the stamp for the selection border.
            grid.Padding = (Thickness)(AnnotationConstants.SelectionBorderMargin + AnnotationConstants.SelectionBorderThickness);
            if (stampAnnotation.View != null)
            {
                // Detaching comes first so that the stamp view has only one layout parent when it
                // is added to the new grid.
                RemoveParent(stampAnnotation);
                //// Add the view to the grid
                grid.Children.Add(stampAnnotation.View);
            }

            // Add the grid to the container
            gridContainer.Children.Add(grid);
            // Set the container as the content
            this.Children.Add(gridContainer);
        }

        /// <inheritdoc/>
        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
            // Every allocation, including repeated ones, starts a new capture, and each capture
            // replaces the stamp's stream.
            CaptureImage();
        }

        /// <inheritdoc/>
        public void SetAutomationId()
        {
            if (string.IsNullOrEmpty(this.AutomationId))
                this.AutomationId = this.Annotation.GetType().ToString().Replace("Syncfusion.Maui.PdfViewer.", string.Empty);
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Removes the parent for stamp
        /// </summary>
        /// <param name="stampAnnotation"></param>
        private void RemoveParent(StampAnnotation stampAnnotation)
        {
            // Only a Grid parent is detached; a view with any other kind of parent is left where
            // it is.
            if (stampAnnotation.View != null && stampAnnotation.View.Parent != null)
            {
                (stampAnnotation.View.Parent as Grid)?.Children.Remove(stampAnnotation.View);
            }
        }

        /// <summary>
        /// Captures image for the stamp view.
        /// </summary>
        internal async void CaptureImage()
        {
            // The 100 ms wait gives the label's native view time to be laid out; it can still have
            // zero size afterwards, and then the capture is skipped.
            await Task.Delay(100);
            // Only a stamp whose view is a Frame holding a Label is captured; any other stamp view
            // leaves Stream untouched.
            if (this.Annotation is StampAnnotation stamp && stamp.View is Frame frame && frame.Content is Microsoft.Maui.Controls.Label label && label.Handler != null)
            {
                var viewHandler = label.Handler.PlatformView;
                var view = viewHandler as Android.Views.View;
                if (view != null)
                {
                    if (view.Width > 0 && view.Height > 0)
                    {
                        if (Android.Graphics.Bitmap.Config.Argb8888 != null)
                        {

                            //// Get the bitmap for the view
                            var bitmap = Android.Graphics.Bitmap.CreateBitmap(view.Width, view.Height, Android.Graphics.Bitmap.Config.Argb8888);

                            if (bitmap != null)
                            {
                                var canvas = new Canvas(bitmap);
                                // The native view draws itself onto the bitmap's canvas at its
                                // current pixel size.
                                view.Draw(canvas);

                                if (Android.Graphics.Bitmap.CompressFormat.Png != null)
                                {
                                    // A new stream is created on every capture, and the previous
                                    // one is replaced.
                                    stamp.Stream = new System.IO.MemoryStream();

                                    //// Compress the bitmap to PNG format
                                    bitmap.Compress(Android.Graphics.Bitmap.CompressFormat.Png, 100, stamp.Stream);
                                    // Compress leaves the position at the end of the written data,
                                    // so it is rewound to let later readers start from the first
                                    // byte.
                                    if (stamp.Stream.CanSeek)
                                        stamp.Stream.Position = 0;
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion
    }
}
