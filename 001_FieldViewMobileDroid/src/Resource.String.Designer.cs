#pragma warning disable 1591

namespace FieldViewMobile.Droid {
	
	
	/// <summary>
	///  A designer-generated resource identifier.
	/// </summary>
	public partial class Resource {
		
		public partial class String {
			
			public const int abc_action_bar_home_description = 2131820547;
			
			public const int abc_action_bar_up_description = 2131820548;
			
			public const int abc_action_menu_overflow_description = 2131820549;
			
			public const int abc_action_mode_done = 2131820550;
			
			public const int abc_activitychooserview_choose_application = 2131820552;
			
			public const int abc_activity_chooser_view_see_all = 2131820551;
			
			public const int abc_capital_off = 2131820553;
			
			public const int abc_capital_on = 2131820554;
			
			public const int abc_menu_alt_shortcut_label = 2131820555;
			
			public const int abc_menu_ctrl_shortcut_label = 2131820556;
			
			public const int abc_menu_delete_shortcut_label = 2131820557;
			
			public const int abc_menu_enter_shortcut_label = 2131820558;
			
			public const int abc_menu_function_shortcut_label = 2131820559;
			
			public const int abc_menu_meta_shortcut_label = 2131820560;
			
			public const int abc_menu_shift_shortcut_label = 2131820561;
			
			public const int abc_menu_space_shortcut_label = 2131820562;
			
			public const int abc_menu_sym_shortcut_label = 2131820563;
			
			public const int abc_prepend_shortcut_label = 2131820564;
			
			public const int abc_searchview_description_clear = 2131820566;
			
			public const int abc_searchview_description_query = 2131820567;
			
			public const int abc_searchview_description_search = 2131820568;
			
			public const int abc_searchview_description_submit = 2131820569;
			
			public const int abc_searchview_description_voice = 2131820570;
			
			public const int abc_search_hint = 2131820565;
			
			public const int abc_shareactionprovider_share_with = 2131820571;
			
			public const int abc_shareactionprovider_share_with_application = 2131820572;
			
			public const int abc_toolbar_collapse_description = 2131820573;
			
			public const int about = 2131820574;
			
			public const int about_app_version_label = 2131820575;
			
			public const int about_device_info_label = 2131820576;
			
			public const int about_device_name_label = 2131820577;
			
			public const int about_dialog_title = 2131820578;
			
			public const int about_licenses_label = 2131820579;
			
			public const int about_privacy_label = 2131820580;
			
			public const int about_sync_not_installed = 2131820581;
			
			public const int about_sync_version_label = 2131820582;
			
			public const int action_bar_tab_location_view = 2131820583;
			
			public const int action_bar_tab_plan_view = 2131820584;
			
			public const int action_bar_tab_work_view = 2131820585;
			
			public const int action_for = 2131820586;
			
			public const int action_in_form = 2131820587;
			
			public const int add = 2131820588;
			
			public const int add_additional_answer = 2131820589;
			
			public const int add_new_asset = 2131820590;
			
			public const int add_new_form = 2131820591;
			
			public const int add_new_signatory = 2131820592;
			
			public const int add_new_task = 2131820593;
			
			public const int add_project_manually = 2131820594;
			
			public const int add_project_with_login = 2131820595;
			
			public const int add_sub_asset = 2131820596;
			
			public const int amazon_device_type = 2131820597;
			
			public const int amazon_installer = 2131820598;
			
			public const int amazon_market = 2131820599;
			
			public const int and = 2131820600;
			
			public const int androidx_startup = 2131820601;
			
			public const int answer_previous_answers = 2131820602;
			
			public const int app_hockey_id = 2131820603;
			
			public const int app_name = 2131820604;
			
			public const int ApplicationName = 2131820544;
			
			public const int appbar_scrolling_view_behavior = 2131820605;
			
			public const int apply = 2131820606;
			
			public const int asset = 2131820607;
			
			public const int asset_barcode_scan_failed = 2131820608;
			
			public const int asset_creation_error_no_id = 2131820609;
			
			public const int asset_details_cancel = 2131820610;
			
			public const int asset_details_classification_label = 2131820611;
			
			public const int asset_details_description_label = 2131820612;
			
			public const int asset_details_drawing_number_label = 2131820613;
			
			public const int asset_details_expiry_date_label = 2131820614;
			
			public const int asset_details_model_label = 2131820615;
			
			public const int asset_details_notes_label = 2131820616;
			
			public const int asset_details_organisation_responsible_label = 2131820617;
			
			public const int asset_details_person_responsible_label = 2131820618;
			
			public const int asset_details_quantity_label = 2131820619;
			
			public const int asset_details_reference_barcode_label = 2131820620;
			
			public const int asset_details_reference_label = 2131820621;
			
			public const int asset_details_save = 2131820622;
			
			public const int asset_error_id_not_generated = 2131820623;
			
			public const int asset_list_empty = 2131820624;
			
			public const int asset_read_only_notice = 2131820625;
			
			public const int asset_saved = 2131820626;
			
			public const int asset_validation_error_duplicate_barcode = 2131820627;
			
			public const int asset_validation_error_duplicate_description = 2131820628;
			
			public const int asset_validation_error_empty_description = 2131820629;
			
			public const int assigned_to = 2131820631;
			
			public const int assets = 2131820630;
			
			public const int attachment_comment_empty_text = 2131820632;
			
			public const int attachment_comment_hint = 2131820633;
			
			public const int attachment_comments_permission_denied = 2131820634;
			
			public const int attachment_document_info = 2131820635;
			
			public const int attachment_document_name = 2131820636;
			
			public const int attachment_document_notes = 2131820637;
			
			public const int attachment_documents_empty_text = 2131820638;
			
			public const int attachment_documents_permission_denied = 2131820639;
			
			public const int attachment_new_form_confirm_message = 2131820640;
			
			public const int attachment_new_task_confirm_message = 2131820641;
			
			public const int attachment_permission_denied_form = 2131820642;
			
			public const int attachment_permission_denied_task = 2131820643;
			
			public const int attachment_view_form_confirm_message = 2131820644;
			
			public const int attachment_view_task_confirm_message = 2131820645;
			
			public const int auto_download_not_eligible = 2131820646;
			
			public const int automatic_sync_running = 2131820647;
			
			public const int back_close_rtl = 2131820648;
			
			public const int back_icon_rtl = 2131820649;
			
			public const int barcode_scan_fail = 2131820650;
			
			public const int barcode_scan_invalid = 2131820651;
			
			public const int barcode_scan_location_invalid = 2131820652;
			
			public const int barcode_scan_success = 2131820653;
			
			public const int bottom_sheet_behavior = 2131820654;
			
			public const int browser_intent_error = 2131820655;
			
			public const int bullet_format = 2131820656;
			
			public const int camera_permission_request_message = 2131820657;
			
			public const int camera_permission_request_title = 2131820658;
			
			public const int cancel = 2131820659;
			
			public const int cancel_action = 2131820660;
			
			public const int cancelled = 2131820661;
			
			public const int character_counter_content_description = 2131820662;
			
			public const int character_counter_pattern = 2131820663;
			
			public const int choose_app_for_file = 2131820664;
			
			public const int clear = 2131820665;
			
			public const int click_to_search = 2131820666;
			
			public const int client_app_name = 2131820667;
			
			public const int clipboard = 2131820668;
			
			public const int clipboard_empty = 2131820669;
			
			public const int close = 2131820670;
			
			public const int com_crashlytics_android_build_id = 2131820671;
			
			public const int comment_edit_error_empty = 2131820672;
			
			public const int comment_edit_error_save = 2131820673;
			
			public const int comment_edit_title = 2131820674;
			
			public const int comment_posted_at = 2131820675;
			
			public const int comment_posted_by = 2131820676;
			
			public const int comment_save_error = 2131820677;
			
			public const int comment_save_error_empty = 2131820678;
			
			public const int comment_save_success = 2131820679;
			
			public const int comment_unsaved_changes = 2131820680;
			
			public const int common_google_play_services_enable_button = 2131820681;
			
			public const int common_google_play_services_enable_text = 2131820682;
			
			public const int common_google_play_services_enable_title = 2131820683;
			
			public const int common_google_play_services_install_button = 2131820684;
			
			public const int common_google_play_services_install_text = 2131820685;
			
			public const int common_google_play_services_install_title = 2131820686;
			
			public const int common_google_play_services_notification_channel_name = 2131820687;
			
			public const int common_google_play_services_notification_ticker = 2131820688;
			
			public const int common_google_play_services_unknown_issue = 2131820689;
			
			public const int common_google_play_services_unsupported_text = 2131820690;
			
			public const int common_google_play_services_update_button = 2131820691;
			
			public const int common_google_play_services_update_text = 2131820692;
			
			public const int common_google_play_services_update_title = 2131820693;
			
			public const int common_google_play_services_updating_text = 2131820694;
			
			public const int common_google_play_services_wear_update_text = 2131820695;
			
			public const int common_open_on_phone = 2131820696;
			
			public const int common_signin_button_text = 2131820697;
			
			public const int common_signin_button_text_long = 2131820698;
			
			public const int comms_test_button_text = 2131820699;
			
			public const int comms_test_connection_test = 2131820700;
			
			public const int comms_test_failed = 2131820701;
			
			public const int comms_test_ping_start = 2131820702;
			
			public const int comms_test_probe_addresses = 2131820703;
			
			public const int comms_test_probe_start = 2131820704;
			
			public const int comms_test_progress_description = 2131820705;
			
			public const int comms_test_progress_title = 2131820706;
			
			public const int comms_test_result_title = 2131820707;
			
			public const int comms_test_share_button_text = 2131820708;
			
			public const int comms_test_starting_test = 2131820709;
			
			public const int comms_test_tab_title_probe = 2131820710;
			
			public const int comms_test_tab_title_stability = 2131820711;
			
			public const int comms_test_tab_title_test = 2131820712;
			
			public const int comms_test_test_cancelled = 2131820713;
			
			public const int comms_test_test_complete = 2131820714;
			
			public const int compass_location_settings = 2131820715;
			
			public const int compass_waiting_for_gps = 2131820716;
			
			public const int complete = 2131820717;
			
			public const int coms_test_ping_start = 2131820718;
			
			public const int confirm = 2131820719;
			
			public const int connect = 2131820720;
			
			public const int connection_error = 2131820721;
			
			public const int contact_support = 2131820722;
			
			public const int continue_prompt = 2131820723;
			
			public const int continue_question = 2131820724;
			
			public const int copy = 2131820725;
			
			public const int copy_form = 2131820726;
			
			public const int copy_row = 2131820727;
			
			public const int copy_toast_msg = 2131820728;
			
			public const int copyright = 2131820729;
			
			public const int cut = 2131820730;
			
			public const int dashboard = 2131820731;
			
			public const int dashboard_add = 2131820732;
			
			public const int dashboard_apply_filters = 2131820733;
			
			public const int dashboard_edit_filters = 2131820734;
			
			public const int dashboard_edit_name = 2131820735;
			
			public const int dashboard_empty_text = 2131820736;
			
			public const int dashboard_empty_title = 2131820737;
			
			public const int dashboard_help = 2131820738;
			
			public const int dashboard_help_new_item = 2131820739;
			
			public const int dashboard_help_reorder_items = 2131820740;
			
			public const int dashboard_help_text = 2131820741;
			
			public const int dashboard_help_text_2 = 2131820742;
			
			public const int dashboard_help_tile_text = 2131820743;
			
			public const int dashboard_loading = 2131820744;
			
			public const int dashboard_no_items = 2131820745;
			
			public const int dashboard_reorder = 2131820746;
			
			public const int database_not_found = 2131820747;
			
			public const int days = 2131820748;
			
			public const int default_permission_request_message = 2131820749;
			
			public const int default_permission_request_title = 2131820750;
			
			public const int delete = 2131820751;
			
			public const int device_reference = 2131820752;
			
			public const int device_storage_free = 2131820753;
			
			public const int device_upload_code = 2131820754;
			
			public const int discard_and_exit = 2131820755;
			
			public const int distribution = 2131820756;
			
			public const int document_intent_error = 2131820757;
			
			public const int document_uploaded = 2131820758;
			
			public const int done = 2131820759;
			
			public const int edit = 2131820760;
			
			public const int email = 2131820761;
			
			public const int end_date = 2131820762;
			
			public const int enter_code = 2131820763;
			
			public const int enter_mobile_pin = 2131820764;
			
			public const int error = 2131820765;
			
			public const int exit = 2131820766;
			
			public const int exit_dialog_message = 2131820767;
			
			public const int exit_dialog_title = 2131820768;
			
			public const int expand_button_title = 2131820769;
			
			public const int fab_transformation_scrim_behavior = 2131820770;
			
			public const int fab_transformation_sheet_behavior = 2131820771;
			
			public const int failed_to_upload = 2131820772;
			
			public const int fallback_menu_item_copy_link = 2131820773;
			
			public const int fallback_menu_item_open_in_browser = 2131820774;
			
			public const int fallback_menu_item_share_link = 2131820775;
			
			public const int feedback = 2131820776;
			
			public const int filter_add_to_dashboard = 2131820777;
			
			public const int filter_asset_classification_all = 2131820778;
			
			public const int filter_assets_by = 2131820779;
			
			public const int filter_description_hint = 2131820780;
			
			public const int filter_description_label = 2131820781;
			
			public const int filter_dialog_title = 2131820782;
			
			public const int filter_element_classification_label = 2131820783;
			
			public const int filter_empty = 2131820784;
			
			public const int filter_expired_label = 2131820785;
			
			public const int filter_form_name_all = 2131820786;
			
			public const int filter_form_name_label = 2131820787;
			
			public const int filter_form_type_all = 2131820788;
			
			public const int filter_form_type_label = 2131820789;
			
			public const int filter_forms_by = 2131820790;
			
			public const int filter_issued_by_org_label = 2131820791;
			
			public const int filter_issued_by_user_label = 2131820792;
			
			public const int filter_issued_date_all = 2131820793;
			
			public const int filter_issued_date_label = 2131820794;
			
			public const int filter_issued_date_last = 2131820795;
			
			public const int filter_issued_date_range = 2131820796;
			
			public const int filter_issued_date_relative = 2131820797;
			
			public const int filter_issued_date_to = 2131820798;
			
			public const int filter_issued_to_org_label = 2131820799;
			
			public const int filter_issued_to_user_label = 2131820800;
			
			public const int filter_item_type = 2131820801;
			
			public const int filter_organisation_all = 2131820802;
			
			public const int filter_overdue_label = 2131820803;
			
			public const int filter_package_all = 2131820804;
			
			public const int filter_package_label = 2131820805;
			
			public const int filter_please_select_dashboard_options = 2131820806;
			
			public const int filter_priority_all = 2131820807;
			
			public const int filter_priority_label = 2131820808;
			
			public const int filter_process_all = 2131820809;
			
			public const int filter_process_label = 2131820810;
			
			public const int filter_processes_by = 2131820811;
			
			public const int filter_score_label = 2131820812;
			
			public const int filter_show_counts = 2131820813;
			
			public const int filter_show_me = 2131820814;
			
			public const int filter_status_label = 2131820815;
			
			public const int filter_task_type_all = 2131820816;
			
			public const int filter_task_type_label = 2131820817;
			
			public const int filter_tasks_by = 2131820818;
			
			public const int filter_tile_attribute_hide = 2131820819;
			
			public const int filter_tile_attribute_show = 2131820820;
			
			public const int filter_tile_created_success = 2131820821;
			
			public const int filter_tile_delete_message = 2131820822;
			
			public const int filter_tile_delete_success = 2131820823;
			
			public const int filter_tile_delete_title = 2131820824;
			
			public const int filter_tile_edit_name_error = 2131820825;
			
			public const int filter_tile_edit_name_success = 2131820826;
			
			public const int filter_tile_edit_name_title = 2131820827;
			
			public const int filter_tile_graph_title = 2131820828;
			
			public const int filter_tile_preview_name_empty = 2131820829;
			
			public const int filter_tile_preview_title = 2131820830;
			
			public const int filter_tile_reorder_success = 2131820831;
			
			public const int filter_tile_update_filters_success = 2131820832;
			
			public const int filter_tile_update_preview_title = 2131820833;
			
			public const int filter_user_all = 2131820834;
			
			public const int filter_workflow_all = 2131820835;
			
			public const int filter_workflow_closed = 2131820836;
			
			public const int filter_workflow_complete = 2131820837;
			
			public const int filter_workflow_non_complete = 2131820838;
			
			public const int filter_workflow_open = 2131820839;
			
			public const int for_selected_filter_options = 2131820840;
			
			public const int form = 2131820841;
			
			public const int form_action_cancel_dialog_message = 2131820842;
			
			public const int form_action_cancel_dialog_title = 2131820843;
			
			public const int form_action_confirmation_message_base = 2131820844;
			
			public const int form_action_confirmation_message_form = 2131820845;
			
			public const int form_action_confirmation_message_task = 2131820846;
			
			public const int form_action_confirmation_title = 2131820847;
			
			public const int form_action_photos_add = 2131820848;
			
			public const int form_actions_button = 2131820849;
			
			public const int form_add_answer_notice = 2131820850;
			
			public const int form_answer_calculation_blank = 2131820851;
			
			public const int form_answer_logical_no = 2131820852;
			
			public const int form_answer_logical_yes = 2131820853;
			
			public const int form_answer_photo_content_description = 2131820854;
			
			public const int form_answer_photo_hint = 2131820855;
			
			public const int form_attachment_title = 2131820856;
			
			public const int form_attachments_tab_actions = 2131820857;
			
			public const int form_attachments_tab_comments = 2131820858;
			
			public const int form_attachments_tab_documents = 2131820859;
			
			public const int form_attachments_tab_photos = 2131820860;
			
			public const int form_barcode_answer_error = 2131820861;
			
			public const int form_calculations_updated = 2131820862;
			
			public const int form_cancel_form_creation_message = 2131820863;
			
			public const int form_cancel_form_creation_title = 2131820864;
			
			public const int form_currently_loading_message = 2131820865;
			
			public const int form_distribution_dialog_title = 2131820866;
			
			public const int form_distribution_no_email_provided = 2131820867;
			
			public const int form_documents_button = 2131820868;
			
			public const int form_good_answers_button_label = 2131820869;
			
			public const int form_good_answers_disabled = 2131820870;
			
			public const int form_good_answers_set = 2131820871;
			
			public const int form_group_disabled = 2131820872;
			
			public const int form_group_secured = 2131820873;
			
			public const int form_inaccurate_gps_confirm_message = 2131820874;
			
			public const int form_inaccurate_gps_confirm_title = 2131820875;
			
			public const int form_load_error = 2131820876;
			
			public const int form_loading_notice = 2131820877;
			
			public const int form_logical_group_confirm_message = 2131820878;
			
			public const int form_logical_group_confirm_title = 2131820879;
			
			public const int form_memo_collapse = 2131820880;
			
			public const int form_memo_expand = 2131820881;
			
			public const int form_must_be_closed = 2131820882;
			
			public const int form_must_be_complete = 2131820883;
			
			public const int form_open_actions_message = 2131820884;
			
			public const int form_open_actions_title = 2131820885;
			
			public const int form_photo_answer_error = 2131820886;
			
			public const int form_question_action_answer_required = 2131820887;
			
			public const int form_question_additional_answer_not_allowed_when_marked_na = 2131820888;
			
			public const int form_question_cant_mark_mutli_answer_na = 2131820889;
			
			public const int form_question_collapse = 2131820890;
			
			public const int form_question_comment_answer_required = 2131820891;
			
			public const int form_question_document_answer_required = 2131820892;
			
			public const int form_question_expand = 2131820893;
			
			public const int form_question_multi_answer_not_supported = 2131820894;
			
			public const int form_question_photo_answer_required = 2131820895;
			
			public const int form_question_read_only = 2131820896;
			
			public const int form_read_only_mode_off = 2131820897;
			
			public const int form_read_only_mode_on = 2131820898;
			
			public const int form_read_only_notice = 2131820899;
			
			public const int form_status_dialog_title = 2131820900;
			
			public const int form_task_action = 2131820901;
			
			public const int form_template_list_empty = 2131820902;
			
			public const int form_template_not_active = 2131820903;
			
			public const int form_type_list_empty = 2131820904;
			
			public const int form_unanswered_required_question_plural = 2131820905;
			
			public const int form_unanswered_required_question_singular = 2131820906;
			
			public const int form_unanswered_required_questions_subtitle = 2131820907;
			
			public const int form_unanswered_required_questions_title = 2131820908;
			
			public const int form_view_only_notice = 2131820909;
			
			public const int forms = 2131820910;
			
			public const int from_gallery = 2131820911;
			
			public const int from_other_answer_label = 2131820912;
			
			public const int gallery = 2131820913;
			
			public const int gallery_permission_request_message = 2131820914;
			
			public const int gallery_permission_request_title = 2131820915;
			
			public const int google_play_installer = 2131820916;
			
			public const int gps_accuracy = 2131820917;
			
			public const int gps_accuracy_message = 2131820918;
			
			public const int gps_clear = 2131820919;
			
			public const int gps_clear_location_message = 2131820920;
			
			public const int gps_clear_location_title = 2131820921;
			
			public const int gps_compass = 2131820922;
			
			public const int gps_connecting = 2131820923;
			
			public const int gps_enable_gps = 2131820924;
			
			public const int gps_error = 2131820925;
			
			public const int gps_error_amazon_store = 2131820926;
			
			public const int gps_error_connection_failed = 2131820927;
			
			public const int gps_error_gps_disabled_message = 2131820928;
			
			public const int gps_error_gps_disabled_title = 2131820929;
			
			public const int gps_error_play_services = 2131820930;
			
			public const int gps_location_settings = 2131820931;
			
			public const int gps_no_fix = 2131820932;
			
			public const int gps_no_location = 2131820933;
			
			public const int gps_options_accuracy = 2131820934;
			
			public const int gps_options_latitude = 2131820935;
			
			public const int gps_options_longitude = 2131820936;
			
			public const int gps_options_title = 2131820937;
			
			public const int gps_record = 2131820938;
			
			public const int gps_restart = 2131820939;
			
			public const int gps_settings_not_found = 2131820940;
			
			public const int gps_start_tracking_message = 2131820941;
			
			public const int gps_start_tracking_title = 2131820942;
			
			public const int graph_closed_title = 2131820943;
			
			public const int graph_complete_title = 2131820944;
			
			public const int graph_empty_text = 2131820945;
			
			public const int graph_empty_text_subcontractor = 2131820946;
			
			public const int graph_empty_title = 2131820947;
			
			public const int graph_loading = 2131820948;
			
			public const int graph_sub_title = 2131820949;
			
			public const int graph_total_title = 2131820950;
			
			public const int Hello = 2131820545;
			
			public const int help = 2131820951;
			
			public const int hide_bottom_view_on_scroll_behavior = 2131820952;
			
			public const int hide_na_options = 2131820953;
			
			public const int hockey_url_formatter = 2131820954;
			
			public const int image_annotate_save_dialog_message = 2131820955;
			
			public const int image_annotate_save_dialog_title = 2131820956;
			
			public const int image_annotate_save_error = 2131820957;
			
			public const int image_annotate_save_success = 2131820958;
			
			public const int image_download_full_size = 2131820959;
			
			public const int image_gallery_annotate_instruction = 2131820960;
			
			public const int image_gallery_confirm_message = 2131820961;
			
			public const int image_gallery_confirm_title = 2131820962;
			
			public const int image_gallery_could_not_load = 2131820963;
			
			public const int image_gallery_default_title = 2131820964;
			
			public const int image_gallery_failed_upload = 2131820965;
			
			public const int image_load_error = 2131820966;
			
			public const int image_need_full_size = 2131820967;
			
			public const int info = 2131820968;
			
			public const int install_barcode_scanner_plus_description = 2131820969;
			
			public const int install_barcode_scanner_plus_title = 2131820970;
			
			public const int install_sync_message_formatter = 2131820971;
			
			public const int install_sync_title_formatter = 2131820972;
			
			public const int invalid_file_type = 2131820973;
			
			public const int issued_by_label = 2131820974;
			
			public const int killswitch_message_formatter = 2131820975;
			
			public const int last_sync_label_day_suffix = 2131820976;
			
			public const int last_sync_label_hour_suffix = 2131820977;
			
			public const int legacy_user_message = 2131820978;
			
			public const int legacy_user_title = 2131820979;
			
			public const int library_name = 2131820980;
			
			public const int location_permission_request_message = 2131820981;
			
			public const int location_permission_request_title = 2131820982;
			
			public const int location_summary_count = 2131820983;
			
			public const int login_button_content_description = 2131820984;
			
			public const int login_error = 2131820985;
			
			public const int login_error_database_incomplete = 2131820986;
			
			public const int login_error_disk_space_full = 2131820987;
			
			public const int login_error_enter_password = 2131820988;
			
			public const int login_error_incorrect_password = 2131820989;
			
			public const int login_error_no_recent_sync = 2131820990;
			
			public const int login_error_please_sync = 2131820991;
			
			public const int login_error_select_username = 2131820992;
			
			public const int login_error_sync_required_schema_incorrect = 2131820993;
			
			public const int login_error_sync_running = 2131820994;
			
			public const int login_error_unsupported_password = 2131820995;
			
			public const int login_error_upgrade_required = 2131820996;
			
			public const int login_error_user_locked = 2131820997;
			
			public const int login_last_synced = 2131820998;
			
			public const int login_newsfeed_empty = 2131820999;
			
			public const int login_progress_loading_text = 2131821000;
			
			public const int login_progress_text = 2131821001;
			
			public const int login_required_logged_out = 2131821002;
			
			public const int login_sync_database = 2131821003;
			
			public const int login_user_list_empty = 2131821004;
			
			public const int logout_tc1 = 2131821005;
			
			public const int magic_upgrade_message_default_message = 2131821006;
			
			public const int magic_upgrade_message_replacement_message = 2131821007;
			
			public const int magic_upgrade_message_url = 2131821008;
			
			public const int mark_as_not_applicable = 2131821010;
			
			public const int make_applicable = 2131821009;
			
			public const int market_required = 2131821011;
			
			public const int message_dialog_empty = 2131821012;
			
			public const int messages = 2131821013;
			
			public const int messages_confirm_dialog_title = 2131821014;
			
			public const int messages_dialog_title = 2131821015;
			
			public const int migrate = 2131821016;
			
			public const int missing_sync_settings_error = 2131821017;
			
			public const int mobile_pin = 2131821018;
			
			public const int months = 2131821019;
			
			public const int mtrl_chip_close_icon_content_description = 2131821020;
			
			public const int new_form = 2131821021;
			
			public const int new_photo = 2131821022;
			
			public const int new_task = 2131821023;
			
			public const int new_task_tab_details = 2131821024;
			
			public const int new_task_tab_library = 2131821025;
			
			public const int new_task_tab_recent = 2131821026;
			
			public const int next_page_button = 2131821027;
			
			public const int no = 2131821028;
			
			public const int no_actions_to_display = 2131821029;
			
			public const int no_internet = 2131821030;
			
			public const int no_library_tasks_to_display = 2131821031;
			
			public const int no_mobile_pin_details = 2131821032;
			
			public const int no_mobile_pin_title = 2131821033;
			
			public const int no_package = 2131821034;
			
			public const int no_photos_to_display = 2131821035;
			
			public const int no_results_found = 2131821036;
			
			public const int no_right = 2131821037;
			
			public const int no_task_form_process_asset_at_location = 2131821038;
			
			public const int no_workflow = 2131821039;
			
			public const int not_allowed_to_copy_form = 2131821040;
			
			public const int not_applicable = 2131821041;
			
			public const int not_applicable_label = 2131821042;
			
			public const int not_set = 2131821043;
			
			public const int ok = 2131821044;
			
			public const int open_with = 2131821045;
			
			public const int organisations = 2131821046;
			
			public const int overflow = 2131821047;
			
			public const int page_count_formatter = 2131821048;
			
			public const int page_index_out_of_bounds = 2131821049;
			
			public const int password = 2131821050;
			
			public const int password_changed = 2131821051;
			
			public const int password_toggle_content_description = 2131821052;
			
			public const int path_password_eye = 2131821053;
			
			public const int path_password_eye_mask_strike_through = 2131821054;
			
			public const int path_password_eye_mask_visible = 2131821055;
			
			public const int path_password_strike_through = 2131821056;
			
			public const int pdf = 2131821057;
			
			public const int pdf_error_form_id_not_specified = 2131821058;
			
			public const int pdf_error_generation_failed = 2131821059;
			
			public const int pdf_error_no_app_installed = 2131821060;
			
			public const int pdf_error_temp_file_does_not_exist = 2131821061;
			
			public const int pdf_generating_text = 2131821062;
			
			public const int people = 2131821063;
			
			public const int permission_denied_create_form = 2131821064;
			
			public const int person_add_dialog_title = 2131821065;
			
			public const int person_add_error_already_exists = 2131821066;
			
			public const int person_add_error_name_empty = 2131821067;
			
			public const int person_add_error_organisation_empty = 2131821068;
			
			public const int person_add_forename_label = 2131821069;
			
			public const int person_add_job_title_label = 2131821070;
			
			public const int person_add_name_label = 2131821071;
			
			public const int person_add_organisation_label = 2131821072;
			
			public const int person_add_success_message = 2131821073;
			
			public const int person_add_surname_label = 2131821074;
			
			public const int photo = 2131821075;
			
			public const int plan_deepzoom_not_found = 2131821076;
			
			public const int plan_deepzoom_suppressed = 2131821077;
			
			public const int plan_form_template_toast = 2131821078;
			
			public const int plan_marker_out_of_bounds = 2131821079;
			
			public const int plan_no_image = 2131821080;
			
			public const int plan_snapshot_error = 2131821081;
			
			public const int plan_task_type_toast = 2131821082;
			
			public const int play_market = 2131821083;
			
			public const int please_select_location = 2131821084;
			
			public const int please_select_org_first = 2131821085;
			
			public const int please_sign_here = 2131821086;
			
			public const int poi_confirm_update_selected_items_closed_message = 2131821087;
			
			public const int poi_confirm_update_selected_items_closed_title = 2131821088;
			
			public const int poi_confirm_update_selected_items_complete_message = 2131821089;
			
			public const int poi_confirm_update_selected_items_complete_title = 2131821090;
			
			public const int poi_count_selected = 2131821091;
			
			public const int poi_count_updated = 2131821092;
			
			public const int poi_invalid_items_selected = 2131821093;
			
			public const int poi_list_empty = 2131821094;
			
			public const int pref_connection_device = 2131821095;
			
			public const int pref_connection_device_summary = 2131821096;
			
			public const int pref_connection_password = 2131821097;
			
			public const int pref_connection_password_summary = 2131821098;
			
			public const int pref_connection_server_address = 2131821099;
			
			public const int pref_connection_server_address_summary = 2131821100;
			
			public const int pref_connection_server_location = 2131821101;
			
			public const int pref_connection_server_location_anz = 2131821102;
			
			public const int pref_connection_server_location_apac = 2131821103;
			
			public const int pref_connection_server_location_azure_dev = 2131821104;
			
			public const int pref_connection_server_location_azure_qa = 2131821105;
			
			public const int pref_connection_server_location_custom = 2131821106;
			
			public const int pref_connection_server_location_dev = 2131821107;
			
			public const int pref_connection_server_location_na = 2131821108;
			
			public const int pref_connection_server_location_qa = 2131821109;
			
			public const int pref_connection_server_location_summary = 2131821110;
			
			public const int pref_connection_server_location_uk = 2131821111;
			
			public const int pref_connection_server_location_uk_staging = 2131821112;
			
			public const int pref_connection_server_location_us_staging = 2131821113;
			
			public const int pref_group_connection = 2131821114;
			
			public const int pref_name_error_name_in_use_message = 2131821115;
			
			public const int pref_name_error_name_in_use_title = 2131821116;
			
			public const int preference_copied = 2131821117;
			
			public const int preparing = 2131821118;
			
			public const int previous_page_button = 2131821119;
			
			public const int process = 2131821120;
			
			public const int process_task_create_form_dialog_message_1 = 2131821121;
			
			public const int process_task_create_form_dialog_message_2 = 2131821122;
			
			public const int process_task_create_form_dialog_title = 2131821123;
			
			public const int process_task_create_form_error_disabled = 2131821124;
			
			public const int process_task_select_form_dialog_create_new = 2131821125;
			
			public const int process_task_select_form_dialog_title = 2131821126;
			
			public const int process_task_select_form_error = 2131821127;
			
			public const int process_task_updated = 2131821128;
			
			public const int process_task_view_form_dialog_message_1 = 2131821129;
			
			public const int process_task_view_form_dialog_message_2 = 2131821130;
			
			public const int process_task_view_form_dialog_title = 2131821131;
			
			public const int processes = 2131821132;
			
			public const int project = 2131821133;
			
			public const int projects = 2131821152;
			
			public const int project_delete_confirm_message = 2131821134;
			
			public const int project_delete_confirm_title = 2131821135;
			
			public const int project_delete_error_fail = 2131821136;
			
			public const int project_delete_error_incorrect_passcode = 2131821137;
			
			public const int project_delete_error_selected = 2131821138;
			
			public const int project_delete_last_sync_old = 2131821139;
			
			public const int project_delete_last_sync_unsuccessful = 2131821140;
			
			public const int project_delete_passcode_hint = 2131821141;
			
			public const int project_delete_success = 2131821142;
			
			public const int project_delete_warning = 2131821143;
			
			public const int project_deleting = 2131821144;
			
			public const int project_list_empty = 2131821145;
			
			public const int project_switch_error = 2131821146;
			
			public const int project_switch_error_syncing = 2131821147;
			
			public const int project_switch_message = 2131821148;
			
			public const int project_switch_new_project_message = 2131821149;
			
			public const int project_switch_new_project_title = 2131821150;
			
			public const int project_switched = 2131821151;
			
			public const int question_is_required = 2131821153;
			
			public const int record_must_be_synced = 2131821154;
			
			public const int region = 2131821155;
			
			public const int remove_signatory = 2131821156;
			
			public const int reset = 2131821157;
			
			public const int Retry = 2131820546;
			
			public const int sample_db_no_upload = 2131821158;
			
			public const int save = 2131821159;
			
			public const int save_and_exit = 2131821160;
			
			public const int search = 2131821161;
			
			public const int search_by_ref = 2131821162;
			
			public const int search_menu_title = 2131821163;
			
			public const int select_a_region = 2131821164;
			
			public const int select_all = 2131821165;
			
			public const int select_files_to_upload = 2131821166;
			
			public const int select_location = 2131821167;
			
			public const int self_onboard_confirm_download_title = 2131821168;
			
			public const int self_onboard_error_retry = 2131821169;
			
			public const int set_status = 2131821170;
			
			public const int settings = 2131821171;
			
			public const int settings_device_name_error = 2131821172;
			
			public const int settings_enrollment_code_load_sample_db = 2131821173;
			
			public const int settings_enrollment_code_load_sample_db_error = 2131821174;
			
			public const int settings_enrollment_code_scan = 2131821175;
			
			public const int settings_enrollment_code_scan_error_database_already_exists = 2131821176;
			
			public const int settings_enrollment_code_scan_error_empty = 2131821177;
			
			public const int settings_enrollment_code_scan_error_expired = 2131821178;
			
			public const int settings_enrollment_code_scan_error_invalid = 2131821179;
			
			public const int settings_enrollment_sample_database_already_exists = 2131821180;
			
			public const int settings_fields_error = 2131821181;
			
			public const int settings_load_sample_db_error_database_already_exists = 2131821182;
			
			public const int settings_save_changes_prompt = 2131821183;
			
			public const int settings_sync_is_currently_in_progress = 2131821184;
			
			public const int settings_sync_is_currently_in_progress_connection_test = 2131821185;
			
			public const int sfpdfviewer_Textmarkupsbutton = 2131821186;
			
			public const int sfpdfviewer_annotationsbackbutton = 2131821187;
			
			public const int sfpdfviewer_annotationsbutton = 2131821188;
			
			public const int sfpdfviewer_arrowbackbutton = 2131821189;
			
			public const int sfpdfviewer_arrowbutton = 2131821190;
			
			public const int sfpdfviewer_bookmarkbackbutton = 2131821191;
			
			public const int sfpdfviewer_bookmarkbutton = 2131821192;
			
			public const int sfpdfviewer_bookmarkclosebutton = 2131821193;
			
			public const int sfpdfviewer_button_color_cyan = 2131821194;
			
			public const int sfpdfviewer_button_color_green = 2131821195;
			
			public const int sfpdfviewer_button_color_red = 2131821196;
			
			public const int sfpdfviewer_button_color_yellow = 2131821197;
			
			public const int sfpdfviewer_button_thicknessfive = 2131821198;
			
			public const int sfpdfviewer_button_thicknessnine = 2131821199;
			
			public const int sfpdfviewer_button_thicknessone = 2131821200;
			
			public const int sfpdfviewer_button_thicknessseven = 2131821201;
			
			public const int sfpdfviewer_button_thicknessthree = 2131821202;
			
			public const int sfpdfviewer_cancel = 2131821203;
			
			public const int sfpdfviewer_cancelsearchbutton = 2131821204;
			
			public const int sfpdfviewer_clearsearchbutton = 2131821205;
			
			public const int sfpdfviewer_cloudbutton = 2131821206;
			
			public const int sfpdfviewer_colorbutton = 2131821207;
			
			public const int sfpdfviewer_continousModeIcon = 2131821208;
			
			public const int sfpdfviewer_copy = 2131821209;
			
			public const int sfpdfviewer_deletebutton = 2131821210;
			
			public const int sfpdfviewer_editbutton = 2131821211;
			
			public const int sfpdfviewer_ellipsebackbutton = 2131821212;
			
			public const int sfpdfviewer_ellipsebutton = 2131821213;
			
			public const int sfpdfviewer_error = 2131821214;
			
			public const int sfpdfviewer_fontsizebutton = 2131821215;
			
			public const int sfpdfviewer_freeTextbutton = 2131821216;
			
			public const int sfpdfviewer_freeeditplaceholdertext = 2131821217;
			
			public const int sfpdfviewer_freetext_cancelbutton = 2131821218;
			
			public const int sfpdfviewer_freetext_donebutton = 2131821219;
			
			public const int sfpdfviewer_freetextbackbutton = 2131821220;
			
			public const int sfpdfviewer_highlight = 2131821221;
			
			public const int sfpdfviewer_highlighttextbackbutton = 2131821222;
			
			public const int sfpdfviewer_highlighttextbutton = 2131821223;
			
			public const int sfpdfviewer_hyperlink_cancel = 2131821224;
			
			public const int sfpdfviewer_hyperlink_message = 2131821225;
			
			public const int sfpdfviewer_hyperlink_open = 2131821226;
			
			public const int sfpdfviewer_hyperlink_title = 2131821227;
			
			public const int sfpdfviewer_ink_redobutton = 2131821228;
			
			public const int sfpdfviewer_ink_savebutton = 2131821229;
			
			public const int sfpdfviewer_ink_undobutton = 2131821230;
			
			public const int sfpdfviewer_inkbackbutton = 2131821231;
			
			public const int sfpdfviewer_inkbutton = 2131821232;
			
			public const int sfpdfviewer_invalid_page_message = 2131821233;
			
			public const int sfpdfviewer_linebackbutton = 2131821234;
			
			public const int sfpdfviewer_linebutton = 2131821235;
			
			public const int sfpdfviewer_moreoptions_printbutton = 2131821236;
			
			public const int sfpdfviewer_moreoptions_redobutton = 2131821237;
			
			public const int sfpdfviewer_moreoptions_savebutton = 2131821238;
			
			public const int sfpdfviewer_moreoptions_undobutton = 2131821239;
			
			public const int sfpdfviewer_moreoptionsbutton = 2131821240;
			
			public const int sfpdfviewer_nextlevelbookmarkbutton = 2131821241;
			
			public const int sfpdfviewer_of = 2131821242;
			
			public const int sfpdfviewer_ok = 2131821243;
			
			public const int sfpdfviewer_opacitybutton = 2131821244;
			
			public const int sfpdfviewer_pagenavigation_title = 2131821245;
			
			public const int sfpdfviewer_passworddialogpassworddialogedittexthint = 2131821246;
			
			public const int sfpdfviewer_passworddialogviewcancelbutton = 2131821247;
			
			public const int sfpdfviewer_passworddialogviewcontent = 2131821248;
			
			public const int sfpdfviewer_passworddialogviewerrorcontent = 2131821249;
			
			public const int sfpdfviewer_passworddialogviewokbutton = 2131821250;
			
			public const int sfpdfviewer_passworddialogviewtitle = 2131821251;
			
			public const int sfpdfviewer_polygonbutton = 2131821252;
			
			public const int sfpdfviewer_previouslevebookmarkbutton = 2131821253;
			
			public const int sfpdfviewer_printAlertDialogMessage = 2131821254;
			
			public const int sfpdfviewer_printAlertDialogOkButton = 2131821255;
			
			public const int sfpdfviewer_printAlertDialogTitle = 2131821256;
			
			public const int sfpdfviewer_rectanglebackbutton = 2131821257;
			
			public const int sfpdfviewer_rectanglebutton = 2131821258;
			
			public const int sfpdfviewer_searchbarplaceholdertext = 2131821259;
			
			public const int sfpdfviewer_searchbutton = 2131821260;
			
			public const int sfpdfviewer_searchnextbutton = 2131821261;
			
			public const int sfpdfviewer_searchpreviousbutton = 2131821262;
			
			public const int sfpdfviewer_shapesbackbutton = 2131821263;
			
			public const int sfpdfviewer_shapesbutton = 2131821264;
			
			public const int sfpdfviewer_signaturebutton = 2131821265;
			
			public const int sfpdfviewer_signaturepad_clear = 2131821266;
			
			public const int sfpdfviewer_signaturepad_done = 2131821267;
			
			public const int sfpdfviewer_signaturepad_title = 2131821268;
			
			public const int sfpdfviewer_singlePageModeIcon = 2131821269;
			
			public const int sfpdfviewer_strikethrough = 2131821270;
			
			public const int sfpdfviewer_strikethroughtextbackbutton = 2131821271;
			
			public const int sfpdfviewer_strikethroughtextbutton = 2131821272;
			
			public const int sfpdfviewer_submit = 2131821273;
			
			public const int sfpdfviewer_textbackbutton = 2131821274;
			
			public const int sfpdfviewer_textmarkupsbackbutton = 2131821275;
			
			public const int sfpdfviewer_thicknessbutton = 2131821276;
			
			public const int sfpdfviewer_underline = 2131821277;
			
			public const int sfpdfviewer_underlinetextbackbutton = 2131821278;
			
			public const int sfpdfviewer_underlinetextbutton = 2131821279;
			
			public const int sfpdfviewer_viewmodebutton = 2131821280;
			
			public const int share = 2131821281;
			
			public const int share_with = 2131821282;
			
			public const int show_na_options = 2131821283;
			
			public const int sign = 2131821284;
			
			public const int signatories = 2131821285;
			
			public const int signature_load_error_not_found = 2131821286;
			
			public const int signature_load_error_too_many = 2131821287;
			
			public const int signature_organisation_label = 2131821288;
			
			public const int signature_person_label = 2131821289;
			
			public const int signature_provided_on_website = 2131821290;
			
			public const int signature_required = 2131821291;
			
			public const int signature_required_to_change_status = 2131821292;
			
			public const int signature_select_signatory = 2131821293;
			
			public const int start_date = 2131821294;
			
			public const int status_all_actions_complete = 2131821295;
			
			public const int status_all_form_actions_read_only = 2131821296;
			
			public const int status_all_required_complete = 2131821297;
			
			public const int status_bar_notification_info_overflow = 2131821298;
			
			public const int storage_migration_dialog_message = 2131821299;
			
			public const int storage_migration_dialog_title = 2131821300;
			
			public const int storage_migration_low_space_available_confirm_message = 2131821301;
			
			public const int storage_migration_low_space_available_confirm_title = 2131821302;
			
			public const int storage_migration_message = 2131821303;
			
			public const int storage_permission_request_denied = 2131821304;
			
			public const int storage_permission_request_message = 2131821305;
			
			public const int storage_permission_request_title = 2131821306;
			
			public const int store_message_formatter = 2131821307;
			
			public const int store_title_formatter = 2131821308;
			
			public const int store_url_formatter_amazon = 2131821309;
			
			public const int store_url_formatter_google = 2131821310;
			
			public const int summary_collapsed_preference_list = 2131821311;
			
			public const int support = 2131821312;
			
			public const int support_email = 2131821313;
			
			public const int support_server = 2131821314;
			
			public const int support_tools = 2131821315;
			
			public const int sync = 2131821316;
			
			public const int sync_action = 2131821317;
			
			public const int sync_action_formatter = 2131821318;
			
			public const int sync_app_name = 2131821319;
			
			public const int sync_cancel_dialog_title = 2131821320;
			
			public const int sync_cancel_message_text = 2131821321;
			
			public const int sync_canceled = 2131821322;
			
			public const int sync_canceling = 2131821323;
			
			public const int sync_complete = 2131821324;
			
			public const int sync_hockey_id = 2131821325;
			
			public const int sync_log = 2131821326;
			
			public const int sync_log_title = 2131821327;
			
			public const int sync_lots = 2131821328;
			
			public const int sync_low_space_available_confirm_message = 2131821329;
			
			public const int sync_low_space_available_confirm_title = 2131821330;
			
			public const int sync_message_contact_support = 2131821331;
			
			public const int sync_message_please_retry = 2131821332;
			
			public const int sync_message_success = 2131821333;
			
			public const int sync_message_success_partial = 2131821334;
			
			public const int sync_message_title = 2131821335;
			
			public const int sync_message_with_errors = 2131821336;
			
			public const int sync_mid_action = 2131821337;
			
			public const int sync_no_status_file = 2131821338;
			
			public const int sync_permission_request_message = 2131821339;
			
			public const int sync_permission_request_title = 2131821340;
			
			public const int sync_press_to_cancel_sync = 2131821341;
			
			public const int sync_press_to_sync = 2131821342;
			
			public const int sync_running = 2131821343;
			
			public const int sync_sample_database = 2131821344;
			
			public const int sync_settings_permission_request_message = 2131821345;
			
			public const int sync_settings_save_error_message = 2131821346;
			
			public const int sync_settings_save_error_title = 2131821347;
			
			public const int sync_starting = 2131821348;
			
			public const int sync_storage_permission_request_title = 2131821349;
			
			public const int sync_upgrade_now = 2131821350;
			
			public const int sync_upgrade_request = 2131821351;
			
			public const int sync_upgrade_title = 2131821352;
			
			public const int syncing_project = 2131821353;
			
			public const int take_snapshot = 2131821354;
			
			public const int task = 2131821355;
			
			public const int task_actual_finish_date_label = 2131821356;
			
			public const int task_actual_start_date_label = 2131821357;
			
			public const int task_cause_hint = 2131821358;
			
			public const int task_cause_label = 2131821359;
			
			public const int task_cause_organisation_label = 2131821360;
			
			public const int task_comment_label = 2131821361;
			
			public const int task_copy_message = 2131821362;
			
			public const int task_cost_label = 2131821363;
			
			public const int task_cut_message = 2131821364;
			
			public const int task_description_hint = 2131821365;
			
			public const int task_description_label = 2131821366;
			
			public const int task_document_label = 2131821367;
			
			public const int task_error_workflow_permission = 2131821368;
			
			public const int task_form_id_label = 2131821369;
			
			public const int task_gps_label = 2131821370;
			
			public const int task_id_label = 2131821371;
			
			public const int task_image_error = 2131821372;
			
			public const int task_inaccurate_gps_confirm_message = 2131821373;
			
			public const int task_inaccurate_gps_confirm_title = 2131821374;
			
			public const int task_issued_to_org_label = 2131821375;
			
			public const int task_issued_to_user_label = 2131821376;
			
			public const int task_library_label = 2131821377;
			
			public const int task_library_search_hint = 2131821378;
			
			public const int task_location_invalid = 2131821379;
			
			public const int task_location_label = 2131821380;
			
			public const int task_package_label = 2131821381;
			
			public const int task_percentage_complete_label = 2131821382;
			
			public const int task_photo_description_hint = 2131821383;
			
			public const int task_photo_description_label = 2131821384;
			
			public const int task_photo_hint = 2131821385;
			
			public const int task_photo_label = 2131821386;
			
			public const int task_photo_label_content_description = 2131821387;
			
			public const int task_priority_label = 2131821388;
			
			public const int task_read_only_notice = 2131821389;
			
			public const int task_remaining_duration_hint = 2131821390;
			
			public const int task_remaining_duration_label = 2131821391;
			
			public const int task_resolution_hint = 2131821392;
			
			public const int task_resolution_label = 2131821393;
			
			public const int task_save_error_message = 2131821394;
			
			public const int task_score_label = 2131821395;
			
			public const int task_screenshot_description_hint = 2131821396;
			
			public const int task_screenshot_description_label = 2131821397;
			
			public const int task_screenshot_hint = 2131821398;
			
			public const int task_screenshot_label = 2131821399;
			
			public const int task_screenshot_label_content_description = 2131821400;
			
			public const int task_status_label = 2131821401;
			
			public const int task_still_loading_components = 2131821402;
			
			public const int task_success = 2131821403;
			
			public const int task_target_finish_date_label = 2131821404;
			
			public const int task_target_start_date_label = 2131821405;
			
			public const int task_type_description_label = 2131821406;
			
			public const int task_type_field_actual_finish = 2131821407;
			
			public const int task_type_field_actual_start = 2131821408;
			
			public const int task_type_field_cause = 2131821409;
			
			public const int task_type_field_caused_by_organisation = 2131821410;
			
			public const int task_type_field_cost = 2131821411;
			
			public const int task_type_field_description = 2131821412;
			
			public const int task_type_field_gps = 2131821413;
			
			public const int task_type_field_issued_to_organisation = 2131821414;
			
			public const int task_type_field_issued_to_user = 2131821415;
			
			public const int task_type_field_package = 2131821416;
			
			public const int task_type_field_percentage_complete = 2131821417;
			
			public const int task_type_field_photo = 2131821418;
			
			public const int task_type_field_priority = 2131821419;
			
			public const int task_type_field_remaining_duration = 2131821420;
			
			public const int task_type_field_resolution = 2131821421;
			
			public const int task_type_field_score = 2131821422;
			
			public const int task_type_field_target_finish = 2131821423;
			
			public const int task_type_field_target_start = 2131821424;
			
			public const int task_type_list_empty = 2131821425;
			
			public const int task_will_be_saved_as_action = 2131821426;
			
			public const int tasks = 2131821427;
			
			public const int test1 = 2131821428;
			
			public const int test_connection = 2131821429;
			
			public const int toggle_na = 2131821430;
			
			public const int uninstall_message_formatter = 2131821431;
			
			public const int uninstall_title_formatter = 2131821432;
			
			public const int unsaved_changes = 2131821433;
			
			public const int unsynced_project = 2131821434;
			
			public const int updating_project = 2131821435;
			
			public const int upgrade_message_formatter = 2131821436;
			
			public const int upgrade_now = 2131821437;
			
			public const int upgrade_p2d2 = 2131821438;
			
			public const int upgrade_request = 2131821439;
			
			public const int upgrade_title_formatter = 2131821440;
			
			public const int upload = 2131821441;
			
			public const int upload_documents = 2131821442;
			
			public const int user_not_on_project = 2131821443;
			
			public const int utilities = 2131821444;
			
			public const int v7_preference_off = 2131821445;
			
			public const int v7_preference_on = 2131821446;
			
			public const int wait_for_sync = 2131821447;
			
			public const int web_view_activity_url_error = 2131821448;
			
			public const int weeks = 2131821449;
			
			public const int windows_device_type = 2131821450;
			
			public const int windows_manufacturer = 2131821451;
			
			public const int windows_model = 2131821452;
			
			public const int work_view_due = 2131821453;
			
			public const int workflow_change_save_error = 2131821454;
			
			public const int yes = 2131821455;
		}
	}
}
#pragma warning restore 1591
