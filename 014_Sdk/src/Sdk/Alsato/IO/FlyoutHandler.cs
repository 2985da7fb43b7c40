/*
 * Turns the main page's flyout state into open or closed calls on the native drawer listener:
 * FlyoutPage uses IsPresented, Shell uses FlyoutIsPresented, and any other page, or a null one,
 * reports closed. AlsatoXamarin calls it on every layout change, so the listener hears the current
 * state each time, not only when it changes.
 */
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Sdk.Alsato.IO.Sdk.Xamarin;

namespace Sdk.Alsato.IO;

class FlyoutHandler
{
    private XamarinFlyoutPageListener flyoutPageListener;
    
    internal FlyoutHandler(XamarinFlyoutPageListener listener)
    {
        this.flyoutPageListener = listener;
    }

    internal void HandleFlyout(Page mainPage)
    {
        // The pattern variables have static types FlyoutPage and Shell, so these calls bind to the
        // private overloads below, not back to this method.
        if (mainPage is FlyoutPage flyoutPage)
        {
            HandleFlyout(flyoutPage);
            return;
        }

        if (mainPage is Shell shellPage)
        {
            HandleFlyout(shellPage);
            return;
        }

        flyoutPageListener?.OnDrawerClosed();
    }
    private void HandleFlyout(FlyoutPage flyoutPage)
    {
        if (flyoutPage == null) return;

        if (flyoutPage.IsPresented)
        {
            OpenFlyout();
        }
        else
        {
            CloseFlyout();
        }
    }

    private void HandleFlyout(Shell shellPage)
    {
        if (shellPage == null)
            return;
        
        if (shellPage.FlyoutIsPresented)
        {
            OpenFlyout();
        }
        else
        {
            CloseFlyout();
        }
    }

    private void OpenFlyout()
    {
        flyoutPageListener?.OnDrawerOpen();
    }

    private void CloseFlyout()
    {
        flyoutPageListener?.OnDrawerClosed();
    }
}
