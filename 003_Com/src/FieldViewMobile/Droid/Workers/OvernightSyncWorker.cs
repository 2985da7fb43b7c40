using System;
using Android.Content;
using AndroidX.Work;
using FieldViewMobile.Droid.Utils;

namespace FieldViewMobile.Droid.Workers
{
    /// <summary>
    /// The WorkManager job that AndroidPlatformOvernightSyncService enqueues: runs the overnight
    /// sync, upload only when its "uploadFlag" input is set. WorkManager calls DoWork on its own
    /// background thread, so the sync is waited for here.
    /// </summary>
    public class OvernightSyncWorker : Worker
    {
        private const string UploadFlagKey = "uploadFlag";

        public OvernightSyncWorker(Context context, WorkerParameters workerParams) : base(context, workerParams)
        {
        }

        public override Result DoWork()
        {
            var uploadOnly = InputData.GetBoolean(UploadFlagKey, false);
            try
            {
                OvernightSyncUtils.RunOvernightSync(uploadOnly).Wait();
                return Result.InvokeSuccess();
            }
            catch (Exception ex)
            {
                TelemetryWrapper.Report(ex);
                return Result.InvokeFailure();
            }
        }
    }
}
