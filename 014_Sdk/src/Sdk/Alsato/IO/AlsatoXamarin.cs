/*
 * Java-side bridge the native SDK calls back into, handed to the native builder by
 * AlsatoOptions.Builder.Build. On each layout change it re-walks the current page so newly shown
 * tappable views get hooked and, once a listener is registered, reports whether the flyout is
 * open; ScreenId delegates to the shared AlsatoXamarinInternal.
 */
using System;
using Android.Runtime;
using Org.Json;
using Sdk.Alsato.IO.Sdk.Xamarin;
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace Sdk.Alsato.IO;

public class AlsatoXamarin : Java.Lang.Object, IXamarinBridge
{
    private AlsatoXamarinInternal alsatoXamarinInternal;
    private FlyoutHandler flyoutHandler;
    
    public AlsatoXamarin(AlsatoXamarinInternal alsatoXamarinInternal)
    {
        this.alsatoXamarinInternal = alsatoXamarinInternal;
    }

    public void OnLayoutChanged()
    {
        // Any exception, including one from a null Application.Current, is logged and swallowed so
        // it never reaches the native caller.
        try
        {
            alsatoXamarinInternal.PageChanged();
            var mainPage = Microsoft.Maui.Controls.Application.Current.MainPage;
            // Does nothing until AddFlyoutListener has run.
            flyoutHandler?.HandleFlyout(mainPage);
        }
        catch(System.Exception e)
        {
            AlsatoLogger.Warn("OnLayoutChanged failed", e);
        }
    }

    public void AddFlyoutListener(XamarinFlyoutPageListener listener)
    {
        // Only the first listener is kept; later calls leave the existing handler in place.
        flyoutHandler ??= new FlyoutHandler(listener);
    }

    public string ScreenId
    {
        get
        {
            return alsatoXamarinInternal.XamarinGetScreenId();
        }
    }

    bool IXamarinBridge.IsFlyoutPage => false;
}
