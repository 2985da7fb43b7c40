/*
 * Runs a full-screen support dialog that connects to a support server with a code, then lets the
 * user pick local files to upload. On an Upload result from the connect step, it takes the
 * database offline and asks SupportToolsUtil for the file list, which comes back through
 * OnFileListUploaded. Upload progress arrives through OnProgressCallback, which posts its view
 * changes to the UI thread. When an upload session is already active, OnCreateView restores the
 * saved code and host, then either resumes from the saved file names or rebuilds the list.
 * OnComplete clears the session, brings the database online and returns to login.
 */
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using FieldViewMobile.Droid.Adapters;
using FieldViewMobile.Droid.Utils;
using System;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Java.Lang;
using System.Collections.Generic;
using AlertDialog = Android.App.AlertDialog;
using System.Threading;
using FieldViewMobile.Droid.Models;
using FieldViewMobile.Shared.Services.Interfaces;
using MvvmCross;
using FieldViewMobile.Resources;
using Com.Obratra.Fieldview.Provider.Database;
using FieldViewMobile.Shared;

namespace FieldViewMobile.Droid.Fragments
{
	public class SupportToolsDialogFragment : AndroidX.Fragment.App.DialogFragment, SupportToolsUtil.ICallbacks
	{
		public const string FRAGMENT_TAG = "support_tools_dialog_fragment";

		// Fragment UI
		private Android.Widget.Button 		connectButton;
		private Android.Widget.Button 		uploadButton;
		private ProgressBar 				progress;
		private ProgressBar 				swirly;
		private LinearLayout 				progressLayout;
		private LinearLayout 				serverRow;
		private LinearLayout 				codeRow;
		private TextView 					progress1;
		private TextView 					progress2;
		private EditText 					code;
		private ListView 					list;
		private TextView 					listHeader;
		private Spinner 					server;

		// Server data
		private string apiHost;

		// List of files and adapter
		private SupportToolsFileInfoAdapter adapter;

		// Cancelation token source
		private CancellationTokenSource cts;

		/// <summary>
		/// Generate the list of files
		/// </summary>
		private async Task SetupFileList()
		{
			List<SupportToolsFileInfo> fileList = await SupportToolsFileInfo.GetBranelorFileInfo();
			string freeSpace = SupportToolsUtil.CalculateFreeSpace();
			// The result does not come back here: UploadFileList hands the list to this fragment
			// through OnFileListUploaded.
			await SupportToolsUtil.UploadFileList(freeSpace, fileList, this);
		}

		/// <summary>
		/// Remove a file from filesystem and list
		/// </summary>
		private async Task DeleteFile(SupportToolsFileInfo fileInfo)
		{
			// The title uses only the file-name part of DisplayName, while the message shows the
			// whole DisplayName.
			string title = string.Format(Strings.support_tools_confirm_delete_title, System.IO.Path.GetFileName(fileInfo.DisplayName));
			string message = string.Format(Strings.support_tools_confirm_delete_text, fileInfo.DisplayName);
			if (await AskYesNo(title, message))
			{
				// Nothing changes on No; on Yes the file leaves the disk first and then the
				// adapter.
				System.IO.File.Delete(fileInfo.FilePath);
				this.adapter.Remove(fileInfo);
			}
		}

		/// <summary>
		/// Run this on a background thread
		/// </summary>
		private async Task RunUpload(List<SupportToolsFileInfo> selectedFiles)
		{
			// A new token source is made for each run. Until the first run the field stays null,
			// and OnBackPressed uses that to tell whether there is an upload to cancel.
			cts = new CancellationTokenSource();
			// Callers run this method on a pool thread through Task.Run, so view changes are
			// posted to the UI thread.
			Activity.RunOnUiThread(() =>
			{
				uploadButton.Visibility = ViewStates.Gone;
				swirly.Visibility = ViewStates.Visible;
			});
			await SupportToolsUtil.UploadFiles(selectedFiles, this, cts.Token);
		}

		/// <summary>
		/// This is the callback for the file upload progress bar
		/// </summary>
		public void OnProgressCallback(int percentage, string text1, string text2)
		{
			// Called from the upload work, so every view change is posted to the UI thread. The
			// first call swaps the spinner for the progress bar and texts; later calls only update
			// the values.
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
		/// The users has clicked submit
		/// </summary>
		private async void UploadButton_Click(object sender, EventArgs e)
		{
			list.Visibility = ViewStates.Gone;
			listHeader.Visibility = ViewStates.Gone;
			List<SupportToolsFileInfo> selectedFiles = this.adapter.getSelectedFiles(list);
			// The selected display names are saved before the upload starts. The resume path in
			// OnCreateView rebuilds the selection from saved display names.
			SupportToolsUtil.SaveFileList(selectedFiles.Select(x => x.DisplayName));
			// The upload is moved to a pool thread so file work does not run on the UI thread.
			await Task.Run(async () => await RunUpload(selectedFiles));
		}

		/// <summary>
		/// Connect button clicked
		/// </summary>
		private async void ConnectButton_Click(object sender, EventArgs e)
		{
			// Check for host selection
			string spinnerSelection = (server.SelectedItem as Java.Lang.String)?.ToString();
			// The blank first entry that SetupServerChoices adds gives an empty selection here and
			// stops with a prompt.
			if (string.IsNullOrEmpty(spinnerSelection))
			{
				await ShowMessage(Strings.please_select_server, null);
				return;
			}

			// Check for code field not empty
			if (string.IsNullOrEmpty(code.Text))
			{
				await ShowMessage(Strings.please_enter_code, null);
				return;
			}

			// Try to establish connection
			string apiHost = string.IsNullOrEmpty(this.apiHost) ? GetApiHostAddressDictionary()[spinnerSelection] : this.apiHost;
			// Inputs are locked while the connection attempt runs so the code and server cannot
			// change mid-request. Only the default branch unlocks them again.
			code.Enabled = false;
			server.Enabled = false;
			connectButton.Enabled = false;
			swirly.Visibility = ViewStates.Visible;
			SupportToolsUtil.SupportResultType res = await SupportToolsUtil.EstablishConnectionWithResult(apiHost, code.Text);
			switch (res)
			{
				case SupportToolsUtil.SupportResultType.Upload:
					// Making the dialog non-cancelable switches OnBackPressed from leaving at once
					// to asking for confirmation.
					Cancelable = false;
					Dialog.Window.SetSoftInputMode(SoftInput.StateHidden);
					// Going offline and building the file list both run on pool threads. If going
					// offline fails, OnComplete brings the database back online and returns to
					// login.
					bool ok = await Task.Run(async () => await DatabaseUtilWrapper.TakeDatabaseOfflineAsync(Context));
					if (ok)
					{
						await Task.Run(async () => await SetupFileList());
					}
					else
					{
						await ShowMessage(Strings.please_try_again, null);
						OnComplete();
					}
					break;
				// With Impersonate the dialog just closes, with no preference clearing or
				// navigation.
				case SupportToolsUtil.SupportResultType.Impersonate:
					Dismiss();
					break;
				// Any other result unlocks the inputs so the user can retry. Results other than
				// Invalid and Failed show no message.
				default:
					// Problem connecting, reenable fields and show error
					swirly.Visibility = ViewStates.Gone;
					code.Enabled = true;
					server.Enabled = true;
					connectButton.Enabled = true;
					if (res == SupportToolsUtil.SupportResultType.Invalid)
					{
						await ShowMessage(Strings.invalid_code, Strings.invalid_code_note);
					}
					else if (res == SupportToolsUtil.SupportResultType.Failed)
					{
						await ShowMessage(Strings.problem_connecting_to_server, Strings.problem_connecting_to_server_note);
					}
					break;
			}
		}


		/// <summary>
		/// This method is called by Android
		/// </summary>
		public override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			// The screen stays on until OnComplete clears this flag.
			Activity.Window.AddFlags(WindowManagerFlags.KeepScreenOn);
			SetStyle(StyleNormal, 16973836);
			SupportToolsUtil.UpdateSettings();
		}

		/// <summary>
		/// This method is called by Android
		/// </summary>
		public override Dialog OnCreateDialog(Bundle savedInstanceState)
		{
			// A custom dialog is used so the back key reaches this fragment's OnBackPressed, and
			// the window is made full screen.
			var dialog = new DialogWithBackHandler(Activity, this.Theme, OnBackPressed);
			dialog.Window.SetFlags(WindowManagerFlags.Fullscreen, WindowManagerFlags.Fullscreen);
			return dialog;
		}

		public class DialogWithBackHandler : Dialog
		{
			Action onBackPressed;
			public DialogWithBackHandler(FragmentActivity activity, int theme, Action onBackPressed) : base (activity, theme)
			{
				this.onBackPressed = onBackPressed;
			}
			/// <summary>
			/// Base is not called, so back never closes the dialog by itself and the fragment's
			/// callback decides what happens.
			/// </summary>
			public override void OnBackPressed()
			{
				onBackPressed();
			}
		}

		/// <summary>
		/// The user has hit the back button
		/// </summary>
		public async void OnBackPressed()
		{
			// Cancelable stays true until an Upload result or a resumed session sets it false. In
			// that state back ends the session at once through OnComplete.
			if (Cancelable)
			{
				OnComplete();
			}
			else
			{
				if (await AskYesNo(Strings.upload_in_progress, Strings.are_you_sure_cancel))
				{
					// Cancel upload
					if (cts!=null)
					{
						// Cancelling only signals the running upload through its token; this
						// method does not call OnComplete in this case.
						cts.Cancel();
					}
					else
					{
						// No upload has started in this fragment yet, for example while the file
						// list is shown, so leaving goes straight through OnComplete.
						OnComplete();
					}
				}
			}
		}

		/// <summary>
		/// This method is called by Android
		/// </summary>
		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			// Setup UI
			var view = inflater.Inflate(Resource.Layout.support_tools_dialog, container);
			connectButton = view.FindViewById<Android.Widget.Button>(Resource.Id.connect);
			uploadButton = view.FindViewById<Android.Widget.Button>(Resource.Id.upload);
			code = view.FindViewById<EditText>(Resource.Id.code);
			list = view.FindViewById<ListView>(Resource.Id.list);
			listHeader = view.FindViewById<TextView>(Resource.Id.list_header);
			server = view.FindViewById<Spinner>(Resource.Id.server);
			serverRow = view.FindViewById<LinearLayout>(Resource.Id.serverRow);
			codeRow = view.FindViewById<LinearLayout>(Resource.Id.codeRow);
			progressLayout = view.FindViewById<LinearLayout>(Resource.Id.progressLayout);
			progress = view.FindViewById<ProgressBar>(Resource.Id.progress);
			progress1 = view.FindViewById<TextView>(Resource.Id.progress1);
			progress2 = view.FindViewById<TextView>(Resource.Id.progress2);
			swirly = view.FindViewById<ProgressBar>(Resource.Id.swirly);
			connectButton.Click += ConnectButton_Click;
			uploadButton.Click += UploadButton_Click;

			// Continuing upload?
			if (SupportToolsUtil.IsUploadSessionActive())
			{
				// A session is already active: the saved code and host are restored and locked,
				// and back needs confirmation.
				code.Enabled = false;
				Cancelable = false;
				ISettingsService settingsService = Mvx.Resolve<ISettingsService>();
				code.Text = settingsService.SupportUploadCode;
				apiHost = settingsService.SupportUploadApiHost;
				// SetConstantServer reads apiHost, so it must follow the line above.
				SetConstantServer();
				if (!string.IsNullOrEmpty(settingsService.SupportUploadFileList))
				{
					// The saved list holds comma-separated display names. With a list the upload
					// resumes directly; otherwise the file list is rebuilt for a new choice.
					string[] selectFileNames = settingsService.SupportUploadFileList.Split(",");
					// Not awaited, because OnCreateView must return the view; the work reports
					// back through the callbacks.
					Task.Run(async () => await RunUploadFromSavedList(selectFileNames));
				}
				else
				{
					swirly.Visibility = ViewStates.Visible;
					connectButton.Enabled = false;
					Task.Run(async () => await SetupFileList());
				}
			}
			else
			{
				// Pick host
				apiHost = Com.Obratra.Fieldview.Util.ApiUtils.GetApiUrl(Context);
				// An empty configured host lets the user pick a server, while any configured host
				// is shown as a fixed, disabled entry.
				if (string.IsNullOrEmpty(apiHost))
				{
					this.SetupServerChoices();
				}
				else
				{
					this.SetConstantServer();
				}

				// Set soft input mode
				if (code.RequestFocus())
				{
					// The keyboard is forced open only when the code field actually took focus.
					Dialog.Window.SetSoftInputMode(SoftInput.StateAlwaysVisible);
				}
			}
			return view;
		}

		/// <summary>
		/// A file list has been saved from a previous upload session
		/// </summary>
		private async Task RunUploadFromSavedList(string[] selectFileNames)
		{
			List<SupportToolsFileInfo> fileList = await SupportToolsFileInfo.GetBranelorFileInfo();
			// Files are matched by exact DisplayName. Saved names with no current file are
			// dropped, so only files still present are uploaded.
			IEnumerable<SupportToolsFileInfo> selectedFiles = fileList.Where(x => selectFileNames.Contains(x.DisplayName));
			await RunUpload(selectedFiles.ToList());
		}

		/// <summary>
		/// Setup the server choices
		/// </summary>
		private void SetupServerChoices()
		{
			// The blank first entry is the default selection, which ConnectButton_Click rejects.
			// The descriptions here are a subset of the keys in GetApiHostAddressDictionary.
			string[] arraySpinner = new string[]
			{
				"",
				Resources.GetString(Resource.String.api_host_pri),

				Resources.GetString(Resource.String.api_host_anz),
				Resources.GetString(Resource.String.api_host_us),
				Resources.GetString(Resource.String.api_host_apac),

				Resources.GetString(Resource.String.api_host_eu_adc),
			};
			ArrayAdapter<string> adapter = new ArrayAdapter<string>(Context, Android.Resource.Layout.SimpleSpinnerItem, arraySpinner);
			adapter.SetDropDownViewResource(Resource.Layout.simple_spinner_dropdown_item);
			server.Adapter = adapter;
		}

		/// <summary>
		/// Show the fixed server
		/// </summary>
		private void SetConstantServer()
		{
			// This reverse lookup turns apiHost into its description; for example, the US address
			// shows the api_host_us text. An address not in the table shows the unknown-host text.
			string serverDescription = Resources.GetString(Resource.String.api_host_unknown_host);
			Dictionary<string, string> map = this.GetApiHostNameDictionary();
			if (map.ContainsKey(apiHost))
			{
				serverDescription = map[apiHost];
			}
			string[] arraySpinner = new string[]
			{
				serverDescription,
			};
			ArrayAdapter<string> adapter = new ArrayAdapter<string>(Context, Android.Resource.Layout.SimpleSpinnerItem, arraySpinner);
			server.Adapter = adapter;
			server.Enabled = false;
		}

		/// <summary>
		/// Convert from the API host address to a description
		/// </summary>
		private Dictionary<string, string> GetApiHostNameDictionary()
		{
			Dictionary<string, string> mapAddressToName = new Dictionary<string, string>();
			Dictionary<string, string> addresses = GetApiHostAddressDictionary();
			foreach (KeyValuePair<string, string> keyValue in addresses)
			{
				// Keys and values are swapped. If two descriptions shared an address, the later
				// one would replace the earlier.
				mapAddressToName[keyValue.Value] = keyValue.Key;
			}
			return mapAddressToName;
		}

		/// <summary>
		/// Convert from the API description to host address
		/// </summary>
		private Dictionary<string, string> GetApiHostAddressDictionary()
		{
			// The entries after the first five are not offered by SetupServerChoices; they only
			// let SetConstantServer name those hosts. The initializer uses Add, so two resource
			// strings with the same text would throw.
			return new Dictionary<string, string>
			{
				{ Resources.GetString(Resource.String.api_host_anz), "https://mobileapi-anz.example" },
				{ Resources.GetString(Resource.String.api_host_apac), "https://mobileapi-apac.example" },
				{ Resources.GetString(Resource.String.api_host_eu_adc), "https://eu-mobileapi.example" },
				{ Resources.GetString(Resource.String.api_host_pri), "https://mobileapi-pri.example" },
				{ Resources.GetString(Resource.String.api_host_us), "https://mobileapi-us.example" },

				{ Resources.GetString(Resource.String.api_qadev), "https://mobileapi-dev.example" },
				{ Resources.GetString(Resource.String.api_qaqa_legacy), "https://mobileapi-qa.example" },

				{ Resources.GetString(Resource.String.api_qaintegration), "https://fv-dev-mobileapi.example" },
				{ Resources.GetString(Resource.String.api_qaqa), "https://fv-qa-mobileapi.example" },
				{ Resources.GetString(Resource.String.api_qareleasecandidate), "https://fv-rqa-mobileapi.example" },
				{ Resources.GetString(Resource.String.api_qastage), "https://fv-stage-mobileapi.example" }
			};
		}

		/// <summary>
		/// Callback when file list is uploaded
		/// </summary>
		public void OnFileListUploaded(List<SupportToolsFileInfo> fileList)
		{
			// The adapter gets DeleteFile as its per-item delete action. The connect form is then
			// swapped for the file list and upload button on the UI thread.
			adapter = new SupportToolsFileInfoAdapter(Context, fileList, DeleteFile);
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
		/// Callback when upload is complete
		/// </summary>
		public void OnComplete()
		{
			// Save the fact there is no longer an active upload session
			SupportToolsUtil.ClearPreferences();

			// Bring the database back online
			DatabaseUtil.BringDatabaseOnlineIfNeeded(Context);

			// Navigate to login page
			Activity.RunOnUiThread(() => 
			{
				// The keep-screen-on flag set in OnCreate is cleared before this activity is
				// finished and login is started.
				Activity.Window.ClearFlags(WindowManagerFlags.KeepScreenOn);
				Android.Content.Intent intent = Com.Obratra.Fieldview.Util.IntentFactory.GetLoginActivity(true);
				Activity.Finish();
				Activity.StartActivity(intent);
			});
		}

		/// <summary>
		/// Ask a question
		/// </summary>
		public Task<bool> AskYesNo(string title, string message)
		{
			// The task completes when the user taps Yes or No. Because the dialog is not
			// cancelable, it cannot close without one of them.
			TaskCompletionSource<bool> tcs = new TaskCompletionSource<bool>();
			Activity.RunOnUiThread(() => 
			{
				try
				{
					var builder = new AlertDialog.Builder(Context);
					builder.SetCancelable(false);
					if (!string.IsNullOrEmpty(title))
					{
						builder.SetTitle(title);
					}
					if (!string.IsNullOrEmpty(message))
					{
						builder.SetMessage(message);
					}
					builder.SetPositiveButton(Resources.GetString(Resource.String.yes), (object sender, DialogClickEventArgs args) =>
					{
						tcs.SetResult(true);
					});
					builder.SetNegativeButton(Resources.GetString(Resource.String.no), (object sender, DialogClickEventArgs args) =>
					{
						tcs.SetResult(false);
					});
					AlertDialog dlg = builder.Create();
					dlg.Show();
				}
				catch (System.Exception err)
				{
					// A failure while building the dialog faults the returned task instead of
					// being lost on the UI thread.
					tcs.SetException(err);
				}
			});

			return tcs.Task;
		}

		/// <summary>
		/// Show error message with OK button
		/// </summary>
		public Task<bool> ShowMessage(string title, string message)
		{
			// Same pattern as AskYesNo with a single OK button. The result is always true and only
			// signals that the message was dismissed.
			TaskCompletionSource<bool> tcs = new TaskCompletionSource<bool>();
			Activity.RunOnUiThread(() =>
			{
				try
				{
					var builder = new AlertDialog.Builder(Context);
					builder.SetCancelable(false);
					if (!string.IsNullOrEmpty(title))
					{
						builder.SetTitle(title);
					}
					if (!string.IsNullOrEmpty(message))
					{
						builder.SetMessage(message);
					}
					builder.SetNeutralButton(Resources.GetString(Resource.String.ok), (object sender, DialogClickEventArgs args) =>
					{
						tcs.SetResult(true);
					});
					AlertDialog dlg = builder.Create();
					dlg.Show();
				}
				catch (System.Exception err)
				{
					tcs.SetException(err);
				}
			});

			return tcs.Task;
		}
	}
}
