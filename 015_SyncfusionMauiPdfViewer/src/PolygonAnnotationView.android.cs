/*
 * Polygon variant of the shape view; it always draws as ShapeType.Polygon, and the shared
 * constructor loads its scaled points.
 */
using Syncfusion.Maui.Core;
using Microsoft.Maui.Graphics;
using Syncfusion.Maui.Core.Annotations;


namespace Syncfusion.Maui.PdfViewer
{
    internal class PolygonAnnotationView:ShapeAnnotationView
    {
        internal PolygonAnnotationView(PolygonAnnotation polygonAnnotation, AnnotationSettings annotationSettings) : base(polygonAnnotation, Core.Annotations.ShapeType.Polygon, annotationSettings)
        {
        }
    }
}
