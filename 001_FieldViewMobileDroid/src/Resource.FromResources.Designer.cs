// The resource ids that the two designers beside this file lack, made from ../Resources/ (layout, menu, raw,
// drawable, values/strings.xml and the @+id names). Existing values are kept; each type's new ids follow its
// highest existing one (Id 0x7f0a..., String 0x7f11...), and 2131558591 (0x7F0D00BF) stays the layout
// _loadingviewer, as the code names it.
#pragma warning disable 1591

namespace FieldViewMobile.Droid {

	public partial class Resource {

		public partial class Drawable {

			public const int app_icon_nav_home = 2131230720;

			public const int Icon = 2131230721;
		}

		public partial class Id {

			public const int codeRow = 2131362912;

			public const int connect = 2131362913;

			public const int errorMessage = 2131362914;

			public const int filename = 2131362915;

			public const int loadingIndicator = 2131362916;

			public const int menu_item_sample_db = 2131362917;

			public const int menu_item_save = 2131362918;

			public const int menu_item_scan_enrollment_code = 2131362919;

			public const int pdf_view_share = 2131362920;

			public const int pdfView = 2131362921;

			public const int progress1 = 2131362922;

			public const int progress2 = 2131362923;

			public const int remove = 2131362924;

			public const int serverRow = 2131362925;

			public const int timePicker = 2131362927;

			public const int upload = 2131362926;
		}

		public partial class Layout {

			public const int _loadingviewer = 2131558591;

			public const int activity_sync_settings = 2131558592;

			public const int DelayedOvernightSyncLayout = 2131558601;

			public const int diagnostics = 2131558599;

			public const int dialog_progress = 2131558600;

			public const int PdfViewActivity = 2131558593;

			public const int ProgressDialog = 2131558594;

			public const int simple_spinner_dropdown_item = 2131558595;

			public const int Storage_Migration_Activity = 2131558596;

			public const int support_tools_dialog = 2131558597;

			public const int support_tools_import_file_item = 2131558598;
		}

		public partial class Menu {

			public const int menu_sync_settings = 2131689472;

			public const int pdf_view_menu = 2131689473;
		}

		public partial class Raw {

			public const int fail = 2131755008;

			public const int success = 2131755009;
		}

		public partial class String {

			public const int api_host_anz = 2131821456;

			public const int api_host_apac = 2131821457;

			public const int api_host_eu_adc = 2131821458;

			public const int api_host_pri = 2131821459;

			public const int api_host_unknown_host = 2131821460;

			public const int api_host_us = 2131821461;

			public const int api_qadev = 2131821462;

			public const int api_qaintegration = 2131821463;

			public const int api_qaqa = 2131821464;

			public const int api_qaqa_legacy = 2131821465;

			public const int api_qareleasecandidate = 2131821466;

			public const int api_qastage = 2131821467;

			public const int available_project_enrollment_error = 2131821468;

			public const int connection_settings_cant_load = 2131821469;

			public const int connection_settings_cant_load_sample_db = 2131821470;

			public const int connection_settings_cant_scan_for_enrollment_code = 2131821471;

			public const int connection_settings_could_not_load_sample_db = 2131821472;

			public const int connection_settings_device_character_error = 2131821473;

			public const int connection_settings_device_name_in_use = 2131821474;

			public const int connection_settings_device_name_in_use_error = 2131821475;

			public const int connection_settings_empty_fields = 2131821476;

			public const int connection_settings_sample_db_loaded = 2131821477;

			public const int connection_settings_sample_db_warning = 2131821478;

			public const int connection_settings_save_changes = 2131821479;

			public const int connection_settings_save_changes_title = 2131821480;

			public const int default_server_error = 2131821481;

			public const int enrollment_code_empty_barcode = 2131821482;

			public const int enrollment_code_has_expired = 2131821483;

			public const int enrollment_code_parse_error = 2131821484;

			public const int error_cant_save_file = 2131821485;

			public const int general_ok = 2131821486;

			public const int INCORRECT_PASSWORD = 2131821487;

			public const int menu_sample_db = 2131821488;

			public const int menu_save = 2131821489;

			public const int menu_scan_enrollment_code = 2131821490;

			public const int migration_not_enough_space_message = 2131821491;

			public const int migration_not_enough_space_title = 2131821492;

			public const int no_network_available = 2131821493;

			public const int no_pdf_program = 2131821494;

			public const int pdf_view_failed_message = 2131821495;

			public const int pdf_view_failed_to_create_temp_folder = 2131821496;

			public const int pdf_view_no_activities_to_handle_pdf = 2131821497;

			public const int pdf_view_no_form_message = 2131821498;

			public const int pdf_view_share = 2131821499;

			public const int pdf_view_share_dialog_title = 2131821500;

			public const int SETTINGS_VERIFYING = 2131821501;

			public const int sync_server_address_hint = 2131821502;
		}
	}
}
#pragma warning restore 1591

namespace _Microsoft.Android.Resource.Designer {

	// The app's resource designer (in a .NET Android build, the generated _Microsoft.Android.Resource.Designer
	// assembly): the libraries' Resource classes derive from it and read the app's ids.
	public partial class Resource : global::FieldViewMobile.Droid.Resource {
	}
}
