/*
 * Downloads into a folder chosen by the caller, sending an empty root header and reusing the base
 * class's list-then-download flow. Orphan removal does nothing here.
 */
using System.Collections.Generic;
using FieldView.Sync;
using static BRANELOR.Sync.FileTransfer;
using static BRANELOR.Sync.Definitions;
using BRANELOR.Framework;
using FieldViewSync.Client;

namespace FieldViewSync.Client
{
    public class GeneralDownloadFileTransferHttp : DownloadFileTransferHttp,
        IGeneralDownloadFileTransferHttp
    {
        public bool Download(string folder, ProgressPercentDelegate progressDisplayDelegate)
        {
            // The root header is sent as an empty string.
            return Download(string.Empty, folder, progressDisplayDelegate);
        }

        public override void RemoveOrphanFiles(List<string> downloadRecords)
        {
            // nothing here for now...
        }
    }
}
