/*
 * Downloads reference database files into the folder supplied by the folder structure, using the
 * RefDbDownload root. Before downloading, it deletes every local file in that folder whose name
 * does not match the third field of some record. Any in-progress .downloading suffix is removed
 * from a name before that comparison. Each download destination is combined with that folder and
 * rejected if it resolves outside it.
 */
using FieldViewSync.Io;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using static BRANELOR.Sync.FileTransfer;
using static BRANELOR.Sync.Definitions;
using BRANELOR.Framework;
using FieldView.Sync;
using FieldViewSync.Client;

namespace FieldViewSync.Client
{
    public class RefDbDownloadFileTransferHttp : DownloadFileTransferHttp, IRefDbDownloadFileTransferHttp
    {
        /// <summary>
        /// Matches a .refdb name followed by a fixed-width timestamp and .downloading. The pattern
        /// is not anchored, so it is tested against the full path.
        /// </summary>
        private readonly Regex _downloadingRegex = new Regex(@"\d+\-\d+\-\w+\.refdb\.\d\d\d\d\-\d\d\-\d\d\-\-\d\d\-\d\d\-\d\d\.downloading");

        public bool Download(ProgressPercentDelegate progressDisplayDelegate)
        {
            string downloadFolder = _folderStructure.GetDownloadFolder();

            return Download(SystemRoot.RefDbDownload.ToString(), downloadFolder, progressDisplayDelegate);
        }


        public override void RemoveOrphanFiles(List<string> downloadRecords)
        {
            string downloadFolder = _folderStructure.GetDownloadFolder();

            List<string> downloadedFiles = Directory.GetFiles(downloadFolder).ToList<string>();

            //list of files needded to be downloaded.
            List<string> keepFiles = downloadRecords.Select(record => record.Split('|')[2]).ToList();

            foreach (var downloadedFile in downloadedFiles) {
                // --------decide whether delete file or not-------------
                if (!ShouldKeepFile(downloadedFile, keepFiles)) {
                    File.Delete(downloadedFile);
                }
            }
        }

        private bool ShouldKeepFile(string file, List<string> keepFiles)
        {
            file = TrimDownloadingExtension(file);

            // The comparison is ordinal and case-insensitive against the third record field
            // exactly as the server sent it.
            var shouldKeep = keepFiles.Contains(Path.GetFileName(file), System.StringComparer.OrdinalIgnoreCase);

            return shouldKeep;
        }

        private string TrimDownloadingExtension(string file)
        {
            // Cuts off the length of the sample suffix, which has the same fixed width as the
            // timestamp-plus-.downloading part that the regex requires.
            if (_downloadingRegex.Match(file).Success) {
                //it is a downloading Refdb file.
                //".2017-05-30--09-52-28.downloading" 
                file = file.Substring(0, file.Length - ".2017-05-30--09-52-28.downloading".Length);
            }

            return file;
        }

        protected override string NormalizeDestination(string destination)
        {
            string downloadFolder = _folderStructure.GetDownloadFolder();
            // Path.Combine returns destination alone when it is rooted, so absolute server paths
            // also go through the containment check below.
            string combined = Path.Combine(downloadFolder, destination);

            if (!IsInsideFolder(downloadFolder, combined)) {
                throw new System.IO.InvalidDataException("Download destination is outside the download folder: " + destination);
            }

            return combined;
        }

        /// <summary>
        /// Compares fully resolved paths, so ".." segments are collapsed first. The folder gets a
        /// trailing separator so that, for example, /data/dl2/x does not count as inside /data/dl.
        /// The comparison is ordinal and so case-sensitive.
        /// </summary>
        private static bool IsInsideFolder(string folder, string path)
        {
            string fullFolder = System.IO.Path.GetFullPath(string.IsNullOrEmpty(folder) ? "." : folder);
            string separator = System.IO.Path.DirectorySeparatorChar.ToString();
            if (!fullFolder.EndsWith(separator, System.StringComparison.Ordinal)) {
                fullFolder += separator;
            }

            string fullPath = System.IO.Path.GetFullPath(path);
            return fullPath.StartsWith(fullFolder, System.StringComparison.Ordinal);
        }
    }
}
