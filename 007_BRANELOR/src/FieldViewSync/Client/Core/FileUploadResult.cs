/*
 * Models the outcome of attaching a picked file to a form, form answer or task record on the
 * mobile API, and runs that workflow. ForRequest builds the record path, asks the server whether
 * the record exists, and only then invokes the caller's file-picking callback. It then checks the
 * file extension and uploads the bytes. A step that stops early returns a new result whose Status
 * is Error or Cancelled, so callers read Status first and look at Error only when Status is Error.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using FieldViewMobileAPI.DTOs;

namespace FieldViewSync.Client.Core {
	public class FileUploadResult {
		public enum UploadFileStatus {
			Saved,
			Error,
			Cancelled,
			GoAhead
		}
		public enum UploadFileError {
			NetworkError,
			RecordNotExist,
			FailedToSave,
			InvalidFileType
		}

		public class FileForUpload {
			public byte[] Bytes { get; set; }
			public string FileName { get; set; }
			public string ContentType { get; set; }
		}

        public DocumentDto SavedDocument { get; set; }
        public UploadFileStatus Status { get; set; }

        /// <summary>
        /// Results that never set this, such as Saved or Cancelled ones, hold NetworkError, the
        /// enum's first member.
        /// </summary>
        public UploadFileError Error { get; set; }

        /// <summary>
        /// The most specific id wins: an answer id gives forms/{formId}/answers/{id}, so form f9
        /// with answer a1 gives forms/f9/answers/a1. Otherwise a form id is used, then a task id.
        /// With all three empty the result is the empty string, which the pre-check rejects.
        /// </summary>
        public static string BuildRecordPath(string formAnswerId, string formId, string taskId) {
            string recordPath = string.Empty;
            if (!string.IsNullOrEmpty(formAnswerId)) {
                recordPath = $"forms/{formId}/answers/{formAnswerId}";
            } else if (!string.IsNullOrEmpty(formId)) {
                recordPath = $"forms/{formId}";
            } else if (!string.IsNullOrEmpty(taskId)) {
                recordPath = $"tasks/{taskId}";
            }

            return recordPath;
        }

        public static async Task<int?> GetRecordExists(string recordPath, string host, string deviceName, string devicePassword)
        {
	        using (var client = new MobileApiClient(host, deviceName, devicePassword))
	        {
				return await client.GetRecordExists(recordPath);
	        }
        }

		public static async Task<FileUploadResult> FilePickingPreCheck(
			IFieldViewSettings settings,
			string host,
			string recordPath)
		{
			if (string.IsNullOrEmpty(recordPath)) {
				return new FileUploadResult() { Status = FileUploadResult.UploadFileStatus.Error, Error = FileUploadResult.UploadFileError.FailedToSave };
			}

			var statusCode = await GetRecordExists(recordPath, host, settings.DeviceName, settings.DevicePassword);
			// Only 200 lets picking proceed; 404 maps to RecordNotExist, while any other code or
			// no code at all, for example 500 or null, maps to NetworkError.
			if (!statusCode.HasValue || statusCode.Value != 200) {
				var errorReason = statusCode == 404 ? FileUploadResult.UploadFileError.RecordNotExist : FileUploadResult.UploadFileError.NetworkError;
				return new FileUploadResult() { Status = FileUploadResult.UploadFileStatus.Error, Error = errorReason };
			}

			return new FileUploadResult() { Status = FileUploadResult.UploadFileStatus.GoAhead };
		}

		public static async Task<FileUploadResult> ForRequest(IFieldViewSettings settings, string host,
			long userID,
			string taskID,
			string formID,
			string formAnswerID,
			string[] fileExtensionList,
			Func<Task<FileForUpload>> fileResultAction) {

            var recordPath = BuildRecordPath(formAnswerID, formID, taskID);

			// The existence check runs before the callback, so a missing record or failed request
			// returns without the picker ever being invoked.
			var precheck = await FilePickingPreCheck(settings, host, recordPath);
			if (precheck.Status != UploadFileStatus.GoAhead) {
				return precheck;
			}

			var fileResult = await fileResultAction.Invoke();
			// A null file from the callback is reported as Cancelled rather than as an error.
			if (fileResult == null) {
				return new FileUploadResult() { Status = FileUploadResult.UploadFileStatus.Cancelled };
			}

			if (!IsSupportedFileType(fileResult.FileName, fileExtensionList)) {
				return new FileUploadResult() { Status = FileUploadResult.UploadFileStatus.Error, Error = FileUploadResult.UploadFileError.InvalidFileType };
			}

			DocumentDto savedDocument;
			// A fresh client is opened and disposed for the upload. Exceptions from it or from the
			// callback are not caught here and reach the caller.
			using (var client = new MobileApiClient(host, settings.DeviceName, settings.DevicePassword)) {
				savedDocument = await client.UploadFile(recordPath, userID, fileResult.FileName, fileResult.ContentType, fileResult.Bytes);
			}

			if (savedDocument != null) {
				return new FileUploadResult() { Status = FileUploadResult.UploadFileStatus.Saved, SavedDocument = savedDocument };
			}
			return new FileUploadResult() { Status = FileUploadResult.UploadFileStatus.Error, Error = FileUploadResult.UploadFileError.FailedToSave };
		}

		/// <summary>
		/// Extensions are lower-cased and compared against "." plus each list entry, so entries
		/// must be lower-case and dot-less: Photo.JPG matches "jpg" but not ".jpg". A missing name
		/// or extension, or an empty list, gives false.
		/// </summary>
		static bool IsSupportedFileType(string fileName, string[] fileExtensionList) {
			if (string.IsNullOrEmpty(fileName)) return false;

			string ext = System.IO.Path.GetExtension(fileName);

			if (string.IsNullOrEmpty(ext)) return false;
			foreach (string fileExtension in fileExtensionList) {
				if (ext.ToLower().Equals("." + fileExtension)) return true;
			}
			return false;
		}


	}
}
