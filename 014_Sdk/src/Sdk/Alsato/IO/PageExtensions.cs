/*
 * Resolves which content page is on screen by unwrapping page containers recursively. The public
 * method dispatches on runtime type; each branch calls a private overload picked by the pattern
 * variable's static type, so it does not loop back into itself. NavigationPage prefers its modal
 * top, then navigation top, then root; TabbedPage follows the selected tab; FlyoutPage gives the
 * open flyout pane or else its Detail; Shell picks among its modal top, navigation top and current
 * page. Unknown page types give null.
 */
using System.Linq;
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace Sdk.Alsato.IO;

static class PageExtensions
{
    internal static TemplatedPage GetCurrentContentPage(this Microsoft.Maui.Controls.Page page)
    {
        if (page is NavigationPage navigation)
        {
            return navigation.GetCurrentContentPage();
        }

        if (page is TabbedPage tabbed)
        {
            return tabbed.GetCurrentContentPage();
        }

        if (page is FlyoutPage flyout)
        {
            return flyout.GetCurrentContentPage();
        }

        if (page is ContentPage contentPage)
        {
            return contentPage.GetCurrentContentPage();
        }

        if (page is TemplatedPage templatedPage)
        {
            return templatedPage.GetCurrentContentPage();
        }

        if (page is Shell shell)
        {
            return shell.GetCurrentContentPage();
        }

        return null;
    }

    private static ContentPage GetCurrentContentPage(this NavigationPage navigation)
    {
        TemplatedPage modalStackPage = null;
        TemplatedPage mainStackPage = null;

        // Each stack top is resolved through the public dispatcher first, so a NavigationPage
        // pushed modally is unwrapped to its own top page.
        Microsoft.Maui.Controls.Page lastModalPage = navigation.Navigation.ModalStack.LastOrDefault();
        Microsoft.Maui.Controls.Page lastMainPage = navigation.Navigation.NavigationStack.LastOrDefault();

        if (lastModalPage != null)
        {
            modalStackPage = GetCurrentContentPage(lastModalPage);
        }

        if (lastMainPage != null)
        {
            mainStackPage = GetCurrentContentPage(lastMainPage);
        }

        var rootPage = GetCurrentContentPage(navigation.RootPage);
        // E.g. a modal stack [Login] and navigation stack [Home, Details], all ContentPages, give
        // Login; with an empty modal stack they give Details.
        return GetCurrentContentPage(mainStackPage, modalStackPage, rootPage);
    }

    /// <summary>
    /// Picks the first candidate that is a ContentPage in the order modal, main, root; a candidate
    /// that resolved to some other TemplatedPage is passed over.
    /// </summary>
    private static ContentPage GetCurrentContentPage(TemplatedPage mainStack, TemplatedPage modalStack, TemplatedPage rootPage)
    {
        if (modalStack != null && modalStack is ContentPage modalStackContentPage)
        {
            return modalStackContentPage;
        }

        if (mainStack != null && mainStack is ContentPage mainStackContentPage)
        {
            return mainStackContentPage;
        }

        if (rootPage != null && rootPage is ContentPage rootContentPage)
        {
            return rootContentPage;
        }

        return null;
    }

    /// <summary>
    /// Same order as above but for unresolved Page values, as Shell passes them: a stack top that
    /// is itself a container rather than a ContentPage is skipped, not unwrapped.
    /// </summary>
    private static Microsoft.Maui.Controls.Page GetCurrentContentPage(Microsoft.Maui.Controls.Page mainStack, Microsoft.Maui.Controls.Page modalStack, Microsoft.Maui.Controls.Page rootPage)
    {
        if (modalStack != null && modalStack is ContentPage modalStackContentPage)
        {
            return modalStackContentPage;
        }

        if (mainStack != null && mainStack is ContentPage mainStackContentPage)
        {
            return mainStackContentPage;
        }

        if (rootPage != null && rootPage is ContentPage rootContentPage)
        {
            return rootContentPage;
        }

        return null;
    }

    private static Microsoft.Maui.Controls.TemplatedPage GetCurrentContentPage(this FlyoutPage flyout)
    {
        // While the flyout is open its pane is returned as is, without unwrapping; a pane that is
        // not a TemplatedPage gives null.
        if (flyout.IsPresented)
        {
            return flyout.Flyout as TemplatedPage;
        }
        
        if (flyout.Detail == null)
        {
            return null;
        }

        return flyout.Detail.GetCurrentContentPage();
    }
    
    private static ContentPage GetCurrentContentPage(this TabbedPage tabbed)
    {
        // The selected tab is resolved through its own container, such as a NavigationPage.
        return tabbed.CurrentPage?.GetCurrentContentPage() as ContentPage;
    }

    private static TemplatedPage GetCurrentContentPage(this Shell shell)
    {
        Microsoft.Maui.Controls.Page modalStackPage = null;
        Microsoft.Maui.Controls.Page mainStackPage = null;
        var shellPage = shell.CurrentPage;
        var navigation = shell.Navigation;
        
        if(navigation != null)
        {
            mainStackPage = shell.Navigation.NavigationStack.LastOrDefault();
            modalStackPage = shell.Navigation.ModalStack.LastOrDefault();
        }
        
        // shell.CurrentPage serves as the last fallback after the modal and navigation tops.
        if (GetCurrentContentPage(mainStackPage, modalStackPage, shellPage) is ContentPage rootContentPage)
        {
            return rootContentPage;
        }
        return null;
    }

    /// <summary>
    /// These two overloads end the recursion by returning the page itself.
    /// </summary>
    private static TemplatedPage GetCurrentContentPage(this Microsoft.Maui.Controls.TemplatedPage templatedPage)
    {
        return templatedPage;
    }

    private static Microsoft.Maui.Controls.ContentPage GetCurrentContentPage(this Microsoft.Maui.Controls.ContentPage contentPage)
    {
        return contentPage;
    }
}
