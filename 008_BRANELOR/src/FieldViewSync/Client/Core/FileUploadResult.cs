/*
 * Uploads one user-picked file to a record on the mobile API and reports the outcome as a status
 * plus, on error, a reason. ForRequest builds a record path from the answer, form or task ids. It
 * runs FilePickingPreCheck to confirm the record exists, and only then invokes the caller's
 * picking callback, checks the file extension and uploads. Each network call creates and disposes
 * its own MobileApiClient from the host and device credentials. Callers read Status first:
 * SavedDocument is set only with Saved, and Error only with Error.
 */
using System.Threading.Tasks;
using FieldViewMobile.Shared.Client.MobileApi;
using FieldViewMobileAPI.DTOs;

namespace FieldViewSync.Client.Core
{
    public class FileUploadResult
    {
        public DocumentDto SavedDocument { get; set; }

        public UploadFileStatus Status { get; set; }

        public UploadFileError Error { get; set; }

        /// <summary>
        /// Precedence is answer id, then form id, then task id. For example, answer "7", form "3"
        /// and task "9" give "forms/3/answers/7", and the task id is ignored. When the answer id is
        /// set, formId is inserted as given, even if it is empty. All three empty yields an empty
        /// path, which FilePickingPreCheck turns into FailedToSave.
        /// </summary>
        public static string BuildRecordPath(string formAnswerId, string formId, string taskId)
        {
            string recordPath = string.Empty;

            if (!string.IsNullOrEmpty(formAnswerId))
            {
                recordPath = "forms/" + formId + "/answers/" + formAnswerId;
            }
            else if (!string.IsNullOrEmpty(formId))
            {
                recordPath = "forms/" + formId;
            }
            else if (!string.IsNullOrEmpty(taskId))
            {
                recordPath = "tasks/" + taskId;
            }

            return recordPath;
        }

        /// <returns>
        /// http code or null if failed to connect
        /// </returns>
        public static async Task<int?> GetRecordExists(string recordPath, string host, string deviceName, string devicePassword)
        {
            using (MobileApiClient client = new MobileApiClient(host, deviceName, devicePassword))
            {
                return await client.GetRecordExists(recordPath);
            }
        }

        /// <summary>
        /// An empty path fails at once without a network call. Otherwise the record is checked
        /// before the user spends time picking a file.
        /// </summary>
        public static async Task<FileUploadResult> FilePickingPreCheck(IFieldViewSettings settings, string host, string recordPath)
        {
            if (string.IsNullOrEmpty(recordPath))
            {
                return new FileUploadResult { Status = UploadFileStatus.Error, Error = UploadFileError.FailedToSave };
            }

            // Do a precheck to validate that we can upload to this record before taking the users time engaging with file picking
            int? statusCode = await GetRecordExists(recordPath, host, settings.DeviceName, settings.DevicePassword);
            if (!statusCode.HasValue || statusCode.Value != 200)
            {
                // Only a 404 maps to RecordNotExist. A null code (no connection) or any other
                // non-200 code, such as 500, is reported as NetworkError.
                UploadFileError errorReason = statusCode.HasValue && statusCode == 404 ? UploadFileError.RecordNotExist : UploadFileError.NetworkError;
                return new FileUploadResult { Status = UploadFileStatus.Error, Error = errorReason };
            }
            else
            {
                return new FileUploadResult { Status = UploadFileStatus.GoAhead };
            }
        }

        /// <summary>
        /// The pre-check runs before fileResultAction, so a missing record or an unreachable host
        /// stops the flow before any picking UI is shown. A null from fileResultAction is treated
        /// as a user cancel.
        /// </summary>
        public static async Task<FileUploadResult> ForRequest(IFieldViewSettings settings, string host, long userID, string taskID, string formID, string formAnswerID, string[] fileExtensionList, System.Func<Task<FileForUpload>> fileResultAction)
        {
            string recordPath = BuildRecordPath(formAnswerID, formID, taskID);

            FileUploadResult precheck = await FilePickingPreCheck(settings, host, recordPath);
            if (precheck.Status != UploadFileStatus.GoAhead)
            {
                return precheck;
            }

            FileForUpload fileResult = await fileResultAction();

            if (fileResult == null)
            {
                return new FileUploadResult { Status = UploadFileStatus.Cancelled };
            }

            if (!IsSupportedFileType(fileResult.FileName, fileExtensionList))
            {
                return new FileUploadResult { Status = UploadFileStatus.Error, Error = UploadFileError.InvalidFileType };
            }

            // The upload uses the same record path that passed the pre-check. A null DocumentDto
            // from UploadFile is reported as FailedToSave.
            DocumentDto savedDocument;
            using (MobileApiClient client = new MobileApiClient(host, settings.DeviceName, settings.DevicePassword))
            {
                savedDocument = await client.UploadFile(recordPath, userID, fileResult.FileName, fileResult.ContentType, fileResult.Bytes);
            }

            if (savedDocument != null)
            {
                return new FileUploadResult { Status = UploadFileStatus.Saved, SavedDocument = savedDocument };
            }

            return new FileUploadResult { Status = UploadFileStatus.Error, Error = UploadFileError.FailedToSave };
        }

        /// <summary>
        /// A null or empty name, or a name with no extension such as "README", is rejected before
        /// the list is searched.
        /// </summary>
        private static bool IsSupportedFileType(string fileName, string[] fileExtensionList)
        {
            if (string.IsNullOrEmpty(fileName)) return false;
            string fileExt = System.IO.Path.GetExtension(fileName);
            if (string.IsNullOrEmpty(fileExt)) return false;
            foreach (string allowedExtension in fileExtensionList)
            {
                // Only the file's extension is lower-cased, and each list entry is compared as
                // given with a dot prefixed. So "Photo.JPG" matches entry "jpg" but not "JPG".
                if (fileExt.ToLower().Equals(@"." + allowedExtension)) return true;
            }
            return false;
        }

        public class FileForUpload
        {
            public byte[] Bytes { get; set; }

            public string FileName { get; set; }
            
            public string ContentType { get; set; }
        }

        public enum UploadFileStatus
        {
            Saved, // save succeeded, see SavedDocument
            Error, // report sub error to the user
            Cancelled, // abort, do nothing
            GoAhead, // precheck passed
        }

        public enum UploadFileError
        {
            NetworkError, // couldn't talk to api host
            RecordNotExist, // record referenced by recordPath didn't exist on the api server 
            FailedToSave, // the record existed but we failed to save for some other reason
            InvalidFileType // The user tried to upload a file that is not supported for upload
        }

    }
}
