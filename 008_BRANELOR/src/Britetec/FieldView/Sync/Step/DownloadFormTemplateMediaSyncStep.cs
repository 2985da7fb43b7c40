/*
 * Sync step that makes sure the form template blob database and table exist, runs the blob refresh
 * service, disposes it, and then moves the state machine on to uploading device statistics.
 */
using FieldView.Sync;
using FieldViewSync.Client;
using FieldViewSync.Client.Step;
using BRANELOR.Sync.Definitions;
using Britetec.FieldView.Sync.FormTemplateBlob;

namespace Britetec.FieldView.Sync.Step
{
    public class DownloadFormTemplateMediaSyncStep : SyncStep, IDownloadFormTemplateMediaSyncStep
    {
        public override ISyncStep BindDependencies()
        {
            return this;
        }

        public override ISyncStep Execute()
        {
            DiContainer.Resolve<IFormTemplateBlobDatabaseHelper>().CreateIfNotExist();
            using (IFormTemplateBlobRefreshService refreshService = DiContainer.Resolve<IFormTemplateBlobRefreshService>())
            {
                refreshService.Refresh();
            }
            SwitchState(SyncState.UploadDevicesStatistics);

            return this;
        }
    }
}
