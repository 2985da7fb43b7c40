/*
 * Transparent activity that lets a caller pick a local document, upload it against a task or form
 * record, and receive the saved document's details as the activity result. The flow is: OnCreate
 * loads settings and reads the target record from intent extras. The first OnPostResume runs a
 * pre-check and, if allowed, opens the system document picker. OnActivityResult hands the picked
 * file to the upload call. Finish(FileUploadResult) then maps the upload status to a result code
 * and extras. A progress dialog is shown from OnStart to OnStop while this runs.
 */
namespace P2D2SyncMono
{
    using System;
    using System.Globalization;
    using System.Linq;
    using System.Net.Http;
    using System.Threading.Tasks;

    using Android.App;
    using Android.Content;
    using Android.Content.PM;
    using Android.Database;
    using Android.Net;
    using Android.OS;
    using Android.Provider;
    using Android.Runtime;
    using Android.Views;
    using Android.Webkit;
    using Android.Widget;
    using FieldView.Sync;
    using FieldViewSync;
    using FieldViewSync.Client;
    using FieldViewSync.Client.Core;
    using FieldViewSync.Client.Core.Interfaces;

    using Java.Lang;
    using static Android.Content.Intent;
    using _Microsoft.Android.Resource.Designer;

    [Activity(Name = "com.obratra.fieldview.UploadActivity", Label = "Upload Document", MainLauncher = false, LaunchMode = LaunchMode.SingleTask, Theme = "@style/Theme.Transparent")]
    public class UploadActivity : Activity
    {

        /// <summary>
        /// Wraps the system open-document picker and turns its result into an in-memory file,
        /// exposed through one task that both the launching code and the upload call await.
        /// </summary>
        private class FilePickerUtil
        {
            // Request code for selecting a user file
            public const int USER_FILE_PICK_REQUEST_CODE = 5;

            /// <summary>
            /// Completed exactly once per picker run, either with the file or with null for cancel,
            /// rejection or no picker. A second SetResult on the same source would throw, so each
            /// activity instance uses a single picker run.
            /// </summary>
            public TaskCompletionSource<FileUploadResult.FileForUpload> fileTask = new TaskCompletionSource<FileUploadResult.FileForUpload>();
            /// <summary>
            /// Held weakly so the helper does not keep a destroyed activity alive; if the activity
            /// is gone, the picker is not started and no file is read.
            /// </summary>
            private WeakReference<Activity> context;
            private string[] mimeTypes;


            public FilePickerUtil(Activity context, string[] mimeTypes)
            {
                this.context = new WeakReference<Activity>(context);
                this.mimeTypes = mimeTypes;
            }

            public async Task<FileUploadResult.FileForUpload> GetFileFromUser()
            {
                // Prepare a file for uploading (to FieldView)

                Intent intent = new Intent(ActionOpenDocument);
                // The wildcard type is narrowed by the MIME-type extra below; the openable
                // category limits the picker to documents that can be opened as streams.
                intent.SetType("*/*");
                intent.AddCategory(CategoryOpenable);
                if (mimeTypes != null)
                {
                    intent.PutExtra(ExtraMimeTypes, mimeTypes);

                    if (context.TryGetTarget(out Activity toUse))
                    {
                        toUse.StartActivityForResult(intent, USER_FILE_PICK_REQUEST_CODE);
                    }
                }
                else
                {
                    // With no allowed MIME types the picker is never shown; the task completes
                    // with null straight away, and the awaiting caller sees no activity result.
                    SetResult(Result.FirstUser, null);
                }
                return await fileTask.Task;
            }
            public Task<FileUploadResult.FileForUpload> GetResult()
            {
                return fileTask.Task;
            }

            /// <summary>
            /// setting the result for picking a file, to be uploaded
            /// </summary>
            internal async void SetResult(Result resultCode, Intent data)
            {
                // Only a confirmed pick with data is read. The display name is resolved first, and
                // the stream is read only when the name and activity are available. Otherwise
                // bytes and MIME type stay null and the file is rejected below.
                if ((resultCode == Result.Ok) && (data != null))
                {
                    Android.Net.Uri uri = data.Data;
                    byte[] bytes = null;
                    string mimeType = null;
                    string fileName = getFileName(uri);
                    string extension = "n/a";

                    if (context.TryGetTarget(out Activity toUse) && fileName != null)
                    {
                        ContentResolver resolver = toUse.ContentResolver;
                        using (var resolverStream = resolver.OpenInputStream(data.Data))
                        {
                            using (var streamContent = new StreamContent(resolverStream))
                            {
                                bytes = await streamContent.ReadAsByteArrayAsync();
                            }
                        }
                        
                        // The resolver's MIME type is mapped to an extension and back to the
                        // platform's canonical MIME type. For example, a resolver type of
                        // image/jpeg gives extension jpg, which maps back to image/jpeg for the
                        // allow-list check.
                        extension = MimeTypeMap.Singleton.GetExtensionFromMimeType(toUse.ContentResolver.GetType(uri));
                        if (extension != null)
                        {
                            mimeType = MimeTypeMap.Singleton.GetMimeTypeFromExtension(extension);
                        }
                    }
                    // Only files whose canonical MIME type is in the caller's list are accepted;
                    // any other pick shows a toast and yields null.
                    if (mimeTypes.Contains(mimeType))
                    {
                        fileTask.SetResult(new FileUploadResult.FileForUpload()
                        {
                            FileName = fileName,
                            Bytes = bytes,
                            ContentType = mimeType
                        });
                    }
                    else
                    {
                        Toast.MakeText(toUse, "File type not supported: " + extension, ToastLength.Long).Show();
                        fileTask.SetResult(null);
                    }

                }
                else
                {
                    fileTask.SetResult(null);
                }
            }

            /// <summary>
            /// Returns the provider's display name for content URIs and null for other schemes. If
            /// the name lacks the extension derived from the MIME type, the extension is appended,
            /// so a PDF named scan becomes scan.pdf.
            /// </summary>
            public string getFileName(Android.Net.Uri uri)
            {
                string result = null;
                if (uri.Scheme.Equals(ContentResolver.SchemeContent))
                {
                    if (context.TryGetTarget(out Activity toUse))
                    {
                        var extension = MimeTypeMap.Singleton.GetExtensionFromMimeType(toUse.ContentResolver.GetType(uri));
                        var cursor = toUse.ContentResolver.Query(uri, null, null, null, null);
                        try
                        {
                            if (cursor != null && cursor.MoveToFirst())
                            {
                                result = cursor.GetString(cursor.GetColumnIndex(OpenableColumns.DisplayName));
                            }
                        }
                        finally
                        {
                            cursor.Close();
                        }
                        if (result != null && extension != null && !result.EndsWith(extension, StringComparison.Ordinal))
                        {
                            result = result + "." + extension;
                        }
                    }
                    return result;
                }
                return null;
            }
        }

        //@formatter:off
        private FilePickerUtil filePicker;

        /// <summary>
        /// Created anew on every OnStart and hidden on OnStop; it cannot be cancelled by the user.
        /// </summary>
        private Dialog progressDialog;
        
        private string host;
        private long userID;
        private string taskID;
        private string formID;
        private string formAnswerID;
        private string[] fileExtensionList;
        private string[] mimeTypes;
        private IFieldViewSettings settings;

        /// <summary>
        /// hasResult is set when the picker's activity result arrives, so the resume path knows not
        /// to finish the activity itself. launchedPicker ensures the pre-check and picker run only
        /// once per activity, including after recreation.
        /// </summary>
        private bool hasResult = false;
        private bool launchedPicker = false;
        //@formatter:on
        private void UpdateSettings()
        {
            // Blocks on parsing the settings, then publishes them to the shared container so
            // services resolved from the DI container use the same values. The stored copy is
            // passed to the pre-check and upload calls.
            var settingsParser = DiContainer.Resolve<ISyncSettingsParser>();
            var settingsTask = settingsParser.GetFieldViewSettings();
            settingsTask.Wait();
            settings = settingsTask.Result;

            var settingsContainer = DiContainer.Resolve<IFieldViewSettingsContainer>();
            settingsContainer.FieldViewSettings = settings;
        }

        protected override void OnRestoreInstanceState(Bundle savedInstanceState)
        {
            base.OnRestoreInstanceState(savedInstanceState);
            // Android calls this after OnStart and before OnPostResume, so a recreated instance
            // sees the restored flag in time. It then waits for the pending picker result instead
            // of opening a second picker.
            launchedPicker = savedInstanceState.GetBoolean("fromRestore", false);
        }

        protected override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);
            outState.PutBoolean("fromRestore", launchedPicker);
        }
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            UpdateSettings();

            host = Intent.GetStringExtra("Host");
            // -1 marks a missing user ID extra.
            userID = Intent.GetLongExtra("UserID", -1);
            taskID = Intent.GetStringExtra("TaskID");
            formID = Intent.GetStringExtra("FormID");
            formAnswerID = Intent.GetStringExtra("FormAnswerID");
            fileExtensionList = Intent.GetStringArrayExtra("FileExtensions");
            // The same MIME-type array is given to the picker, both as the picker extra and as the
            // allow-list for the chosen file.
            mimeTypes = Intent.GetStringArrayExtra(ExtraMimeTypes);

            filePicker = new FilePickerUtil(this, mimeTypes);
        }

        protected override void OnStart()
        {
            base.OnStart();

            progressDialog = new Dialog(this);
            progressDialog.RequestWindowFeature((int)WindowFeatures.NoTitle);


            progressDialog.SetContentView(Resource.Layout.dialog_progress);
            progressDialog.SetCancelable(false);
            progressDialog.Show();
        }

        protected override async void OnPostResume()
        {
            base.OnPostResume();

            // Also runs again when the activity resumes after the picker closes; the flag makes
            // those later calls do nothing.
            if (launchedPicker == false)
            {
                launchedPicker = true;

                var check = await FileUploadResult.FilePickingPreCheck(settings, host, FileUploadResult.BuildRecordPath(formAnswerID, formID, taskID));
                if (check.Status == FileUploadResult.UploadFileStatus.GoAhead)
                {
                    // Completes when the picker task completes. On a real pick, OnActivityResult
                    // has already set hasResult, so this path leaves finishing to the upload code.
                    // On an immediate null result, no picker result exists and the activity
                    // finishes without setting a result.
                    await filePicker.GetFileFromUser();
                    if (!hasResult)
                        Finish();
                }
                else
                    Finish(check);
            }
        }

        /// <summary>
        /// Maps the upload status to the activity result. Saved returns OK with the document
        /// fields; Cancelled returns Canceled; Error returns FirstUser with the error as an integer
        /// Reason extra. Any other status finishes without setting a result explicitly.
        /// </summary>
        protected void Finish(FileUploadResult uploadResult)
        {
            Intent intent = new Intent();

            if (uploadResult.Status == FileUploadResult.UploadFileStatus.Saved)
            {
                intent.PutExtra("DocumentId", uploadResult.SavedDocument.DocumentId);
                intent.PutExtra("DocumentName", uploadResult.SavedDocument.DocumentName);
                intent.PutExtra("DocumentType", uploadResult.SavedDocument.DocumentType);
                intent.PutExtra("MimeType", uploadResult.SavedDocument.MimeType);
                intent.PutExtra("UserId", uploadResult.SavedDocument.UserId);
                // The date is formatted as year-month-day hours:minutes:seconds.milliseconds with
                // the invariant culture, so the receiver always gets the same layout regardless of
                // device locale.
                intent.PutExtra("Date", uploadResult.SavedDocument.Date.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture));
                intent.PutExtra("Notes", uploadResult.SavedDocument.Notes);
                intent.PutExtra("ParentId", uploadResult.SavedDocument.ParentId);
                intent.PutExtra("ParentTypeId", uploadResult.SavedDocument.ParentTypeId);
                SetResult(Result.Ok, intent);
            }
            else if (uploadResult.Status == FileUploadResult.UploadFileStatus.Cancelled)
            {
                SetResult(Result.Canceled, new Intent());
            }
            else if (uploadResult.Status == FileUploadResult.UploadFileStatus.Error)
            {
                intent.PutExtra("Reason", (int)uploadResult.Error);
                SetResult(Result.FirstUser, intent);
            }
            Finish();
        }

        protected override void OnStop()
        {
            base.OnStop();
            progressDialog.Hide();
        }

        protected override async void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            if (FilePickerUtil.USER_FILE_PICK_REQUEST_CODE == requestCode)
            {
                // Set before the picker task is completed so the awaiting resume path does not
                // also call Finish.
                hasResult = true;
                filePicker.SetResult(resultCode, data);


                // The upload receives a delegate rather than the file, so it awaits the picker
                // task, which completes only after the picked stream has been read. A null file
                // reaches the upload as the picker's outcome.
                var uploadTask = await FileUploadResult.ForRequest(settings, host, userID, taskID, formID, formAnswerID, fileExtensionList, async () => await filePicker.GetResult());

                Finish(uploadTask);

            }
        }
    }

    /// <summary>
    /// Makes the generated resource IDs available as Resource inside this namespace.
    /// </summary>
    public class Resource : _Microsoft.Android.Resource.Designer.Resource
    {
    }
}
