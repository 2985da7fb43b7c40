/*
 * Registers the Android implementations of the sync client's services in DiContainer.
 * Registrations given an instance are built while DeclareDependencies runs. Lambda registrations
 * defer construction until the service is resolved. Several services are bridged from MvvmCross
 * (Mvx) or the shared container. Some of these are resolved at registration time, so those
 * containers must already hold them. InjectIfRequired is the guarded entry point: it performs the
 * injection once and then seals the container.
 */
using BRANELOR.Framework;
using BRANELOR.Sync.Client;
using FieldView.Sync;
using FieldViewSync.Client;
using FieldViewSync.Client.Step;
using FieldViewSync.Io;
using FieldViewSync.Net;
using FieldViewSync.Security;
using FieldViewSync.Utils;
using FieldView;
using BRANELOR.Data;
using MvvmCross;
using IDirectory = FieldViewSync.Io.IDirectory;
using IFile = FieldViewSync.Io.IFile;
using IPath = FieldViewSync.Io.IPath;
using FieldViewSync.Client.Core;
using FieldViewSync.Dependencies;

namespace FieldViewSync.Dependencies
{
    public class AndroidClientInjectDependencies : ClientInjectDependencies
    {
        /// <summary>
        /// The lock is static, so concurrent callers on any instance serialize on it. Without it,
        /// two threads could both see the container unsealed and inject twice.
        /// </summary>
        private static object _injectLock = new object();

        protected override InjectDependencies DeclareDependencies()
        {
            DiContainer.Register<IDirectory>(Directory.Use(new SystemIoDirectory()));
            DiContainer.Register<IFile>(File.Use(new SystemIoFile()));
            DiContainer.Register<IFileStream>(FileStream.Use(new SystemIoFileStream()));
            DiContainer.Register<IPath>(Path.Use(new SystemIoPath()));

            DiContainer.Register<IReflectionUtils>(new CommonReflectionUtils());
            DiContainer.Register<IFolderStructure>(new AndroidFolderStructure());
            // Each resolve of IPlatform goes through CreatePlatform, which returns a new
            // AndroidPlatform.
            DiContainer.Register<IPlatform>(o => CreatePlatform());
            // Mvx.Resolve runs now rather than at resolve time, so MvvmCross must have this
            // service registered before injection.
            DiContainer.Register<FieldViewMobile.Shared.Services.Interfaces.ISharedTelemetryService>(
                Mvx.Resolve<FieldViewMobile.Shared.Services.Interfaces.ISharedTelemetryService>());
            DiContainer.Register<FieldViewSync.Client.Core.Interfaces.ISyncSettingsParser>(
                Mvx.Resolve<FieldViewSync.Client.Core.Interfaces.ISyncSettingsParser>());
            DiContainer.Register<IFieldViewSettingsContainer>(
                FieldViewMobile.Shared.SharedContainer.Container.Resolve<IFieldViewSettingsContainer>());
            // The lambda reads the settings from the registered container at resolve time, so it
            // picks up whatever FieldViewSettings that container currently holds.
            DiContainer.Register<IFieldViewSettings>(o => DiContainer.Resolve<IFieldViewSettingsContainer>().FieldViewSettings);
            DiContainer.Register<ISyncSession>(new SyncSession());
            DiContainer.Register<RPCClient>(o =>
            {
                return new RpcClientWebApi();
            });
            
            DiContainer.Register<IProgressCallback>(new ProgressCallback());
            DiContainer.Register<ISyncManager>(new SyncManager());

            DiContainer.Register<ICryptography>(new BRANELOR.Framework.Cryptography());
            DiContainer.Register<ILargeFileOutputStream>(o => new JavaIoLargeFileOutputStream());
            DiContainer.Register<IGeneralDownloadFileTransferHttp>(o => new GeneralDownloadFileTransferHttp());
            DiContainer.Register<IRefDbDownloadFileTransferHttp>(o => new RefDbDownloadFileTransferHttp());
            DiContainer.Register<IUploadFileTransferHttp>(o => new UploadFileTransferHttp());
            // The connection string is computed at resolve time from the registered platform and
            // the database path in the folder structure, so those two services must be resolvable
            // first. DataAdjusterSyncStep disposes the connection it resolves.
            DiContainer.Register<IDeviceDBConnection>(o =>
                new DBConnectionSQLite(DiContainer.Resolve<IPlatform>().GetDeviceDatabaseConnectionString(DiContainer.Resolve<IFolderStructure>().GetObretiaDatabasePath())));
            DiContainer.Register<IDeviceInfo>(o => new AndroidDeviceInfo());
            DiContainer.Register<IFetchDbEngine>(o => new FieldView.DbEngineLite());
            DiContainer.Register<IFileFlow>(new FileFlow());
            DiContainer.Register<IServerJob>(o => new ServerJob());
            DiContainer.Register<IExceptionHandler>(new Win32ExceptionHandler());

            DiContainer.Register<FieldViewSync.Core.ISyncLog>(new FieldViewSync.Core.ClientSyncLog());
            // The cache gets its platform value from its own AndroidPlatform built by
            // CreatePlatform, not from the IPlatform registration.
            DiContainer.Register<IKillSwitchCache>(
                new KillSwitchCache(CreatePlatform().GetPlatform()));

            // This runs inside DeclareDependencies, so the sync-step registrations are part of the
            // same injection pass before the container is sealed.
            SetupSyncStepDependencyInjection();

            // Register Mvvm CrossHttpClient
            DiContainer.Register<IHttpClient>(o => Mvx.Resolve<IHttpClient>());
            DiContainer.Register<ITlsEnforcement>(new XamarinTlsEnforcement());
            DiContainer.Register<IHttpRequestMessageFactory>(new XamarinHttpRequestMessageFactory());
            DiContainer.Register<IFileDownloaderFactory>(new FileDownloaderFactory());
            DiContainer.Register<IMobileApiService>(new MobileApiService());
            return this;
        }

        private static AndroidPlatform CreatePlatform()
        {
            return new AndroidPlatform();
        }

        protected override void SetupSyncStepDependencyInjection()
        {
            // The base registrations run first. The Android registrations below come after them
            // for the same step interfaces, including a step that skips the upgrade.
            base.SetupSyncStepDependencyInjection();
            DiContainer.Register<ICheckConnectionSyncStep>(o => new AndroidCheckConnectionSyncStep());
            DiContainer.Register<IUpgradeSyncStep>(o => new SkipUpgradeSyncStep());
            DiContainer.Register<ICheckAppVersionSyncStep>(o => new AndroidAppVersionCheckSyncStep());
            DiContainer.Register<IReplaceDatabaseSyncStep>(o => new AndroidReplaceDatabaseSyncStep());
            DiContainer.Register<IDownloadProgressAccumulator>(o => new DownloadProgressAccumulator());
        }

        private static bool IsProxySet(System.Net.Http.HttpClientHandler handler)
        {
            return handler.Proxy != null;
        }

        public void InjectIfRequired()
        {
            lock (_injectLock)
            {
                if (!DiContainer.IsSealed)
                {
                    // Inject followed by Seal happens only while the container is unsealed, so
                    // later calls do nothing.
                    Inject().Seal();
                }
            }
        }
    }
}
