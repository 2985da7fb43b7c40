/*
 * Declares how a download reports progress: it is set up with a delegate and the records to fetch,
 * then told of each file's start and byte position.
 */
using System.Collections.Generic;
using static BRANELOR.Sync.Definitions;

namespace FieldViewSync.Client
{
    public interface IDownloadProgressAccumulator
    {
        void Initalize(ProgressPercentDelegate progressDisplayDelegate, List<string> downloadRecords);

        void StartDownloadingFile(string localFilePath);

        void SetProgress(string fileName, long position, long fileSize);
    }
}
