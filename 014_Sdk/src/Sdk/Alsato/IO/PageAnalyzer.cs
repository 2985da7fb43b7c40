/*
 * Null-safe wrapper over the Page.GetCurrentContentPage extension: a null page gives null.
 */
using Microsoft.Maui.Controls;

namespace Sdk.Alsato.IO;

static class PageAnalyzer
{
    internal static TemplatedPage GetCurrentContentPage(Page page)
    {
        if (page == null)
        {
            return null; 
        }
        
        return page.GetCurrentContentPage();
    }
}
