/*
 * Holds a context menu entry's name and icon string, set by the constructor and left publicly
 * writable afterward.
 */
namespace Syncfusion.Maui.PdfViewer
{
    internal class ContextMenuItem
    {
        public ContextMenuItem(string name, string icon) 
        { 
            Name = name;
            Icon = icon;
        }

        public string Name { get; set; }

        public string Icon { get; set; }
    }
}
