/*
 * Effect that PageTraverser attaches to tappable views: when MAUI attaches it, it picks the
 * Android view to use, keeps it in TargetView and registers a touch delegate on it through
 * XamarinAddAlsatoTouchDelegate; the tap handler later replays touches through that delegate.
 */
using Android.Views;
using Sdk.Alsato.IO.Sdk.Xamarin;
using Microsoft.Maui.Controls.Platform;

namespace Sdk.Alsato.IO;

public class AlsatoPlatformEffect : PlatformEffect
{
    private string view;
  
    public AlsatoPlatformEffect()
    {
        
    }
    
    internal View TargetView { get; private set; }

    internal AlsatoPlatformEffect(string view)
    {
        this.view = view;
    }

    protected override void OnAttached()
    {
        // Control is preferred only when the effect was built with a view name, as PageTraverser
        // does; the public constructor leaves it null, so Container is used.
        if (Control != null && view != null)
        {
            TargetView = Control;
        }
        else if (Container != null)
        {
            TargetView = Container;
        }
        else
        {
            return;
        }
        XamarinAddAlsatoTouchDelegate.AddAlsatoDelegate(TargetView);
    }

    protected override void OnDetached()
    {

    }
}
