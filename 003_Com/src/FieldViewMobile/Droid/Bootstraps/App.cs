/*
 * Sets up the app's dependency container at startup. After the base initialization, PDF licensing
 * is registered and then the shared services are registered with MvvmCross. Most are single
 * instances created here; two are registered as types. The shared container and client dependency
 * injection come last, after every registration.
 */
using Android.Runtime;
using FieldViewMobile.Droid.MvxServices;
using FieldViewMobile.Shared;
using FieldViewMobile.Shared.Interfaces;
using FieldViewMobile.Shared.PDF;
using FieldViewMobile.Shared.PDF.Interfaces;
using FieldViewMobile.Shared.Services.Implementations;
using FieldViewMobile.Shared.Services.Interfaces;
using FieldViewSync.Client.Core.Interfaces;
using FieldViewSync.Dependencies;
using FieldViewSync.Net;
using MvvmCross;
using MvvmCross.ViewModels;

namespace FieldViewMobile.Droid.Bootstraps
{
    public class App : MvxApplication
    {
        public override void Initialize()
        {
            base.Initialize();

            PdfGeneration.RegisterSyncfusionLicense();
            Mvx.RegisterSingleton<ISessionService>(new SessionService());
            Mvx.RegisterSingleton<IFieldViewFolderStructure>(new FieldViewFolderStructure());
            Mvx.RegisterSingleton<IDatabaseTelemetryService>(new DatabaseTelemetryService());
            Mvx.RegisterSingleton<IGeneratePdf>(new AndroidPdfGeneration());

            // Register some services to make Overnight Sync (AKA "Background Sync") work
            Mvx.RegisterType<IHttpClient, AndroidHttpClient>();
            // IHttpClient and IDeviceInfo are registered as types rather than instances, so each
            // resolve builds a new Android implementation instead of sharing one object.
            Mvx.RegisterType<FieldViewSync.Client.IDeviceInfo, AndroidDeviceInfo>();
            Mvx.RegisterSingleton<IPlatformOvernightSyncService>(new AndroidPlatformOvernightSyncService());
            Mvx.RegisterSingleton<ISyncSettingsParser>(new AndroidSyncSettingsParser());
            Mvx.RegisterSingleton<ISharedTelemetryService>(new SharedTelemetryService());
            Mvx.RegisterSingleton<ISettingsService>(new SettingsService());

            Mvx.RegisterSingleton<IShareService>(new ShareService());

            SharedContainer.Setup(new SharedContainerService());

            // Runs after every registration above, so anything it resolves from the container is
            // already present.
            new AndroidClientInjectDependencies().InjectIfRequired();
        }
    }
}
