/*
 * Android application class that starts App Center analytics and crash reporting, initializes
 * Xamarin.Essentials and the sync interface, then ensures the MvvmCross setup singleton is
 * initialized. It also serves as lifecycle owner and gives WorkManager its configuration.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using AndroidX.Lifecycle;
using AndroidX.Work;
using FieldViewMobile.Droid.Bootstraps;
using Java.Util.Concurrent;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using MvvmCross.Platforms.Android.Core;
using MvvmCross.Platforms.Android.Views;
using System;
using Xamarin.Essentials;

namespace com.obratra.fieldview
{
    [Application(Theme = "@style/Maui.MainTheme",
                 RoundIcon = "@mipmap/fv_launcher_round",
                 SupportsRtl = true,
                 HardwareAccelerated = true,
                  AllowBackup = true)]
    public class Application : MvxAndroidApplication<Setup, App>, ILifecycleOwner, AndroidX.Work.Configuration.IProvider
    {
        /// <summary>
        /// The same key is passed to both AppCenter.Start and P2D2SyncInterface.ConfigureApp.
        /// </summary>
        public static string HockeyAppApiKey = "YOUR_APPCENTER_APP_SECRET";

        public Application()
        {
        }

        /// <summary>
        /// Constructor the Android runtime uses to wrap an existing Java-side instance.
        /// </summary>
        public Application(IntPtr ptr, JniHandleOwnership transfer)
            : base(ptr, transfer)
        {
        }

        public override void OnCreate()
        {
            base.OnCreate();
            // Started before the later setup steps, so Crashes is active if they fail.
            AppCenter.Start(HockeyAppApiKey, typeof(Analytics), typeof(Crashes));

            Platform.Init(this);
            P2D2SyncInterface.ConfigureApp(this, HockeyAppApiKey);

            MvxAndroidSetupSingleton.EnsureSingletonAvailable(this.ApplicationContext).EnsureInitialized();
        }

        /// <summary>
        /// Delegates to the process-wide lifecycle, reflecting foreground/background state of the
        /// whole process.
        /// </summary>
        public AndroidX.Lifecycle.Lifecycle Lifecycle => ProcessLifecycleOwner.Get().Lifecycle;

        /// <summary>
        /// Each read builds a fresh configuration whose single-thread executor runs queued work one
        /// item at a time.
        /// </summary>
        public AndroidX.Work.Configuration WorkManagerConfiguration => new AndroidX.Work.Configuration.Builder()
            .SetExecutor(Executors.NewSingleThreadExecutor())
            .Build();
    }
}
