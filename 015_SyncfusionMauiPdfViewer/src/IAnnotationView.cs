/*
 * Contract for a view bound to an Annotation that can set its automation id.
 */
namespace Syncfusion.Maui.PdfViewer
{
    internal interface IAnnotationView
    {
        Annotation Annotation { get; set; }
        void SetAutomationId();
    }
}
