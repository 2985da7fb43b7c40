/*
 * Rectangle variant of the shape view: it passes the square annotation to the shared shape view as
 * ShapeType.Rectangle, and no point list is set for it.
 */
using Syncfusion.Maui.Core;
using Microsoft.Maui.Graphics;
using Syncfusion.Maui.Core.Annotations;


namespace Syncfusion.Maui.PdfViewer
{
    internal class SquareAnnotationView : ShapeAnnotationView
    {
        /// <summary>
        /// Initialize SquareAnnotation class
        /// </summary>
        internal SquareAnnotationView(SquareAnnotation squareAnnotation, AnnotationSettings annotationSettings) : base(squareAnnotation, ShapeType.Rectangle, annotationSettings)
        {
        }
    }
}
