/*
 * Finds the page the MAUI app currently shows and walks its views so tappable ones get hooked.
 * GetCurrentContent resolves the main page through PageExtensions; for a Shell it first walks the
 * flyout content, footer and header, which lie outside the current page. PageChanged walks the
 * result only when it is a ContentPage, and XamarinGetScreenId turns it into the page's full type
 * name. One PageTraverser is shared by all calls, and because XamarinGetScreenId also goes through
 * GetCurrentContent, reading the screen id also walks a Shell's flyout.
 */
using Android.Runtime;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Sdk.Alsato.IO.Additions.internals.thirdPartyLibs;

namespace Sdk.Alsato.IO;

public class AlsatoXamarinInternal
{
    private const string FlyoutContentViewFieldName = "_flyoutContentView";
    PageTraverser pageTraverser = new PageTraverser();

    public AlsatoXamarinInternal()
    {
    }
    
    internal Microsoft.Maui.Controls.TemplatedPage GetCurrentContent()
    {
        try
        {
            var app = Microsoft.Maui.Controls.Application.Current;
            if(app == null)
            {
                AlsatoLogger.Error("Application.Current == null");
                return null;
            }
                
            var main = app.MainPage;
            if(main == null)
                return null;
            
            if (main is Shell shell)
            {
                // Reads Shell's non-public _flyoutContentView field by reflection; if the field is
                // absent, GetValue is called on null and the exception is caught below, so the
                // whole lookup returns null.
                var flyoutContent = typeof(Microsoft.Maui.Controls.Shell).GetField(FlyoutContentViewFieldName,
                    global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.NonPublic).GetValue(shell);
                if (flyoutContent != null)
                {
                    if (flyoutContent as View is { } view && view is not null)
                    {
                        pageTraverser.Traverse(view);
                    }
                }

                if (shell.FlyoutFooter is View flyoutFooter)
                {
                    pageTraverser.Traverse(flyoutFooter);
                }
                
                if (shell.FlyoutHeader is View flyoutHeader)
                {
                    pageTraverser.Traverse(flyoutHeader);
                }
            }
            
            return main.GetCurrentContentPage();
        }
        catch(System.Exception e)
        {
            AlsatoLogger.Warn("GetCurrentContent", e);
            return null;
        }
    }
    
    internal void PageChanged()
    {
        var page = GetCurrentContent();
        if(page == null)
            return;
        
        if (page is Microsoft.Maui.Controls.ContentPage currentPage)
        {
            pageTraverser.Traverse(currentPage);
        }
        else
        {
            AlsatoLogger.Info("Current page is not ContentPage, It is not supported. Page ID: " + page?.GetType());
        }
    }

    internal string XamarinGetScreenId()
    {
        var contentPage = GetCurrentContent();
        if (contentPage == null)
        {
            return "";
        }
        
        // Full type name, e.g. a page of class Shop.CartPage gives "Shop.CartPage"; a missing page
        // gives an empty string above.
        return contentPage.GetType().ToString();
    }
}
