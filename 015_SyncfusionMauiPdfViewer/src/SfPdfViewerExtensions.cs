/*
 * Applies screen-reader semantics (description, hint, heading level) to a MAUI view and returns
 * the same view so calls can be chained.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace Syncfusion.Maui.PdfViewer
{
    /// <summary>    
    /// Represents the extensions methods for SfPdfViewer.
    /// </summary>
    internal static class SfPdfViewerExtensions
    {
        internal static View SetAccessibility(this View view, string description = "", string hint = "", SemanticHeadingLevel headingLevel = SemanticHeadingLevel.None)
        {
            // An explicit description takes priority; otherwise an IText view falls back to its
            // own Text, and other views keep their current description.
            if (!string.IsNullOrEmpty(description))
                SemanticProperties.SetDescription(view, description);
            else if (view is IText text)
                SemanticProperties.SetDescription(view, text.Text);
            if (!string.IsNullOrEmpty(hint))
                SemanticProperties.SetHint(view, hint);
            // With None, no heading level is set, so any existing value stays.
            if (headingLevel != SemanticHeadingLevel.None)
                SemanticProperties.SetHeadingLevel(view, headingLevel);
            return view;
        }
    }
}
