/*
 * Makes MvvmCross Android startup create App, whose Initialize registers the platform services.
 */
using Android.Content;
using MvvmCross.Platforms.Android.Core;
using MvvmCross.ViewModels;

namespace FieldViewMobile.Droid.Bootstraps
{
    public class Setup : MvxAndroidSetup<App>
    {
        protected override IMvxApplication CreateApp()
        {
            return new App();
        }
    }
}
