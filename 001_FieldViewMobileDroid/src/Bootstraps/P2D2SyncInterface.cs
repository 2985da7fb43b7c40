/*
 * Implements the P2D2Sync bridge that the Java side of the app calls into. ConfigureApp builds the
 * single instance, and its constructor fills and seals the shared FVContainer with platform
 * services. Its members report sync state from the sync library's manager and open the help web
 * view after a network check and a settings refresh. They also run barcode scans, show the support
 * tools dialog, and copy photo metadata from an original image onto edited bytes, optionally
 * adding GPS coordinates. They forward MAUI platform setup and permission results as well.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using FieldViewMobile.Droid.Fragments;
using FieldViewMobile.Droid.Utils;
using FieldViewSync.Client;
using FieldViewSync.Client.Core;
using FieldViewSync.Client.Core.Interfaces;
using FieldViewMobile.Shared.Telemetry;
using AndroidX.Fragment.App;
using AndroidX.Lifecycle;
using FieldViewMobile.Shared.Utils;
using Java.Lang;
using MvvmCross;
using MvvmCross.Plugin.Messenger;
using BRANELOR.Sync;
using BRANELOR.Sync.Client;
using Microsoft.Maui.Devices.Sensors;
using ZXing.Mobile;
using p2d2 = Com.Obratra.Fieldview.P2D2;
using Com.Obratra.Fieldview;
using Com.Obratra.Fieldview.Model;
using Com.Obratra.Fieldview.Model.Interfaces;
using Com.Obratra.Fieldview.Util;
using Scrypt;
using Math = System.Math;
using Task = System.Threading.Tasks.Task;
using static Com.Obratra.Fieldview.Model.BarcodeResult;
using Com.Obratra.Fieldview.Util.File;
using Context = global::Android.Content.Context;
using Com.Obratra.Fieldview.Security;
using BRITETEC.PhotoMetadata;


namespace FieldViewMobile.Droid.Bootstraps
{
    public class P2D2SyncInterface : Com.Obratra.Fieldview.P2D2Sync
    {
        public static void ConfigureApp(com.obratra.fieldview.Application app, string appCenterKey)
        {
            // The new instance is handed to the base class together with the app, which is passed
            // for both of the first two arguments.
            P2D2Sync.ConfigureApp(app, app, new P2D2SyncInterface(), appCenterKey);
        }

        private P2D2SyncInterface()
        {
            RegisterDependancies();
        }

        /// <summary>
        /// Each Register returns the container so the calls chain. The final Seal means this can
        /// succeed only once per process, because FVContainer.Instance is shared and a second
        /// constructor call would register into a sealed container.
        /// </summary>
        private void RegisterDependancies()
        {
            _container
                .Register<IPasswordHashAlgorithm>(new ScryptHashAlgorithm())
                .Register<IFieldViewEvaluator.Factory>(new FieldViewFormEvaluator.Factory())
                .Register<BaseFileUtils>(FileUtils.Instance)
                .Register<BaseFileStructure>(FieldViewMobile.Droid.Utils.FileStructure.Instance)
                .Register<BaseProjectFolderUtil>(ProjectFolderUtil.Instance)
                .Register<BaseSecureStorageService>(SecureStorageService.Instance)
                .Register<BaseOvernightSyncUtil>(new OverNightSyncJavaUtil())
                .Register<BaseDatabaseWrapper>(DatabaseWrapper.Instance)
                .Register<BaseBlobUtil>(BlobUtil.Instance)
                .Register<IJavaMvxMessenger>(JavaMvxMessenger.Instance)
                .Register<IJavaLoginService>(JavaLoginService.Instance)
                .Register<IJavaDeviceSelfOnboardingService>(Utils.JavaDeviceSelfOnboardingService.Instance)
                .Register<IMauiContentService>(FieldViewMobile.Maui.Utils.MauiContentService.Instance)
                .Seal();
        }

        public override string SyncVersion => FieldViewSync.VersionHelper.GetVersion();

        public override bool IsSyncRunning => P1SyncService.IsSyncRunning;

        /// <summary>
        /// Both overnight properties read the sync manager through lazySyncManager, so the sync
        /// library's DiContainer must be set up before either is first read.
        /// </summary>
        public override bool IsOvernightSyncRunningForSelectedProject => lazySyncManager.Value.IsOvernightSyncingPrimaryBranelorFolder;

        public override bool IsOvernightSyncRunning => lazySyncManager.Value.IsOvernightSyncRunning;

        private FVContainer _container => FVContainer.Instance;

        public override IFVResolvableContainer Container => _container;

        /// <summary>
        /// Resolution is deferred until the first read of Value, then the same manager is reused.
        /// </summary>
        private Lazy<ISyncManager> lazySyncManager = new Lazy<ISyncManager>(() => FieldView.Sync.DiContainer.Resolve<ISyncManager>());

        /// <summary>
        /// The dialog appears before the unzip starts and is cancelled only after the callback has
        /// received the result.
        /// </summary>
        public override async void UnzipSampleDatabase(Context context, IOnUnZipSampleDatabaseResult onUnZipSampleDatabaseResult)
        {
            var progressDialog = UnZipSampleDatabaseUtils.ShowDialog(context);
            var result = await AsyncUtils.RunAsync(() => UnZipSampleDatabaseUtils.Unzip(context));
            onUnZipSampleDatabaseResult.OnUnZipSampleDatabaseResult(result);
            progressDialog.Cancel();
        }

        /// <summary>
        /// A non-cancelable progress dialog covers the whole request. Every exit hides it: a
        /// missing network shows the no-network toast, a null help URL shows the server error
        /// toast, and otherwise the help activity starts.
        /// </summary>
        public override async void StartHelpWebViewActivity(Context context)
        {
            var progressDialog = new Dialog(context);
            progressDialog.RequestWindowFeature((int)WindowFeatures.NoTitle);
            progressDialog.SetContentView(Resource.Layout.ProgressDialog);
            progressDialog.SetCancelable(false);
            progressDialog.Show();

            var isNetworkAvailable = NetworkUtils.IsNetworkAvailable(context);
            if (!isNetworkAvailable)
            {
                progressDialog.Hide();
                ToastUtil.Show(context, context.Resources.GetString(Resource.String.no_network_available));
                return;
            }

            var helpApiUrl = ApiUtils.GetApiUrl(context);

            // Refreshes the settings held by the sync container before the help URL request is
            // made.
            UpdateSettings();

            var apiClient = new MobileApiClient(helpApiUrl, null, null);

            var helpUrl = await apiClient.GetHelpUrl();
            if (helpUrl == null)
            {
                progressDialog.Hide();
                ToastUtil.Show(context, context.Resources.GetString(Resource.String.default_server_error));
                return;
            }

            progressDialog.Hide();
            context.StartActivity(IntentFactory.GetHelpWebViewActivity(helpUrl));
        }

        /// <summary>
        /// Blocks the caller until the parser finishes, then stores its result. The stored result
        /// may be null when no usable settings exist.
        /// </summary>
        private static void UpdateSettings()
        {
            var parseSettingTask = FieldView.Sync.DiContainer.Resolve<ISyncSettingsParser>().GetFieldViewSettings();
            parseSettingTask.Wait();
            FieldView.Sync.DiContainer.Resolve<IFieldViewSettingsContainer>().FieldViewSettings = parseSettingTask.Result;
        }

        public override void ScanBarcode(IBarcodeResultHandler scanHandler)
        {
            // With no lifecycle owner, the handler is called as soon as the scan returns.
            ScanBarcode(scanHandler, null);
        }

        public override async void ScanBarcode(IBarcodeResultHandler scanHandler, ILifecycleOwner lifecycleOwner)
        {
            var options = new MobileBarcodeScanningOptions { AutoRotate = true };
            var scanner = new MobileBarcodeScanner();
            var result = await scanner.Scan(options);
            // Waits for the owner's start task, so the handler runs only once that owner has
            // started again after the scanner screen closes.
            if (lifecycleOwner != null)
                await LifecycleTaskUtil.TasksForLifecycle(lifecycleOwner).OnStart;
            // A cancelled scan can give a null result, in which case null text is passed to
            // CleanupBarcode.
            scanHandler.OnBarcodeResult(new BarcodeResult(BarcodeCleanupUtility.CleanupBarcode(result?.Text)));
        }

        public override void OpenSupportTools(AndroidX.Fragment.App.FragmentManager fragmentManager)
        {
            var dialog = new SupportToolsDialogFragment();
            FragmentUtil.ShowDialog(fragmentManager, dialog, @"support_tools_dialog_fragment");
        }

        public override bool IsSupportToolsRunning(Context context)
        {
            // The answer comes from the upload session state alone; the context plays no part.
            return SupportToolsUtil.IsUploadSessionActive();
        }

        public override void ForceCrash()
        {
            PartyCrasher.CrashLikeYouJustDontCare();
        }

        /// <summary>
        /// Maps a missing Java Double to null and otherwise unboxes it, so absent coordinates reach
        /// AddGPSIfNeeded as null.
        /// </summary>
        private double? ConvertJavaDouble(Java.Lang.Double input)
        {
            if (input == null)
            {
                return null;
            }
            return (double)input;
        }

        /// <summary>
        /// Metadata is read from the original image behind imageUri, optionally extended with GPS
        /// from extraMetadata, and written onto the watermarked bytes. The using block closes the
        /// input stream after both steps.
        /// </summary>
        public override byte[] PreserveMetadata(Context context, Android.Net.Uri imageUri, byte[] watermarkedBytes, MediaMetadata extraMetadata)
        {
            using (var inputStream = context.ContentResolver.OpenInputStream(imageUri))
            {
                var metadata = PhotoMetadataPreserver.GetMetadata(inputStream);
                if (extraMetadata != null)
                {
                    metadata.AddGPSIfNeeded(ConvertJavaDouble(extraMetadata.GpsLatitude), ConvertJavaDouble(extraMetadata.GpsLongitude));
                }

                var adjustedBytes = PhotoMetadataPreserver.ApplyMetadata(metadata, watermarkedBytes);
                return adjustedBytes;
            }
        }

        /// <summary>
        /// Same copy as above but from in-memory original bytes, with no GPS step.
        /// </summary>
        public override byte[] PreserveMetadata(Context context, byte[] originalBytes, byte[] modifiedBytes)
        {
            var metadata = PhotoMetadataPreserver.GetMetadata(originalBytes);
            var adjustedBytes = PhotoMetadataPreserver.ApplyMetadata(metadata, modifiedBytes);
            return adjustedBytes;
        }

        /// <summary>
        /// Requests one location with default accuracy and a 100 ms timeout. Coordinates are set
        /// only when a location comes back. Any exception is reported to telemetry and swallowed,
        /// leaving the metadata unchanged.
        /// </summary>
        private async Task GetGpsData(MediaMetadata mediaMetadata)
        {
            try
            {
                var location = await Geolocation.GetLocationAsync(new GeolocationRequest(GeolocationAccuracy.Default, System.TimeSpan.FromMilliseconds(100)));
                if (location != null)
                {
                    mediaMetadata.GpsLatitude = new Java.Lang.Double(location.Latitude);
                    mediaMetadata.GpsLongitude = new Java.Lang.Double(location.Longitude);
                }
            }
            catch (System.Exception ex)
            {
                TelemetryWrapper.Report(ex, nameof(GetGpsData));
            }
        }

        public override void AddGPSMetadata(MediaMetadata mediaMetadata)
        {
            // Task.Run moves GetGpsData onto the thread pool, so its awaits do not resume on the
            // caller's synchronization context while Wait blocks the caller until it finishes.
            var task = Task.Run(() => GetGpsData(mediaMetadata));
            task.Wait();
        }

        public override void InitXamarin(Activity activity, Bundle bundle)
        {
            // MAUI Essentials needs the activity before APIs such as Geolocation are used.
            Microsoft.Maui.ApplicationModel.Platform.Init(activity, bundle);
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, int[] grantResults)
        {
            // Forwards results so pending MAUI Essentials permission requests complete; the
            // Android grant ints are cast to the Permission enum.
            Microsoft.Maui.ApplicationModel.Platform.OnRequestPermissionsResult(requestCode, permissions, grantResults.Select(x => (global::Android.Content.PM.Permission)x).ToArray());
        }
    }
}
