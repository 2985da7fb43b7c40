/*
 * Runs a full-screen dialog for sending device files to a support server, or for picking up an
 * upload session that is already active. OnCreateView either sets up the server and code inputs
 * for a new session, or restores the session from settings and goes straight to the file list or
 * the upload. The fragment itself is passed to SupportToolsUploader as the callback receiver, and
 * its callback methods move the screen from the file list to the progress view and then to the
 * login screen. The fields apiHost, adapter and cts carry state between these steps, and every
 * view change is marshalled onto the UI thread.
 */
using Android.App;
using Android.Runtime;
using Android.Content;
using Android.OS;
using Android.Webkit;
using Android.Widget;
using Android.Graphics;
using Com.Obratra.Fieldview.Util;
using Com.Obratra.Fieldview.Util.Telemetry;
using Com.Obratra.Fieldview.Provider.Database;
using ZXing;
using ZXing.Mobile;
using Com.Obratra.Fieldview.Helpers;
using FieldViewMobile.Droid.Models;
using FieldViewMobile.Shared.Services.Interfaces;
using MvvmCross;
using MvvmCross.ViewModels;
using MvvmCross.Views;
using MvvmCross.Commands;
using Android.Net;
using FieldViewMobile.Droid.Utils;
using static Android.Views.ViewGroup;
using static FieldViewMobile.Droid.Utils.SupportToolsUploader;
using ActivityFlags = Android.Content.ActivityFlags;
using Android.App.Admin;
using DialogFragment = AndroidX.Fragment.App.DialogFragment;
using FieldViewMobile.Droid.Adapters;
using FieldViewMobile.Resources;
using System.Threading.Tasks;
using Android.Views;
using System.Collections.Generic;
using System;
using System.Linq;
using AndroidX.Fragment.App;
using System.Threading;

namespace FieldViewMobile.Droid.Fragments
{
    public partial class SupportToolsDialogFragment : DialogFragment, ICallbacks
    {
        public const String FRAGMENT_TAG = "support_tools_dialog_fragment";

        private Button connectButton;
        private Button uploadButton;
        private ProgressBar progress;
        private ProgressBar swirly;
        private LinearLayout progressLayout;
        private LinearLayout serverRow;
        private LinearLayout codeRow;
        private TextView progress1;
        private TextView progress2;
        private EditText code;
        private ListView list;
        private TextView listHeader;
        private Spinner server;

        /// <summary>
        /// Server address for this session. It comes from saved settings when resuming, or from
        /// ApiUtils for a new upload, and SetConstantServer looks it up to label the server
        /// spinner.
        /// </summary>
        private String apiHost;

        private SupportToolsFileInfoAdapter adapter;
        /// <summary>
        /// Set only when an upload starts, so OnBackPressed can treat a null value as nothing to
        /// cancel and close straight away.
        /// </summary>
        private CancellationTokenSource cts;

        /// <summary>
        /// Collects the local file details and the device's free space and hands both to the
        /// uploader, with this fragment as the callback receiver; it runs off the UI thread,
        /// started from OnCreateView.
        /// </summary>
        private async Task SetupFileList()
        {
            List<SupportToolsFileInfo> fileInfoList = await SupportToolsFileInfo.GetBranelorFileInfo();
            String freeSpace = SupportToolsUploader.CalculateFreeSpace();
            await SupportToolsUploader.UploadFileList(freeSpace, fileInfoList, this);
        }

        /// <summary>
        /// Confirms with the user before deleting; the title uses only the file-name part of
        /// DisplayName, while the message shows the full DisplayName. On "no", nothing changes.
        /// </summary>
        private async Task DeleteFile(SupportToolsFileInfo fileInfo)
        {
            String title = String.Format(Strings.support_tools_confirm_delete_title, System.IO.Path.GetFileName(fileInfo.DisplayName));
            String message = String.Format(Strings.support_tools_confirm_delete_text, fileInfo.DisplayName);
            Boolean result = await AskYesNo(title, message);
            if (result)
            {
                // The file is deleted from disk before its entry leaves the adapter, so a failed
                // delete throws before the list changes.
                System.IO.File.Delete(fileInfo.FilePath);
                adapter.Remove(fileInfo);
            }
        }

        /// <summary>
        /// Creates the token source before the uploader starts, so a back press during the upload
        /// always has something to cancel.
        /// </summary>
        private async Task RunUpload(List<SupportToolsFileInfo> selectedFiles)
        {
            this.cts = new CancellationTokenSource();
            // This runs on a background thread (see UploadButton_Click and OnCreateView), so the
            // view changes must go through the UI thread.
            Activity.RunOnUiThread(() =>
            {
                uploadButton.Visibility = ViewStates.Gone;
                swirly.Visibility = ViewStates.Visible;
            });
            await SupportToolsUploader.UploadFiles(selectedFiles, this, cts.Token);
        }

        /// <summary>
        /// Progress is reported from the upload thread. The first call swaps the spinner for the
        /// progress layout, and the visibility checks keep later calls from setting what is already
        /// set.
        /// </summary>
        public void OnProgressCallback(int percentage, String text1, String text2)
        {
            Activity.RunOnUiThread(() =>
            {
                progress.SetProgress(percentage, false);
                progress1.Text = text1;
                progress2.Text = text2;
                if (swirly.Visibility != ViewStates.Gone)
                {
                    swirly.Visibility = ViewStates.Gone;
                }
                if (progressLayout.Visibility != ViewStates.Visible)
                {
                    progressLayout.Visibility = ViewStates.Visible;
                }
            });
        }

        /// <summary>
        /// Hides the list and saves the chosen display names before the upload starts;
        /// RunUploadFromSavedList matches files by the same DisplayName key.
        /// </summary>
        private async void UploadButton_Click(Object sender, EventArgs e)
        {
            list.Visibility = ViewStates.Gone;
            listHeader.Visibility = ViewStates.Gone;
            List<SupportToolsFileInfo> selectedFiles = adapter.getSelectedFiles(list);
            SupportToolsUploader.SaveFileList(selectedFiles.Select(x => x.DisplayName));
            // Task.Run keeps the upload off the UI thread; RunUpload hands its view changes back
            // itself.
            await Task.Run(async () => await this.RunUpload(selectedFiles));
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // The screen stays on while the dialog is open; OnComplete clears this flag.
            Activity.Window.AddFlags(WindowManagerFlags.KeepScreenOn);
            // Style 0 is the normal dialog style, shown here with the light theme.
            SetStyle(0, Android.Resource.Style.ThemeLight);
            SupportToolsUploader.UpdateSettings();
        }

        /// <summary>
        /// Uses a dialog that sends the back key to this fragment's OnBackPressed instead of
        /// closing, so an upload can be confirmed before it is cancelled.
        /// </summary>
        public override Dialog OnCreateDialog(Bundle savedInstanceState)
        {
            var dialog = new DialogWithBackHandler(Activity, this.Theme, OnBackPressed);
            dialog.Window.SetFlags(WindowManagerFlags.Fullscreen, WindowManagerFlags.Fullscreen);
            return dialog;
        }

        /// <summary>
        /// When the dialog is not cancelable (a session is active), the user must confirm. If an
        /// upload is running, only its token is cancelled; if no upload has started, the dialog
        /// finishes at once.
        /// </summary>
        public async void OnBackPressed()
        {
            if (!Cancelable)
            {
                String title = FieldViewMobile.Resources.Strings.upload_in_progress;
                String message = FieldViewMobile.Resources.Strings.are_you_sure_cancel;
                Boolean abort = await AskYesNo(title, message);
                if (abort)
                {
                    if (cts != null)
                    {
                        cts.Cancel();
                    }
                    else
                    {
                        OnComplete();
                    }
                }
            }
            else
            {
                OnComplete();
            }
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            View view = inflater.Inflate(Resource.Layout.support_tools_dialog_1_0_98, container);

            this.connectButton = view.FindViewById<Button>(Resource.Id.connectButton);
            this.uploadButton = view.FindViewById<Button>(Resource.Id.uploadButton);
            this.code = view.FindViewById<EditText>(Resource.Id.code);
            this.list = view.FindViewById<ListView>(Resource.Id.fileList);
            this.listHeader = view.FindViewById<TextView>(Resource.Id.fileListHeader);
            this.server = view.FindViewById<Spinner>(Resource.Id.servers);
            this.serverRow = view.FindViewById<LinearLayout>(Resource.Id.serverRow);
            this.codeRow = view.FindViewById<LinearLayout>(Resource.Id.codeRow);
            this.progressLayout = view.FindViewById<LinearLayout>(Resource.Id.progressLayout);
            this.progress = view.FindViewById<ProgressBar>(Resource.Id.progress);
            this.progress1 = view.FindViewById<TextView>(Resource.Id.progress1);
            this.progress2 = view.FindViewById<TextView>(Resource.Id.progress2);
            this.swirly = view.FindViewById<ProgressBar>(Resource.Id.swirly);

            this.connectButton.Click += ConnectButton_Click;
            this.uploadButton.Click += UploadButton_Click;

            // Resuming: the code and server are locked to the saved values, and the dialog cannot
            // simply be dismissed.
            if (SupportToolsUploader.IsUploadSessionActive())
            {
                // Rebind to existing session
                this.code.Enabled = false;
                this.Cancelable = false;
                ISettingsService settingsService = Mvx.Resolve<ISettingsService>();
                this.code.Text = settingsService.SupportUploadCode;
                this.apiHost = settingsService.SupportUploadApiHost;
                this.SetConstantServer();
                // A saved file list means the files were already chosen, so the upload starts
                // again from those names without showing the list.
                if (!String.IsNullOrEmpty(settingsService.SupportUploadFileList))
                {
                    String[] selectFileNames = settingsService.SupportUploadFileList.Split(",", StringSplitOptions.None);
                    Task.Run(async () => await this.RunUploadFromSavedList(selectFileNames));
                }
                else
                {
                    // No saved selection, so the file list is fetched again while the spinner
                    // shows and connecting is blocked.
                    this.swirly.Visibility = ViewStates.Visible;
                    this.connectButton.Enabled = false;
                    Task.Run(async () => await this.SetupFileList());
                }
            }
            else
            {
                // Prepare for new upload
                this.apiHost = ApiUtils.GetApiUrl(Context);
                // With no configured API URL, the user must pick a server; otherwise the spinner
                // shows that fixed server.
                if (String.IsNullOrEmpty(this.apiHost))
                {
                    SetupServerChoices();
                }
                else
                {
                    SetConstantServer();
                }
                // The soft keyboard is forced open only if the code box actually took focus.
                if (this.code.RequestFocus())
                {
                    Dialog.Window.SetSoftInputMode(SoftInput.StateAlwaysVisible);
                }
            }

            return view;
        }

        /// <summary>
        /// Re-reads the current files and keeps those whose DisplayName exactly matches a saved
        /// name; saved names with no matching file are dropped.
        /// </summary>
        private async Task RunUploadFromSavedList(String[] selectFileNames)
        {
            List<SupportToolsFileInfo> fileInfoList = await SupportToolsFileInfo.GetBranelorFileInfo();
            var selectFiles = fileInfoList.Where(x => selectFileNames.Contains(x.DisplayName));
            await this.RunUpload(selectFiles.ToList());
        }

        /// <summary>
        /// Fills the spinner for a new session. The first entry is empty, so no server is chosen by
        /// default, and only four of the named servers are offered.
        /// </summary>
        private void SetupServerChoices()
        {
            // Spinner drop down elements
            String[] choices = new String[]
            {
                String.Empty,
                base.Resources.GetString(Resource.String.priority_1),
                base.Resources.GetString(Resource.String.australia),
                base.Resources.GetString(Resource.String.uaepa),
                base.Resources.GetString(Resource.String.china),
            };

            // Creating adapter for spinner
            ArrayAdapter<String> dataAdapter = new ArrayAdapter<String>(this.Context, Android.Resource.Layout.SimpleSpinnerItem, choices);

            // Drop down layout style
            dataAdapter.SetDropDownViewResource(Resource.Layout.spinner_item_20473);

            // Attaching data adapter to spinner
            this.server.Adapter = dataAdapter;
        }

        /// <summary>
        /// Shows a single, disabled spinner entry: the name mapped to apiHost, or a default
        /// resource name when the address is not in the map.
        /// </summary>
        private void SetConstantServer()
        {
            var name = base.Resources.GetString(Resource.String.betasupport_altato_com);
            var map = GetApiHostNameDictionary();
            if (map.ContainsKey(apiHost))
            {
                name = map[apiHost];
            }
            String[] data = new String[] { name };
            ArrayAdapter<String> dataAdapter = new ArrayAdapter<String>(this.Context, Android.Resource.Layout.SimpleSpinnerItem, data);
            this.server.Adapter = dataAdapter;
            this.server.Enabled = false;
        }

        /// <summary>
        /// Reverses the name-to-address map, so an address can be turned back into its display
        /// name.
        /// </summary>
        private Dictionary<String, String> GetApiHostNameDictionary()
        {
            Dictionary<String, String> mapAddressToName = new Dictionary<String, String>();
            var addresses = GetApiHostAddressDictionary();
            foreach (var keyValue in addresses)
            {
                var name = keyValue.Key;
                var address = keyValue.Value;
                mapAddressToName[address] = name;
            }
            return mapAddressToName;
        }

        /// <summary>
        /// Keys are localized resource strings; Dictionary.Add throws if two of them resolve to the
        /// same text.
        /// </summary>
        private Dictionary<String, String> GetApiHostAddressDictionary()
        {
            Dictionary<String, String> map = new Dictionary<String, String>();

            map.Add(base.Resources.GetString(Resource.String.australia), "https://anz.mobileapi.example");
            map.Add(base.Resources.GetString(Resource.String.china), "https://apac.mobileapi.example");
            map.Add(base.Resources.GetString(Resource.String.priority_1), "https://partner.mobileapi.example");
            map.Add(base.Resources.GetString(Resource.String.uaepa), "https://us.mobileapi.example");
            map.Add(base.Resources.GetString(Resource.String.fv_dev), "https://dev.mobileapi.example");
            map.Add(base.Resources.GetString(Resource.String.fv_qa), "https://qa.mobileapi.example");
            map.Add(base.Resources.GetString(Resource.String.fv_dev_v0), "https://dev-v0.mobileapi.example");
            map.Add(base.Resources.GetString(Resource.String.fv_qa_v0), "https://qa-v0.mobileapi.example");

            return map;
        }

        /// <summary>
        /// Builds the adapter with DeleteFile as each row's delete action, then on the UI thread
        /// replaces the connect inputs with the selectable list and the upload button.
        /// </summary>
        public void OnFileListUploaded(List<SupportToolsFileInfo> fileList)
        {
            this.adapter = new SupportToolsFileInfoAdapter(Context, fileList, (fileInfo) => DeleteFile(fileInfo));

            Activity.RunOnUiThread(() =>
            {
                swirly.Visibility = ViewStates.Gone;
                list.Adapter = adapter;
                listHeader.Visibility = ViewStates.Visible;
                list.Visibility = ViewStates.Visible;
                serverRow.Visibility = ViewStates.Gone;
                codeRow.Visibility = ViewStates.Gone;
                connectButton.Visibility = ViewStates.Gone;
                uploadButton.Visibility = ViewStates.Visible;
            });
        }

        /// <summary>
        /// Ends the session: clears stored preferences, brings the database back online, and only
        /// after that replaces the activity with the login screen.
        /// </summary>
        public void OnComplete()
        {
            ClearPreferences();

            // Take database back online after thread that was taking it offline has finished.
            DatabaseUtil.BringDatabaseOnlineIfNeeded(this.Context);

            // Finishing the activity and starting login both touch the UI, so they run on the UI
            // thread, together with clearing the keep-screen-on flag.
            Activity.RunOnUiThread(() =>
            {
                Activity.Window.ClearFlags(WindowManagerFlags.KeepScreenOn);
                var loginIntent = IntentFactory.GetLoginActivity(true);
                this.Activity.Finish();
                this.Activity.StartActivity(loginIntent);
            });
        }

        /// <summary>
        /// Bridges the dialog buttons to an awaitable task. The task finishes as true for yes and
        /// false for no, and fails if building the dialog throws; an empty title or message is left
        /// out.
        /// </summary>
        public Task<Boolean> AskYesNo(String title, String message)
        {
            var tcs = new TaskCompletionSource<Boolean>();
            this.Activity.RunOnUiThread(() =>
            {
                try
                {
                    var builder = new AlertDialog.Builder(this.Context);
                    // Not cancelable, so the task can finish only through a button press.
                    builder.SetCancelable(false);
                    if (!String.IsNullOrEmpty(title))
                    {
                        builder.SetTitle(title);
                    }
                    if (!String.IsNullOrEmpty(message))
                    {
                        builder.SetMessage(message);
                    }
                    builder.SetPositiveButton(base.Resources.GetString(Resource.String.yes), (sender, args) => { tcs.SetResult(true); });
                    builder.SetNegativeButton(base.Resources.GetString(Resource.String.no), (sender, args) => { tcs.SetResult(false); });
                    var alert = builder.Create();
                    alert.Show();
                }
                catch (Exception e)
                {
                    tcs.SetException(e);
                }
            });
            return tcs.Task;
        }

        /// <summary>
        /// Same bridge as AskYesNo with a single OK button, so the result is always true once it is
        /// pressed.
        /// </summary>
        public Task<Boolean> ShowMessage(String title, String message)
        {
            var tcs = new TaskCompletionSource<Boolean>();
            this.Activity.RunOnUiThread(() =>
            {
                try
                {
                    var builder = new AlertDialog.Builder(this.Context);
                    builder.SetCancelable(false);
                    if (!String.IsNullOrEmpty(title))
                    {
                        builder.SetTitle(title);
                    }
                    if (!String.IsNullOrEmpty(message))
                    {
                        builder.SetMessage(message);
                    }
                    builder.SetNeutralButton(base.Resources.GetString(Resource.String.ok), (sender, args) => 
                    { 
                        tcs.SetResult(true); 
                    });
                    var alert = builder.Create();
                    alert.Show();
                }
                catch (Exception e)
                {
                    tcs.SetException(e);
                }
            });
            return tcs.Task;
        }

        /// <summary>
        /// A Dialog that overrides the back key to call the supplied action instead of the default
        /// dismissal.
        /// </summary>
        public class DialogWithBackHandler : Dialog
        {
            private Action onBackPressed;

            public DialogWithBackHandler(FragmentActivity activity, int theme, Action onBackPressed) : base(activity, theme)
            {
                this.onBackPressed = onBackPressed;
            }

            public override void OnBackPressed()
            {
                this.onBackPressed();
            }
        }
    }
}
