/*
 * Line variant of the shape view; the caller chooses the ShapeType, and the shared constructor
 * copies the line's four point values.
 */
using Syncfusion.Maui.Core;
using Microsoft.Maui.Graphics;
using Syncfusion.Maui.Core.Annotations;


namespace Syncfusion.Maui.PdfViewer
{
    internal class LineAnnotationView:ShapeAnnotationView
    {
        internal LineAnnotationView(LineAnnotation lineAnnotation, Core.Annotations.ShapeType shapeType, AnnotationSettings annotationSettings) : base(lineAnnotation, shapeType,annotationSettings)
        {
        }
    }
}
