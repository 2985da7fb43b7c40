/*
 * Contract for a change that can be undone and redone with two parameterless calls.
 */
using Syncfusion.Maui.PdfViewer.Annotations;

namespace Syncfusion.Maui.PdfViewer
{
    internal interface IChangeCommand
    {
        void Redo();
        void Undo();
    }
}
