/*
 * Runs the Android process startup sequence in OnCreate: crash and analytics reporting, a one-time
 * data migration when one is required, MAUI platform init, sync configuration, MvvmCross setup,
 * then the Alsato SDK. The class also gives lifecycle observers the process-wide lifecycle and
 * gives WorkManager a single-threaded executor.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Runtime;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using Sdk.Alsato.IO;
using Com.Obratra.Fieldview.Util.Telemetry;
using FieldViewMobile.Droid.Utils;

namespace com.obratra.fieldview;

[Application]
public class Application : Microsoft.Maui.MauiApplication, AndroidX.Lifecycle.ILifecycleOwner, AndroidX.Work.Configuration.IProvider
{
    public static string HockeyAppApiKey = "YOUR_APPCENTER_APP_SECRET";
    private const string AlsatoApiKey = "YOUR_ALSATO_API_KEY";

    protected override global::Microsoft.Maui.Hosting.MauiApp CreateMauiApp() => global::FieldViewMobile.Maui.MauiProgram.CreateMauiApp();

    /// <summary>
    /// Android creates the managed instance through this JNI handle constructor.
    /// </summary>
    public Application(IntPtr ptr, global::Android.Runtime.JniHandleOwnership transfer)
        : base(ptr, transfer)
    {
    }

    public override void OnCreate()
    {
        base.OnCreate();
        
        // Started right after base setup, so the Crashes module is active for the later startup
        // steps.
        AppCenter.Start(HockeyAppApiKey,
            typeof(Analytics),
            typeof(Crashes));

        #region Simple Migration

        if (SimpleMigrationUtil.Instance.SimpleMigrationRequired)
        {
            var success = SimpleMigrationUtil.Instance.DoSimpleMigration();
            // Records either "SimpleMigration.Success" or "SimpleMigration.Failed".
            TelemetryHelper.TrackEvent("SimpleMigration." + (success ? "Success" : "Failed"));
        }

        #endregion

        global::Microsoft.Maui.ApplicationModel.Platform.Init(this);

        FieldViewMobile.Droid.Bootstraps.P2D2SyncInterface.ConfigureApp(this, HockeyAppApiKey);

        MvvmCross.Platforms.Android.Core.MvxAndroidSetupSingleton.EnsureSingletonAvailable(this.ApplicationContext).EnsureInitialized();

        var options = new Dictionary<string, Java.Lang.Object>();
        // The bool true converts implicitly to a Java.Lang.Object for the Java-side options map.
        options.Add("shouldIgnoreDynamicElementsDuringScan", true);
        
        var alsatoOptions = new Alsato.AlsatoOptions.Builder().SetAdditionalOptions(options).Build();
        Alsato.Setup(this, AlsatoApiKey, alsatoOptions, null);
    }

    public AndroidX.Lifecycle.Lifecycle Lifecycle
    {
        get
        {
            // Returns the whole process's lifecycle, not any single activity's.
            return AndroidX.Lifecycle.ProcessLifecycleOwner.Get().Lifecycle;
        }
    }

    /// <summary>
    /// Each read builds a new configuration with its own single-thread executor, so scheduled work
    /// runs one task at a time.
    /// </summary>
    public AndroidX.Work.Configuration WorkManagerConfiguration => new AndroidX.Work.Configuration.Builder().SetExecutor(Java.Util.Concurrent.Executors.NewSingleThreadExecutor()).Build();
}
