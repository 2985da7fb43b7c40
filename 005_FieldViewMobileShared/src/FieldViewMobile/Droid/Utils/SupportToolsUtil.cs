/*
 * Drives a support upload session. EstablishConnectionWithResult trades a typed code for a token,
 * UploadFileList sends a CSV listing of local files plus free space, and UploadFiles sends the
 * chosen files in CHUNK_SIZE pieces. Session state lives in ISettingsService: SaveAuthInfo and
 * SaveFileList write it, ClearPreferences wipes it, and each upload call reads it back. A failed
 * server call goes to HandleError, which either ends the session or asks the user and reruns the
 * whole operation, so retries recurse rather than loop.
 */
using FieldViewMobile.Droid.Models;
using System.IO;
using System.Text;
using FieldViewMobile.Resources;
using FieldViewMobile.Shared;
using FieldViewMobile.Shared.Client.MobileApi;
using FieldViewMobile.Shared.Interfaces;
using FieldViewMobile.Shared.Services.Interfaces;
using FieldViewMobile.Shared.Utils;
using FieldViewMobileAPI.DTOs;
using FieldViewSync.Client;
using FieldViewSync.Client.Core.Interfaces;

namespace FieldViewMobile.Droid.Utils
{
    public class SupportToolsUtil
    {
        /// <summary>
        /// Token Type that means the code grants impersonation; EstablishConnectionWithResult
        /// treats 1 as an upload session.
        /// </summary>
        public const int IMPERSONATION_TYPE = 2;

        /// <summary>
        /// Implemented by the UI. The upload methods end through OnComplete, or through
        /// OnFileListUploaded after a listing succeeds; after a retry, the ending call comes from
        /// the rerun.
        /// </summary>
        public interface ICallbacks
        {
            void OnProgressCallback(int percentage, string text1, string text2);

            void OnFileListUploaded(List<SupportToolsFileInfo> fileList);

            void OnComplete();

            Task<bool> AskYesNo(string title, string message);

            Task<bool> ShowMessage(string title, string message);
        }

        public static bool IsUploadSessionActive()
        {
            return !string.IsNullOrEmpty(SharedContainer.Container.Resolve<ISettingsService>().SupportUploadFileList);
        }

        /// <summary>
        /// Yes reruns the whole action, which reports its own end; no ends the session with
        /// OnComplete.
        /// </summary>
        public static async Task PromptRetryAction(string title, Func<Task> action, ICallbacks callbacks)
        {
            bool retry = await callbacks.AskYesNo(title, Strings.problem_connecting_to_server_note + " " + Strings.want_to_retry);
            if (retry)
            {
                await action();
            }
            else
            {
                callbacks.OnComplete();
            }
        }

        /// <summary>
        /// Resumable: the names of chunks the server already holds are fetched first and those
        /// chunks are skipped, so a retry that reruns this method sends only what is missing. Reads
        /// the host, code and token stored by SaveAuthInfo.
        /// </summary>
        public static async Task UploadFiles(List<SupportToolsFileInfo> selectedFiles, ICallbacks callbacks, CancellationToken token)
        {
            ISettingsService settingsService = SharedContainer.Container.Resolve<ISettingsService>();
            MobileApiClient mobileApiClient = new(settingsService.SupportUploadApiHost);
            var totalChunks = selectedFiles.Select(x => x.ChunkCount).Sum();
            int currentChunkForProgress = 0;
            string[] uploadedChunks = await mobileApiClient.GetUploadedChunks(settingsService.SupportUploadCode, settingsService.SupportUploadRefreshToken);

            // A null list counts as a failed call, and HandleError may rerun this method from the
            // start.
            if (uploadedChunks == null)
            {
                await HandleError(Strings.problem_uploading_file, settingsService,
                    async () => { await UploadFiles(selectedFiles, callbacks, token); }, callbacks, token);
                return;
            }

            Dictionary<string, bool> chunks = new();
            foreach (var chunk in uploadedChunks)
            {
                chunks[chunk] = true;
            }

            int fileCounter = 0;
            int fileLength = selectedFiles.Count();
            byte[] fileData = new byte[SupportToolsFileInfo.CHUNK_SIZE];

            foreach (SupportToolsFileInfo file in selectedFiles)
            {
                string fileProgress = (++fileCounter) + " of " + fileLength + " files";
                using FileStream fileReader = File.OpenRead(file.FilePath);

                for (int blockCount = 0; blockCount < file.ChunkCount; blockCount++)
                {
                    // Checked before each block, so a chunk already being sent finishes first; the
                    // user is then told and the session ends.
                    if (token.IsCancellationRequested)
                    {
                        await callbacks.ShowMessage(Strings.upload_complete, Strings.problem_uploading_file);
                        callbacks.OnComplete();
                        return;
                    }

                    string blockProgress = "block " + (blockCount + 1) + " of " + file.ChunkCount;
                    // Taken before the counter advances, so with 4 chunks the reports are 0, 25,
                    // 50 and 75 and never 100. The loop only runs for files that have chunks, so
                    // totalChunks is at least 1 here.
                    int percentage = (int)((100 * currentChunkForProgress) / totalChunks);
                    callbacks.OnProgressCallback(percentage, fileProgress, blockProgress);
                    currentChunkForProgress++;
                    // Names are 1-based and carry the total: the second of three chunks of "a.log"
                    // is "a.log.file.2.3". Skipping relies on the server listing the same names,
                    // and skipped chunks still advance progress.
                    var chunkName = file.DisplayName + ".file." + (blockCount + 1) + "." + file.ChunkCount;
                    if (chunks.ContainsKey(chunkName)) continue;

                    // For zero-based block 2 the offset is 2 × 10,485,760 = 20,971,520; the last
                    // chunk takes whatever remains of FileLength.
                    long start = SupportToolsFileInfo.CHUNK_SIZE * blockCount;
                    fileReader.Seek(start, SeekOrigin.Begin);
                    long count = Math.Min(file.FileLength - start, SupportToolsFileInfo.CHUNK_SIZE);
                    // The array is sent whole, so a short final chunk gets an array of exactly
                    // count bytes, and the next full chunk gets a CHUNK_SIZE array again.
                    if (count != fileData.Length)
                    {
                        fileData = new byte[count];
                    }

                    fileReader.Read(fileData, 0, (int)count);

                    // On failure this run stops after HandleError, and any rerun resumes from the
                    // server's chunk list rather than from this position.
                    if (await mobileApiClient.UploadChunk(chunkName, fileData, settingsService.SupportUploadCode, settingsService.SupportUploadRefreshToken)) continue;
                    await HandleError(Strings.problem_uploading_file, settingsService,
                        async () => { await UploadFiles(selectedFiles, callbacks, token); }, callbacks, token);
                    return;
                }
            }

            await callbacks.ShowMessage(Strings.upload_complete, Strings.files_have_been_uploaded);
            callbacks.OnComplete();
        }

        /// <summary>
        /// A non-empty comma-joined list is what makes IsUploadSessionActive return true.
        /// </summary>
        public static void SaveFileList(IEnumerable<string> files)
        {
            ISettingsService settingsService = SharedContainer.Container.Resolve<ISettingsService>();
            settingsService.SupportUploadFileList = string.Join(",", files);
        }

        public static void SetImpersonationFlag(string email, string name)
        {
            ISettingsService settingsService = SharedContainer.Container.Resolve<ISettingsService>();
            settingsService.SupportImpersonation = true;
            settingsService.SupportImpersonationEmail = email;
            settingsService.SupportImpersonationName = name;
        }

        public static void SaveAuthInfo(string token, string apiHost, string code, bool impersonation = false)
        {
            ISettingsService settingsService = SharedContainer.Container.Resolve<ISettingsService>();
            settingsService.SupportUploadRefreshToken = token;
            settingsService.SupportUploadApiHost = apiHost;
            settingsService.SupportUploadCode = code;
        }

        /// <summary>
        /// Empties the host, code, file list and token; the impersonation settings are left
        /// untouched.
        /// </summary>
        public static void ClearPreferences()
        {
            ISettingsService settingsService = SharedContainer.Container.Resolve<ISettingsService>();
            settingsService.SupportUploadApiHost = string.Empty;
            settingsService.SupportUploadCode = string.Empty;
            settingsService.SupportUploadFileList = string.Empty;
            settingsService.SupportUploadRefreshToken = string.Empty;
        }

        public const string FILE_LIST_NAME = "files.csv";

        public const string FILE_LIST_SEPARATOR = ",";

        /// <summary>
        /// Writes one "path,length,modified" line per file, then a final "Free
        /// Space:,&lt;value&gt;" line.
        /// </summary>
        private static string GenerateFileListString(List<SupportToolsFileInfo> fileList, string freeSpaceString)
        {
            StringBuilder stringBuilder = new StringBuilder();
            foreach (SupportToolsFileInfo file in fileList)
            {
                var fileListLine = file.FileListLine;
                stringBuilder.AppendLine(fileListLine);
            }

            stringBuilder.AppendLine("Free Space:" + FILE_LIST_SEPARATOR + freeSpaceString);
            return stringBuilder.ToString();
        }

        public static string CalculateFreeSpace()
        {
            return FileUtil.GetStorageString((ulong)new DriveInfo(SharedContainer.Container.Resolve<IFieldViewFolderStructure>().GetBranelorFolderPath()).AvailableFreeSpace);
        }

        /// <summary>
        /// Cancellation ends the session at once. Otherwise ValidateToken decides: only an explicit
        /// Valid of false ends the session as expired, while a null reply (where the check itself
        /// failed) or a valid token leads to the retry prompt.
        /// </summary>
        private static async Task HandleError(string title, ISettingsService settingsService, Func<Task> action, ICallbacks callbacks, CancellationToken cancelToken = default)
        {
            if (cancelToken.IsCancellationRequested)
            {
                callbacks.OnComplete();
                return;
            }

            MobileApiClient mobileApiClient = new(settingsService.SupportUploadApiHost);
            DeviceSupportUploadValidateTokenDto deviceSupportUploadValidateTokenDto = await mobileApiClient.ValidateToken(settingsService.SupportUploadCode, settingsService.SupportUploadRefreshToken);
            if (deviceSupportUploadValidateTokenDto != null && !deviceSupportUploadValidateTokenDto.Valid)
            {
                await callbacks.ShowMessage(Strings.session_expired, Strings.please_try_again);
                callbacks.OnComplete();
            }
            else
            {
                await PromptRetryAction(title, action, callbacks);
            }
        }

        /// <summary>
        /// Sends the listing as one chunk named files.csv. No cancellation token is passed, so
        /// HandleError never takes its cancelled branch from here.
        /// </summary>
        public static async Task UploadFileList(string freeSpaceString, List<SupportToolsFileInfo> fileList, ICallbacks callbacks)
        {
            ISettingsService settingsService = SharedContainer.Container.Resolve<ISettingsService>();
            MobileApiClient mobileApiClient = new(settingsService.SupportUploadApiHost);
            string listString = GenerateFileListString(fileList, freeSpaceString);
            // Encoding.ASCII writes '?' for any non-ASCII character in a path.
            byte[] listBytes = Encoding.ASCII.GetBytes(listString);
            bool success = await mobileApiClient.UploadChunk(FILE_LIST_NAME, listBytes, settingsService.SupportUploadCode, settingsService.SupportUploadRefreshToken);
            if (success)
            {
                callbacks.OnFileListUploaded(fileList);
            }
            else
            {
                await HandleError(Strings.problem_uploading_file, settingsService, async () => await UploadFileList(freeSpaceString, fileList, callbacks), callbacks);
            }
        }

        public enum SupportResultType
        {
            Invalid = -1,
            Failed = 0,
            Upload = 1,
            Impersonate = 2,
        }

        public static async Task<SupportResultType> EstablishConnectionWithResult(string host, string codeWithSpaces)
        {
            // Spaces are removed, so "12 34" is sent as "1234", and SaveAuthInfo stores this
            // stripped code for later calls.
            string code = codeWithSpaces.Replace(" ", string.Empty);
            MobileApiClient mobileApiClient = new(host);
            DeviceSupportCodeGenerateTokenDto tokenResult = await mobileApiClient.GenerateToken(code);
            if (tokenResult == null)
            {
                return SupportResultType.Failed;
            }

            if (tokenResult.Valid == false)
            {
                return SupportResultType.Invalid;
            }

            // Impersonation stores only the flag and the requester's details; no token, host or
            // code is saved.
            if (tokenResult.Type == IMPERSONATION_TYPE)
            {
                SetImpersonationFlag(tokenResult.RequestorEmail, tokenResult.RequestorName);
                return SupportResultType.Impersonate;
            }

            if (tokenResult.Type == 1) // Upload Type
            {
                SaveAuthInfo(tokenResult.Token, host, code);
                return SupportResultType.Upload;
            }

            return SupportResultType.Invalid;
        }

        /// <summary>
        /// Blocks the calling thread until ISyncSettingsParser finishes, then publishes the result
        /// through the shared IFieldViewSettingsContainer. A parse failure surfaces from Wait as an
        /// AggregateException.
        /// </summary>
        public static void UpdateSettings()
        {
            Task<IFieldViewSettings> task = SharedContainer.Container.Resolve<ISyncSettingsParser>().GetFieldViewSettings();
            task.Wait();
            SharedContainer.Container.Resolve<IFieldViewSettingsContainer>().FieldViewSettings = task.Result;
        }
    }
}
