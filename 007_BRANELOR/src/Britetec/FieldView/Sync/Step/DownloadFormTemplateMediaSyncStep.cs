/*
 * Sync step that makes sure the form-template blob database exists, runs the blob refresh service
 * once and disposes it, then moves the sync state to FormTemplatePdfsDownloaded and returns itself
 * for chaining.
 */
using FieldViewSync.Client.Step;
using Britetec.FieldView.Sync.FormTemplateBlob;
using BRANELOR.Sync;
using FieldViewSync.Client;

namespace Britetec.FieldView.Sync.Step
{
    public class DownloadFormTemplateMediaSyncStep : SyncStep, IDownloadFormTemplateMediaSyncStep
    {
        public override ISyncStep BindDependencies() => this;

        public override ISyncStep Execute()
        {
            global::FieldView.Sync.DiContainer.Resolve<IFormTemplateBlobDatabaseHelper>().CreateIfNotExist();

            using (var svc = global::FieldView.Sync.DiContainer.Resolve<IFormTemplateBlobRefreshService>())
                svc.Refresh();

            SwitchState(BRANELOR.Sync.Definitions.SyncState.FormTemplatePdfsDownloaded);
            return this;
        }
    }
}
