/*
 * Declares a handler that inherits SkiaSharp's MAUI canvas view handler unchanged.
 */
namespace Brimeto.Modus.Components.Handlers
{
    internal class SpinnerHandler : SkiaSharp.Views.Maui.Handlers.SKCanvasViewHandler
    {
        public SpinnerHandler()
        {
        }
    }
}
