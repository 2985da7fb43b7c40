/*
 * Registers the Android implementations of shared service interfaces with the MvvmCross IoC
 * container when MvvmCross initializes the application. It then sets up the shared container and
 * the sync library's client dependencies. base.Initialize runs first, and the sync injection runs
 * last, after the shared container exists. All services except the HTTP client are registered as
 * single instances created here.
 */
using FieldViewMobile.Droid.MvxServices;
using FieldViewMobile.Shared;
using FieldViewMobile.Shared.Interfaces;
using FieldViewMobile.Shared.Services.Implementations;
using FieldViewMobile.Shared.Services.Interfaces;
using FieldViewSync.Client.Core.Interfaces;
using FieldViewSync.Dependencies;
using FieldViewSync.Net;
using Mvx = MvvmCross.Mvx;
using MvxApplication = MvvmCross.ViewModels.MvxApplication;

namespace FieldViewMobile.Droid.Bootstraps
{
    public class App : MvxApplication
    {
        public override void Initialize()
        {
            base.Initialize();

            Mvx.RegisterSingleton<ISessionService>(new FieldViewMobile.Droid.MvxServices.SessionService());
            Mvx.RegisterSingleton<IFieldViewFolderStructure>(new FieldViewFolderStructure());
            Mvx.RegisterSingleton<IDatabaseTelemetryService>(new DatabaseTelemetryService());
            Mvx.RegisterSingleton<FieldViewMobile.Shared.PDF.Interfaces.IGeneratePdf>(new AndroidPdfGeneration());
            // Registered as a type rather than an instance, so MvvmCross builds a new
            // AndroidHttpClient each time IHttpClient is resolved.
            Mvx.RegisterType<IHttpClient, AndroidHttpClient>();
            Mvx.RegisterSingleton<IPlatformOvernightSyncService>(new AndroidPlatformOvernightSyncService());
            Mvx.RegisterSingleton<ISyncSettingsParser>(new AndroidSyncSettingsParser());
            Mvx.RegisterSingleton<ISharedTelemetryService>(new SharedTelemetryService());
            Mvx.RegisterSingleton<ISettingsService>(new SettingsService());
            Mvx.RegisterSingleton<IShareService>(new ShareService());

            SharedContainer.Setup(new SharedContainerService());

            // FieldViewSync
            new AndroidClientInjectDependencies().InjectIfRequired();
        }
    }
}
