/*
 * Generates a PDF for one form, shows it in an embedded viewer and offers to share it. OnCreate
 * prepares and empties the temporary PDF folder, reads the form id and title from the launching
 * intent, and awaits GeneratePdf. GeneratePdf builds the database path, asks the shared PDF
 * generator for a file and hands its path to DisplayPdf. DisplayPdf opens the file as a stream,
 * loads it, records the path in sharingFilePath and refreshes the menu so the share item appears,
 * and SharePdf later sends that path to other apps. OnDestroy releases the viewer and the stream
 * that DisplayPdf left open.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.Core.Content;
using Com.Obratra.Fieldview.Util.Telemetry;
using FieldViewMobile.Resources;
using FieldViewMobile.Shared.PDF;
using Java.IO;
using Syncfusion.SfPdfViewer.Android;
using File = Java.IO.File;
using Uri = Android.Net.Uri;

namespace FieldViewMobile.Droid.Activities
{
    [Activity(Label = "PDF Viewer", MainLauncher = false, LaunchMode = LaunchMode.SingleTop, Name = "com.obratra.fieldview.PdfViewActivity", ConfigurationChanges = global::Android.Content.PM.ConfigChanges.Orientation | global::Android.Content.PM.ConfigChanges.ScreenSize | global::Android.Content.PM.ConfigChanges.KeyboardHidden, ScreenOrientation = global::Android.Content.PM.ScreenOrientation.SensorLandscape)]
    public class PdfViewActivity : Activity
    {
        /// <summary>
        /// Appended to the app's no-backup files directory (BaseDir, where SimpleMigrationUtil moved the data) to locate the database.
        /// </summary>
        const string DatabaseRelativeFilePath = "/BRANELOR/Database/Obretia.sdf";
        /// <summary>
        /// Intent extra keys the caller uses to name the form to show. A missing id closes the
        /// screen, while a missing title only leaves a blank in the page title.
        /// </summary>
        const string KeyFormId = "PDFFormId";
        const string KeyFormTitle = "PDFFormTitle";
        const string LogTag = "PdfViewActivity";

        /// <summary>
        /// Path of the PDF on display. It stays null until DisplayPdf succeeds, and while it is
        /// null or empty the share menu item is not made visible.
        /// </summary>
        string sharingFilePath;

        SfPdfViewer pdfViewer;
        /// <summary>
        /// Stream the viewer reads from. It stays open for as long as the document is shown and is
        /// closed in OnDestroy.
        /// </summary>
        Stream pdfStream;

        protected override async void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            SetContentView(Resource.Layout.PdfViewActivity);
            RequestedOrientation = ScreenOrientation.Landscape;

            File tempFolder = new Java.IO.File(PdfGeneration.GetTemporaryFolderPath());

            // The folder is created if absent and then emptied, so PDFs generated on earlier
            // visits are removed before a new one is written.
            EnsureTempFolderExists(tempFolder);
            CleanupTempFolder(tempFolder);

            string formId = Intent.GetStringExtra(KeyFormId);
            string formTitle = Intent.GetStringExtra(KeyFormTitle);

            // Without a form id there is nothing to generate, so a toast is shown and the activity
            // finishes.
            if (formId != null)
            {
                Title = string.Format(Strings.pdf_page_title, formTitle);
                try
                {
                    await GeneratePdf(formId);
                }
                catch (Exception e)
                {
                    // Any failure in generation or display is logged and shown as a toast, and the
                    // screen closes instead of staying on its loading state.
                    Log.Error(LogTag, e.ToString());
                    Toast.MakeText(this, Resource.String.pdf_view_failed_message, ToastLength.Long).Show();
                    Finish();
                }
            }
            else
            {
                Toast.MakeText(this, Resource.String.pdf_view_no_form_message, ToastLength.Long).Show();
                Finish();
            }
        }

        async Task GeneratePdf(string formId)
        {
            // The database sits under the no-backup files directory. For a directory D the path
            // becomes D/BRANELOR/Database/Obretia.sdf.
            var databasePath = $"{Android.App.Application.Context.NoBackupFilesDir.AbsolutePath}{DatabaseRelativeFilePath}";

            var pdfFilePathUri = await PdfGeneration.GeneratePdfAsync(databasePath, formId);
            // The generator returns a URI, and only its absolute path is used from here on.
            var pdfFilePath = pdfFilePathUri.AbsolutePath;
            DisplayPdf(pdfFilePath);
        }

        void SharePdf(string pdfFilePath)
        {
            File pdfFile = new File(pdfFilePath);

            Uri uri = Uri.FromFile(pdfFile);

            var sendIntent = new Intent(Intent.ActionSend);
            sendIntent.SetType("application/pdf");

            Intent chooser;

            if (Build.VERSION.SdkInt >= BuildVersionCodes.N)
            {
                var pdfProviderAuthority = PackageName + ".fileprovider";
                uri = FileProvider.GetUriForFile(this, pdfProviderAuthority, pdfFile);
                sendIntent.PutExtra(Intent.ExtraStream, uri);
                sendIntent.SetFlags(ActivityFlags.GrantReadUriPermission);
            }
            else
            {
                // Older versions accept the plain file URI.
                sendIntent.PutExtra(Intent.ExtraStream, uri);
                sendIntent.SetFlags(ActivityFlags.NewTask | ActivityFlags.NewDocument);
            }

            chooser = Intent.CreateChooser(sendIntent, GetString(Resource.String.pdf_view_share_dialog_title));

            // The chooser is started only when some activity can receive it. Otherwise the user is
            // told that no app handles PDFs.
            if (chooser.ResolveActivity(PackageManager) != null)
            {
                StartActivity(chooser);
            }
            else
            {
                Toast.MakeText(this, Resource.String.pdf_view_no_activities_to_handle_pdf, ToastLength.Long).Show();
            }
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            var id = item.ItemId;
            if (id == Resource.Id.pdf_view_share)
            {
                // Uses the path recorded by DisplayPdf, since the item is only made visible once
                // that path is set.
                SharePdf(sharingFilePath);
            }
            return base.OnOptionsItemSelected(item);
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.pdf_view_menu, menu);
            if (!string.IsNullOrEmpty(sharingFilePath))
            {
                menu.FindItem(Resource.Id.pdf_view_share).SetVisible(true);
            }
            return base.OnCreateOptionsMenu(menu);
        }

        protected override void OnDestroy()
        {
            // The viewer is unloaded before its source stream is closed, and both fields are
            // cleared so the activity no longer holds them.
            pdfViewer?.Unload();
            pdfViewer = null;
            pdfStream?.Close();
            pdfStream = null;
            base.OnDestroy();
        }

        void DisplayPdf(string pdfFilePath)
        {
            var loader = FindViewById<ProgressBar>(Resource.Id.loadingIndicator);
            var errorMessage = FindViewById<TextView>(Resource.Id.errorMessage);
            pdfViewer = FindViewById<SfPdfViewer>(Resource.Id.pdfView);

            // The viewer's built-in toolbar is turned off, and sharing goes through the activity
            // menu instead.
            pdfViewer.Toolbar.Enabled = false;

            pdfStream =  new FileStream(pdfFilePath, FileMode.Open, FileAccess.Read);
            pdfViewer.LoadDocument(pdfStream);

            // The loading indicator and error text are hidden only after the document has loaded.
            // An exception while opening or loading leaves them as they were and reaches the catch
            // in OnCreate.
            loader.Visibility = ViewStates.Gone;
            errorMessage.Visibility = ViewStates.Gone;
            pdfViewer.Visibility = ViewStates.Visible;

            sharingFilePath = pdfFilePath;
            // Rebuilds the options menu so OnCreateOptionsMenu sees the new path and shows the
            // share item.
            InvalidateOptionsMenu();
        }

        void EnsureTempFolderExists(File tempFolder)
        {
            if (!tempFolder.Exists())
            {
                // A failure to create the folder is only reported. OnCreate carries on, and
                // generation may then fail on its own.
                var didCreateFolder = tempFolder.Mkdirs();
                if (!didCreateFolder)
                {
                    Toast.MakeText(this, Resource.String.pdf_view_failed_to_create_temp_folder, ToastLength.Long).Show();
                }
            }
        }

        void CleanupTempFolder(File tempFolder)
        {
            if (tempFolder.IsDirectory)
            {
                // Deletes each direct entry of the folder by name. Entries inside subfolders are
                // not visited.
                var children = tempFolder.List();
                foreach (var child in children)
                {
                    new File(tempFolder, child).Delete();
                }
            }
        }
    }
}
