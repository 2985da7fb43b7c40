/*
 * Builds a view that only displays a sticky-note annotation as a vector icon; it does not handle
 * touch input. The constructor stores the annotation and settings, subscribes to the annotation's
 * Focused and Unfocused events, assigns an automation id, and adds a centered grid of paths chosen
 * by the annotation's icon. The focus handlers flip IsFocused and request a redraw. One path per
 * icon reports its size changes, and each report writes a centering offset into the annotation's
 * PathMargin. Selector color, opacity and z-order are read from the annotation and settings each
 * time they are requested, rather than cached.
 */
using System;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Shapes;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Graphics.Text;

namespace Syncfusion.Maui.PdfViewer
{
    /// <summary>
    /// Represents the StickyNote annotation view that needs to be displayed on the PDF pages.
    /// </summary>
    internal class StickyNoteAnnotationView : StickyNoteView, IAnnotationView
    {
        #region Fields

        /// <summary>
        /// Supplies the CanEdit check and the selector colors; it is assigned in the constructor.
        /// </summary>
        private AnnotationSettings annotationSettings;
        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the annotation which is represented in the annotation view.
        /// </summary>
        public Annotation Annotation { get; set; }

        /// <summary>
        /// Gets the color of the selector element of annotation.
        /// </summary>
        internal override Color SelectorColor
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
        /// Gets the original opacity of the annotation view.
        /// </summary>
        internal override float Opacity
        {
            get
            {
                // Read from the annotation on every access. The icon paths instead had their
                // opacity fixed when they were built.
                return Annotation.Opacity;
            }
        }

        /// <summary>
        /// Gets the original zIndex of the annotation view.
        /// </summary>
        internal override int OriginalZIndex
        {
            get
            {
                return Annotation.ZOrder;
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="StickyNoteAnnotationView"/> class.
        /// </summary>
        internal StickyNoteAnnotationView(StickyNoteAnnotation stickyNoteAnnotation, AnnotationSettings annotationSettings)
        {
            // Annotation must be assigned before SetAutomationId runs, because that method reads
            // the annotation's runtime type.
            Annotation = stickyNoteAnnotation;

            // Focus state lives on the annotation; these handlers copy it into this view's
            // IsFocused.
            stickyNoteAnnotation.Focused += StickyNoteAnnotation_Focused;

            stickyNoteAnnotation.Unfocused += StickyNoteAnnotation_Unfocused;

            SetAutomationId();
            this.annotationSettings = annotationSettings;
            // Touches pass through this view to whatever lies beneath it.
            InputTransparent = true;
            // The icon grid is built once, so a later change to the annotation's Icon or Color is
            // not reflected here.
            Children.Add(GetStickyNoteView(stickyNoteAnnotation));
        }
        #endregion

        #region Private Members

        private void StickyNoteAnnotation_Unfocused(object? sender, EventArgs e)
        {
            IsFocused = false;

            // Asks for a redraw so the cleared focus state becomes visible.
            InvalidateDrawable();
        }

        private void StickyNoteAnnotation_Focused(object? sender, EventArgs e)
        {
            IsFocused = true;

            // Asks for a redraw so the new focus state becomes visible.
            InvalidateDrawable();
        }

        /// <summary>
        /// Sets the automationId when it is null.
        /// </summary>
        public void SetAutomationId()
        {

            // An existing AutomationId is kept. Otherwise the type's full name is used with the
            // namespace prefix removed, so "Syncfusion.Maui.PdfViewer.StickyNoteAnnotation"
            // becomes "StickyNoteAnnotation".
            if (string.IsNullOrEmpty(AutomationId))
                AutomationId = Annotation.GetType().ToString().Replace("Syncfusion.Maui.PdfViewer.", string.Empty);
        }

        internal Grid GetStickyNoteView(StickyNoteAnnotation stickyNoteAnnotation)
        {
            var stickyNoteGrid = new Grid();
            // Centers the icon inside this view; Path_SizeChanged relies on that when it computes
            // the offset.
            stickyNoteGrid.HorizontalOptions = LayoutOptions.Center;
            stickyNoteGrid.VerticalOptions = LayoutOptions.Center;
            // Most icons use two paths: a fill in the annotation color, then a black-stroked path
            // added after it so it draws on top. Insert and Key use a single path that has both
            // fill and stroke. An icon value with no matching case leaves the grid empty.
            switch (stickyNoteAnnotation.Icon)
            {
                case StickyNoteIcon.Comment:
                    var path12 = GetPath("M1 3C1 1.89543 1.89543 1 3 1H23C24.1046 1 25 1.89543 25 3V24L20.7868 19.7499C20.4113 19.371 19.8999 19.1579 19.3665 19.1579H3C1.89543 19.1579 1 18.2625 1 17.1579V3Z", stickyNoteAnnotation.Icon, stickyNoteAnnotation.Opacity);
                    var path13 = GetPath("M5 7H21M5 12H21M25 24V3C25 1.89543 24.1046 1 23 1H3C1.89543 1 1 1.89543 1 3V17.1579C1 18.2625 1.89543 19.1579 3 19.1579H19.3665C19.8999 19.1579 20.4113 19.371 20.7868 19.7499L25 24Z", stickyNoteAnnotation.Icon, stickyNoteAnnotation.Opacity);

                    path12.Fill = new SolidColorBrush(stickyNoteAnnotation.Color);
                    path13.Stroke = new SolidColorBrush(Colors.Black);
                    stickyNoteGrid.Children.Add(path12);
                    stickyNoteGrid.Children.Add(path13);
                    // Only the outline path reports size changes, so PathMargin follows that
                    // path's size.
                    path13.SizeChanged += Path_SizeChanged;
                    break;
                case StickyNoteIcon.Note:
                    var path14 = GetPath("M1 23V1H23V13L13 23H1Z", stickyNoteAnnotation.Icon, stickyNoteAnnotation.Opacity);
                    var path15 = GetPath("M13 23H1V1H23V13M13 23L23 13M13 23V13H23", stickyNoteAnnotation.Icon, stickyNoteAnnotation.Opacity);

                    path14.Fill = new SolidColorBrush(stickyNoteAnnotation.Color);
                    path15.Stroke = new SolidColorBrush(Colors.Black);
                    stickyNoteGrid.Children.Add(path14);
                    stickyNoteGrid.Children.Add(path15);
                    path15.SizeChanged += Path_SizeChanged;
                    break;
                case StickyNoteIcon.Help:
                    var path16 = GetPath("M23 12C23 18.0751 18.0751 23 12 23C5.92487 23 1 18.0751 1 12C1 5.92487 5.92487 1 12 1C18.0751 1 23 5.92487 23 12Z", stickyNoteAnnotation.Icon, stickyNoteAnnotation.Opacity);
                    var path17 = GetPath("M8.5 10C8.5 8.93913 8.86875 7.92172 9.52513 7.17157C10.1815 6.42143 11.0717 6 12 6C12.9283 6 13.8185 6.42143 14.4749 7.17157C15.1313 7.92172 15.5 8.5 15.5 9.5C15.5 12.5 12 11.7106 12 14V15M12 19V17M23 12C23 18.0751 18.0751 23 12 23C5.92487 23 1 18.0751 1 12C1 5.92487 5.92487 1 12 1C18.0751 1 23 5.92487 23 12Z", stickyNoteAnnotation.Icon, stickyNoteAnnotation.Opacity);

                    path16.Fill = new SolidColorBrush(stickyNoteAnnotation.Color);
                    path17.Stroke = new SolidColorBrush(Colors.Black);
                    stickyNoteGrid.Children.Add(path16);
                    stickyNoteGrid.Children.Add(path17);
                    path17.SizeChanged += Path_SizeChanged;
                    break;
                case StickyNoteIcon.Insert:
                    var path18 = GetPath("M22 23H2L12 2L22 23Z", stickyNoteAnnotation.Icon, stickyNoteAnnotation.Opacity);

                    path18.Fill = new SolidColorBrush(stickyNoteAnnotation.Color);
                    path18.Stroke = new SolidColorBrush(Colors.Black);
                    stickyNoteGrid.Children.Add(path18);
                    path18.SizeChanged += Path_SizeChanged;
                    break;
                case StickyNoteIcon.Key:
                    var path19 = GetPath("M7 1C3.68629 1 1 3.68629 1 7C1 9.22085 2.2066 11.1599 4 12.1973V21L7 22.5L9 21L8.5 19.5L9.5 18.5L8.5 16.5L10 15V12.1973C11.7934 11.1599 13 9.22085 13 7C13 3.68629 10.3137 1 7 1Z", stickyNoteAnnotation.Icon, stickyNoteAnnotation.Opacity);

                    path19.Fill = new SolidColorBrush(stickyNoteAnnotation.Color);
                    path19.Stroke = new SolidColorBrush(Colors.Black);
                    stickyNoteGrid.Children.Add(path19);
                    path19.SizeChanged += Path_SizeChanged;
                    break;
                case StickyNoteIcon.NewParagraph:
                    var path20 = GetPath("M22 14H2L12 2L22 14Z", stickyNoteAnnotation.Icon, stickyNoteAnnotation.Opacity);
                    var path21 = GetPath("M15 24V21M15 21V18H17.5C18.3284 18 19 18.6716 19 19.5C19 20.3284 18.3284 21 17.5 21H15ZM5 24V18M5 18V17M5 18L10 23M10 23V17M10 23V24M2 14H22L12 2L2 14Z", stickyNoteAnnotation.Icon, stickyNoteAnnotation.Opacity);

                    path20.Fill = new SolidColorBrush(stickyNoteAnnotation.Color);
                    path21.Stroke = new SolidColorBrush(Colors.Black);
                    // Pins the filled shape to the top of the grid cell, while the outline path
                    // keeps the grid's centering.
                    path20.VerticalOptions = LayoutOptions.Start;
                    stickyNoteGrid.Children.Add(path20);
                    stickyNoteGrid.Children.Add(path21);
                    path21.SizeChanged += Path_SizeChanged;
                    break;
                case StickyNoteIcon.Paragraph:
                    var path22 = GetPath("M11 14H7.5C3.91015 14 1 11.0899 1 7.5C1 3.91015 3.91015 1 7.5 1H11V14Z", stickyNoteAnnotation.Icon, stickyNoteAnnotation.Opacity);
                    var path23 = GetPath("M11 14H7.5C3.91015 14 1 11.0899 1 7.5C1 3.91015 3.91015 1 7.5 1H11M11 14V24M11 14V1M24 1H17M17 1V24M17 1H11", stickyNoteAnnotation.Icon, stickyNoteAnnotation.Opacity);

                    path22.Fill = new SolidColorBrush(stickyNoteAnnotation.Color);
                    path23.Stroke = new SolidColorBrush(Colors.Black);
                    // Pins the filled shape to the top-left of the grid cell instead of centering
                    // it.
                    path22.VerticalOptions = LayoutOptions.Start;
                    path22.HorizontalOptions = LayoutOptions.Start;
                    stickyNoteGrid.Children.Add(path22);
                    stickyNoteGrid.Children.Add(path23);
                    path23.SizeChanged += Path_SizeChanged;
                    break;
            }
            return stickyNoteGrid;
        }

        private void Path_SizeChanged(object? sender, EventArgs e)
        {
            // Runs only when the sender is a Path and the annotation is a StickyNoteAnnotation;
            // otherwise nothing changes.
            if (sender is Path path && Annotation is StickyNoteAnnotation stickyNote)
            {
                // The offset is half the spare space on each axis, so a 30×30 view holding a 24×24
                // path gives PathMargin (3, 3).
                stickyNote.PathMargin = new Point((Width - path.Width) / 2, (Height - path.Height) / 2);
            }
        }

        private Path GetPath(string pathData, StickyNoteIcon icon, double opacity)
        {
            Path path = new Path();

            // Parses the path markup string into geometry. A result that is not a Geometry leaves
            // Data null.
            object? convertedPathData = new PathGeometryConverter().ConvertFromString(pathData);
            path.Data = convertedPathData as Geometry ?? null!;
            // Each path carries the annotation opacity at the moment it is built.
            path.Opacity = opacity;

            return path;
        }
        #endregion Private Members

    }
}
