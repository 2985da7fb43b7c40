/*
 * Polyline variant of the shape view; it always draws as ShapeType.Polyline, and the shared
 * constructor loads its scaled vertices.
 */
using Syncfusion.Maui.Core;
using Microsoft.Maui.Graphics;
using Syncfusion.Maui.Core.Annotations;


namespace Syncfusion.Maui.PdfViewer
{
    internal class PolylineAnnotationView : ShapeAnnotationView
    {
        internal PolylineAnnotationView(PolylineAnnotation polyLineAnnotation, AnnotationSettings annotationSettings) : base(polyLineAnnotation, Core.Annotations.ShapeType.Polyline, annotationSettings)
        {
        }
    }
}
