#pragma warning disable 1591

namespace FieldViewMobile.Droid {
	
	
	public partial class Resource {
		
		public partial class Id {
			
			public const int about_app_version = 2131361801;
			
			public const int about_device = 2131361802;
			
			public const int about_image = 2131361803;
			
			public const int about_licenses = 2131361804;
			
			public const int about_privacy = 2131361805;
			
			public const int accessibility_action_clickable_span = 2131361806;
			
			public const int accessibility_custom_action_0 = 2131361807;
			
			public const int accessibility_custom_action_1 = 2131361808;
			
			public const int accessibility_custom_action_10 = 2131361809;
			
			public const int accessibility_custom_action_11 = 2131361810;
			
			public const int accessibility_custom_action_12 = 2131361811;
			
			public const int accessibility_custom_action_13 = 2131361812;
			
			public const int accessibility_custom_action_14 = 2131361813;
			
			public const int accessibility_custom_action_15 = 2131361814;
			
			public const int accessibility_custom_action_16 = 2131361815;
			
			public const int accessibility_custom_action_17 = 2131361816;
			
			public const int accessibility_custom_action_18 = 2131361817;
			
			public const int accessibility_custom_action_19 = 2131361818;
			
			public const int accessibility_custom_action_2 = 2131361819;
			
			public const int accessibility_custom_action_20 = 2131361820;
			
			public const int accessibility_custom_action_21 = 2131361821;
			
			public const int accessibility_custom_action_22 = 2131361822;
			
			public const int accessibility_custom_action_23 = 2131361823;
			
			public const int accessibility_custom_action_24 = 2131361824;
			
			public const int accessibility_custom_action_25 = 2131361825;
			
			public const int accessibility_custom_action_26 = 2131361826;
			
			public const int accessibility_custom_action_27 = 2131361827;
			
			public const int accessibility_custom_action_28 = 2131361828;
			
			public const int accessibility_custom_action_29 = 2131361829;
			
			public const int accessibility_custom_action_3 = 2131361830;
			
			public const int accessibility_custom_action_30 = 2131361831;
			
			public const int accessibility_custom_action_31 = 2131361832;
			
			public const int accessibility_custom_action_4 = 2131361833;
			
			public const int accessibility_custom_action_5 = 2131361834;
			
			public const int accessibility_custom_action_6 = 2131361835;
			
			public const int accessibility_custom_action_7 = 2131361836;
			
			public const int accessibility_custom_action_8 = 2131361837;
			
			public const int accessibility_custom_action_9 = 2131361838;
			
			public const int action0 = 2131361839;
			
			public const int actions = 2131361888;
			
			public const int action_about = 2131361840;
			
			public const int action_add_task = 2131361841;
			
			public const int action_assigned_to = 2131361842;
			
			public const int action_attachments_button_container = 2131361843;
			
			public const int action_bar = 2131361844;
			
			public const int action_bar_activity_content = 2131361845;
			
			public const int action_bar_container = 2131361846;
			
			public const int action_bar_root = 2131361847;
			
			public const int action_bar_spinner = 2131361848;
			
			public const int action_bar_subtitle = 2131361849;
			
			public const int action_bar_title = 2131361850;
			
			public const int action_cancel = 2131361851;
			
			public const int action_cancel_snapshot = 2131361852;
			
			public const int action_clear = 2131361853;
			
			public const int action_clipboard = 2131361854;
			
			public const int action_container = 2131361855;
			
			public const int action_context_bar = 2131361856;
			
			public const int action_copy = 2131361857;
			
			public const int action_cut = 2131361858;
			
			public const int action_dashboard = 2131361859;
			
			public const int action_divider = 2131361860;
			
			public const int action_expand = 2131361861;
			
			public const int action_feedback = 2131361862;
			
			public const int action_filter = 2131361863;
			
			public const int action_help = 2131361864;
			
			public const int action_image = 2131361865;
			
			public const int action_menu_divider = 2131361866;
			
			public const int action_menu_presenter = 2131361867;
			
			public const int action_messages = 2131361868;
			
			public const int action_migration = 2131361869;
			
			public const int action_mode_bar = 2131361870;
			
			public const int action_mode_bar_stub = 2131361871;
			
			public const int action_mode_close_button = 2131361872;
			
			public const int action_save = 2131361873;
			
			public const int action_scanner = 2131361874;
			
			public const int action_search = 2131361875;
			
			public const int action_settings = 2131361876;
			
			public const int action_share = 2131361877;
			
			public const int action_start = 2131361878;
			
			public const int action_stop = 2131361879;
			
			public const int action_support_tools = 2131361880;
			
			public const int action_switch_project = 2131361881;
			
			public const int action_sync = 2131361882;
			
			public const int action_sync_log = 2131361883;
			
			public const int action_take_snapshot = 2131361884;
			
			public const int action_test_connection = 2131361885;
			
			public const int action_text = 2131361886;
			
			public const int action_view_summary = 2131361887;
			
			public const int activity_chooser_view_content = 2131361889;
			
			public const int add = 2131361890;
			
			public const int adjust_height = 2131361891;
			
			public const int adjust_width = 2131361892;
			
			public const int alertTitle = 2131361893;
			
			public const int all = 2131361894;
			
			public const int all_good = 2131361895;
			
			public const int ALT = 2131361792;
			
			public const int always = 2131361896;
			
			public const int annotation = 2131361897;
			
			public const int annotbutton = 2131361898;
			
			public const int apply = 2131361899;
			
			public const int arrow = 2131361900;
			
			public const int arrowbutton = 2131361901;
			
			public const int asset_details_barcode_scan = 2131361902;
			
			public const int asset_details_classification = 2131361903;
			
			public const int asset_details_description = 2131361904;
			
			public const int asset_details_drawing_number = 2131361905;
			
			public const int asset_details_expiry_date = 2131361906;
			
			public const int asset_details_expiry_date_clear = 2131361907;
			
			public const int asset_details_model = 2131361908;
			
			public const int asset_details_organisation_responsible = 2131361909;
			
			public const int asset_details_person_empty = 2131361910;
			
			public const int asset_details_person_responsible = 2131361911;
			
			public const int asset_details_quantity = 2131361912;
			
			public const int asset_details_quantity_decrease = 2131361913;
			
			public const int asset_details_quantity_increase = 2131361914;
			
			public const int asset_details_reference = 2131361915;
			
			public const int asset_details_reference_barcode = 2131361916;
			
			public const int asset_list_container = 2131361917;
			
			public const int asset_read_only_notice = 2131361918;
			
			public const int async = 2131361919;
			
			public const int auto = 2131361920;
			
			public const int backBtnGrid = 2131361921;
			
			public const int backButton = 2131361922;
			
			public const int backButtonannotation = 2131361925;
			
			public const int backButtonGrid = 2131361923;
			
			public const int backButtonselected = 2131361926;
			
			public const int backButtonSeparator = 2131361924;
			
			public const int backseparator = 2131361928;
			
			public const int backToParentButton = 2131361927;
			
			public const int ball = 2131361929;
			
			public const int battery = 2131361930;
			
			public const int beginning = 2131361931;
			
			public const int blocking = 2131361932;
			
			public const int bookmarkBackButton = 2131361933;
			
			public const int bookmarkButton = 2131361934;
			
			public const int bookmarkCloseButton = 2131361935;
			
			public const int bookmarkTitle = 2131361936;
			
			public const int bookmarkView = 2131361937;
			
			public const int bottom = 2131361938;
			
			public const int bottomBar = 2131361939;
			
			public const int bottomcustom = 2131361941;
			
			public const int bottomRight = 2131361940;
			
			public const int box = 2131361942;
			
			public const int breadcrumb_dropdown_fragment_container = 2131361943;
			
			public const int breadcrumb_item_text = 2131361944;
			
			public const int breadcrumb_layout = 2131361945;
			
			public const int breadcrumb_parent = 2131361946;
			
			public const int breadcrumb_scroll_view = 2131361947;
			
			public const int browser_actions_header_text = 2131361948;
			
			public const int browser_actions_menu_items = 2131361951;
			
			public const int browser_actions_menu_item_icon = 2131361949;
			
			public const int browser_actions_menu_item_text = 2131361950;
			
			public const int browser_actions_menu_view = 2131361952;
			
			public const int busyIndicator = 2131361953;
			
			public const int button = 2131361954;
			
			public const int button1 = 2131361955;
			
			public const int button2 = 2131361956;
			
			public const int buttonPanel = 2131361957;
			
			public const int buttonselected = 2131361962;
			
			public const int buttonSync = 2131361958;
			
			public const int buttonSyncLots = 2131361959;
			
			public const int buttonTest1 = 2131361960;
			
			public const int button_upgrade = 2131361961;
			
			public const int cancel = 2131361963;
			
			public const int cancelButton = 2131361964;
			
			public const int cancelbutton = 2131361966;
			
			public const int cancelgrid = 2131361967;
			
			public const int canceltext = 2131361968;
			
			public const int cancel_action = 2131361965;
			
			public const int cell_container = 2131361969;
			
			public const int cell_title = 2131361970;
			
			public const int center = 2131361971;
			
			public const int center_horizontal = 2131361972;
			
			public const int center_vertical = 2131361973;
			
			public const int checkbox = 2131361974;
			
			public const int @checked = 2131361975;
			
			public const int chronometer = 2131361976;
			
			public const int chunk_progress = 2131361977;
			
			public const int chunk_progress_label = 2131361978;
			
			public const int circle = 2131361979;
			
			public const int clear = 2131361980;
			
			public const int clearButton = 2131361981;
			
			public const int clearSearchResult = 2131361982;
			
			public const int clickRemove = 2131361983;
			
			public const int clip_horizontal = 2131361984;
			
			public const int clip_vertical = 2131361985;
			
			public const int cloudbutton = 2131361986;
			
			public const int code = 2131361987;
			
			public const int code_row = 2131361988;
			
			public const int collapseActionView = 2131361989;
			
			public const int colorbutton = 2131361990;
			
			public const int colorbuttongrid = 2131361991;
			
			public const int colorgrid = 2131361992;
			
			public const int colorgrideditGrid = 2131361993;
			
			public const int colorgridscroll = 2131361994;
			
			public const int colorgridselect = 2131361995;
			
			public const int colorgridselected = 2131361996;
			
			public const int colorgridselectedouter = 2131361997;
			
			public const int colorgridselectouter = 2131361998;
			
			public const int colorpicker = 2131361999;
			
			public const int colorselectorgrid = 2131362000;
			
			public const int colour_alpha_slider = 2131362001;
			
			public const int colour_selection_black = 2131362002;
			
			public const int colour_selection_blue = 2131362003;
			
			public const int colour_selection_cyan = 2131362004;
			
			public const int colour_selection_green = 2131362005;
			
			public const int colour_selection_purple = 2131362006;
			
			public const int colour_selection_red = 2131362007;
			
			public const int colour_selection_white = 2131362008;
			
			public const int colour_selection_yellow = 2131362009;
			
			public const int commentbutton = 2131362019;
			
			public const int comment_attachment_denied = 2131362010;
			
			public const int comment_attachment_empty = 2131362011;
			
			public const int comment_attachment_input_container = 2131362012;
			
			public const int comment_attachment_input_text = 2131362013;
			
			public const int comment_attachment_list = 2131362014;
			
			public const int comment_attachment_save = 2131362015;
			
			public const int comment_date_text = 2131362016;
			
			public const int comment_edit_text = 2131362017;
			
			public const int comment_text = 2131362018;
			
			public const int comms_test_container_fragment = 2131362020;
			
			public const int company_logo = 2131362021;
			
			public const int compass = 2131362022;
			
			public const int compass_error = 2131362023;
			
			public const int connect_button = 2131362024;
			
			public const int container = 2131362025;
			
			public const int container_layout = 2131362026;
			
			public const int content = 2131362027;
			
			public const int contentFrame = 2131362028;
			
			public const int contentPanel = 2131362029;
			
			public const int contentview = 2131362030;
			
			public const int continue_button = 2131362031;
			
			public const int continuousbutton = 2131362032;
			
			public const int continuousgrid = 2131362033;
			
			public const int continuoustext = 2131362034;
			
			public const int coordinator = 2131362035;
			
			public const int copy = 2131362036;
			
			public const int copyright = 2131362037;
			
			public const int crosshair = 2131362038;
			
			public const int CTRL = 2131361793;
			
			public const int cupertino = 2131362039;
			
			public const int custom = 2131362040;
			
			public const int customLayout = 2131362041;
			
			public const int customPanel = 2131362042;
			
			public const int dark = 2131362043;
			
			public const int dashboard_content = 2131362044;
			
			public const int dashboard_empty = 2131362045;
			
			public const int dashboard_loading = 2131362046;
			
			public const int dashboard_pager = 2131362047;
			
			public const int dashboard_pager_indicator = 2131362048;
			
			public const int dataBinding = 2131362049;
			
			public const int debugButtons = 2131362050;
			
			public const int decor_content_parent = 2131362051;
			
			public const int default_activity_button = 2131362052;
			
			public const int default_user_icon = 2131362053;
			
			public const int delete = 2131362055;
			
			public const int deletebtn = 2131362056;
			
			public const int del_key = 2131362054;
			
			public const int description_expandable = 2131362057;
			
			public const int description_text_view = 2131362058;
			
			public const int design_bottom_sheet = 2131362059;
			
			public const int design_menu_item_action_area = 2131362060;
			
			public const int design_menu_item_action_area_stub = 2131362061;
			
			public const int design_menu_item_text = 2131362062;
			
			public const int design_navigation_view = 2131362063;
			
			public const int detail_container = 2131362064;
			
			public const int device_name = 2131362065;
			
			public const int device_name_label = 2131362066;
			
			public const int device_name_text = 2131362067;
			
			public const int device_password_label = 2131362068;
			
			public const int device_password_text = 2131362069;
			
			public const int dialog_button = 2131362070;
			
			public const int dialog_container = 2131362071;
			
			public const int dialog_onboarding_progress = 2131362072;
			
			public const int dialog_progress = 2131362073;
			
			public const int direction = 2131362074;
			
			public const int direction_container = 2131362075;
			
			public const int disableHome = 2131362076;
			
			public const int distribution = 2131362077;
			
			public const int document_attachments_button_container = 2131362081;
			
			public const int document_attachment_empty = 2131362078;
			
			public const int document_attachment_list = 2131362079;
			
			public const int document_attachment_permission_denied = 2131362080;
			
			public const int document_info = 2131362082;
			
			public const int document_loading_bar = 2131362083;
			
			public const int document_name = 2131362084;
			
			public const int document_note = 2131362085;
			
			public const int doneButton = 2131362086;
			
			public const int doubleCircle = 2131362087;
			
			public const int download = 2131362088;
			
			public const int download_full_size = 2131362089;
			
			public const int drag_handle = 2131362090;
			
			public const int dueDate = 2131362091;
			
			public const int ecg = 2131362092;
			
			public const int editButton = 2131362093;
			
			public const int editText = 2131362094;
			
			public const int editviewgrid = 2131362098;
			
			public const int edit_filters = 2131362095;
			
			public const int edit_name = 2131362096;
			
			public const int edit_query = 2131362097;
			
			public const int eight_key = 2131362099;
			
			public const int empty = 2131362100;
			
			public const int enabledsave = 2131362101;
			
			public const int end = 2131362102;
			
			public const int end_padder = 2131362103;
			
			public const int enterAlways = 2131362104;
			
			public const int enterAlwaysCollapsed = 2131362105;
			
			public const int errorview = 2131362109;
			
			public const int error_contact_support = 2131362106;
			
			public const int error_message = 2131362107;
			
			public const int error_support_email = 2131362108;
			
			public const int exitUntilCollapsed = 2131362110;
			
			public const int expandButton = 2131362111;
			
			public const int expanded_menu = 2131362114;
			
			public const int expand_activities_button = 2131362112;
			
			public const int expand_button = 2131362113;
			
			public const int file_progress = 2131362115;
			
			public const int file_progress_label = 2131362116;
			
			public const int fill = 2131362117;
			
			public const int filled = 2131362120;
			
			public const int fill_horizontal = 2131362118;
			
			public const int fill_vertical = 2131362119;
			
			public const int filter_asset_classification = 2131362121;
			
			public const int filter_asset_issued_by_org = 2131362122;
			
			public const int filter_asset_issued_to_org = 2131362123;
			
			public const int filter_asset_overdue = 2131362124;
			
			public const int filter_asset_status = 2131362125;
			
			public const int filter_dialog_asset_container = 2131362126;
			
			public const int filter_dialog_asset_dashboard = 2131362127;
			
			public const int filter_dialog_asset_toggle = 2131362128;
			
			public const int filter_dialog_empty = 2131362129;
			
			public const int filter_dialog_form_container = 2131362130;
			
			public const int filter_dialog_form_dashboard = 2131362131;
			
			public const int filter_dialog_form_toggle = 2131362132;
			
			public const int filter_dialog_loading = 2131362133;
			
			public const int filter_dialog_process_container = 2131362134;
			
			public const int filter_dialog_process_dashboard = 2131362135;
			
			public const int filter_dialog_process_toggle = 2131362136;
			
			public const int filter_dialog_scrollview = 2131362137;
			
			public const int filter_dialog_show_counts = 2131362138;
			
			public const int filter_dialog_task_container = 2131362139;
			
			public const int filter_dialog_task_dashboard = 2131362140;
			
			public const int filter_dialog_task_toggle = 2131362141;
			
			public const int filter_form_issued_by_org = 2131362142;
			
			public const int filter_form_issued_by_user = 2131362143;
			
			public const int filter_form_issued_date = 2131362144;
			
			public const int filter_form_issued_date_options = 2131362145;
			
			public const int filter_form_issued_to_org = 2131362146;
			
			public const int filter_form_name = 2131362147;
			
			public const int filter_form_name_row = 2131362148;
			
			public const int filter_form_overdue = 2131362149;
			
			public const int filter_form_status = 2131362150;
			
			public const int filter_form_type = 2131362151;
			
			public const int filter_form_type_row = 2131362152;
			
			public const int filter_issued_date_all = 2131362153;
			
			public const int filter_issued_date_radio_group = 2131362154;
			
			public const int filter_issued_date_range = 2131362155;
			
			public const int filter_issued_date_range_container = 2131362156;
			
			public const int filter_issued_date_range_end = 2131362157;
			
			public const int filter_issued_date_range_start = 2131362158;
			
			public const int filter_issued_date_relative = 2131362159;
			
			public const int filter_issued_date_relative_container = 2131362160;
			
			public const int filter_issued_date_relative_unit = 2131362161;
			
			public const int filter_issued_date_relative_value = 2131362162;
			
			public const int filter_process_issued_by_org = 2131362163;
			
			public const int filter_process_issued_to_org = 2131362164;
			
			public const int filter_process_issued_to_user = 2131362165;
			
			public const int filter_process_name = 2131362166;
			
			public const int filter_process_package = 2131362167;
			
			public const int filter_process_row = 2131362168;
			
			public const int filter_task_issued_by_org = 2131362169;
			
			public const int filter_task_issued_by_user = 2131362170;
			
			public const int filter_task_issued_date = 2131362171;
			
			public const int filter_task_issued_date_options = 2131362172;
			
			public const int filter_task_issued_to_org = 2131362173;
			
			public const int filter_task_issued_to_user = 2131362174;
			
			public const int filter_task_overdue = 2131362175;
			
			public const int filter_task_package = 2131362176;
			
			public const int filter_task_priority = 2131362177;
			
			public const int filter_task_status = 2131362178;
			
			public const int filter_task_type = 2131362179;
			
			public const int filter_tile = 2131362180;
			
			public const int filter_tile_attribute_container = 2131362181;
			
			public const int filter_tile_attribute_name = 2131362182;
			
			public const int filter_tile_attribute_scrollview = 2131362183;
			
			public const int filter_tile_attribute_toggle = 2131362184;
			
			public const int filter_tile_attribute_value = 2131362185;
			
			public const int filter_tile_bitmap = 2131362186;
			
			public const int filter_tile_content_container = 2131362187;
			
			public const int filter_tile_count = 2131362188;
			
			public const int filter_tile_overflow = 2131362189;
			
			public const int filter_tile_preview_container = 2131362190;
			
			public const int filter_tile_title = 2131362191;
			
			public const int filter_tile_title_container = 2131362192;
			
			public const int filter_tile_title_edit = 2131362193;
			
			public const int filter_tile_title_text = 2131362194;
			
			public const int five_key = 2131362195;
			
			public const int @fixed = 2131362196;
			
			public const int flingRemove = 2131362197;
			
			public const int footerview = 2131362198;
			
			public const int forever = 2131362199;
			
			public const int formCheckBoxButton = 2131362200;
			
			public const int formContentButton = 2131362201;
			
			public const int formfieldButton = 2131362268;
			
			public const int formListLayout = 2131362202;
			
			public const int formRadioButton = 2131362203;
			
			public const int formTextButton = 2131362204;
			
			public const int form_add = 2131362205;
			
			public const int form_answer_barcode_button = 2131362206;
			
			public const int form_answer_barcode_container = 2131362207;
			
			public const int form_answer_barcode_text = 2131362208;
			
			public const int form_answer_calcualtion_title = 2131362209;
			
			public const int form_answer_calculation_button = 2131362210;
			
			public const int form_answer_calculation_detail = 2131362211;
			
			public const int form_answer_calculation_error = 2131362212;
			
			public const int form_answer_calculation_text = 2131362213;
			
			public const int form_answer_date = 2131362214;
			
			public const int form_answer_logical_negative = 2131362215;
			
			public const int form_answer_logical_positive = 2131362216;
			
			public const int form_answer_logical_radio_group = 2131362217;
			
			public const int form_answer_measurement_spinner = 2131362218;
			
			public const int form_answer_measurement_text = 2131362219;
			
			public const int form_answer_memo_expand = 2131362220;
			
			public const int form_answer_photo_add = 2131362221;
			
			public const int form_answer_photo_container = 2131362222;
			
			public const int form_answer_photo_gallery = 2131362223;
			
			public const int form_answer_photo_scrollview = 2131362224;
			
			public const int form_answer_predefined_spinner = 2131362225;
			
			public const int form_answer_signature = 2131362226;
			
			public const int form_answer_signature_clear = 2131362227;
			
			public const int form_answer_signature_name = 2131362228;
			
			public const int form_answer_spinner = 2131362229;
			
			public const int form_answer_time = 2131362230;
			
			public const int form_attachments_container = 2131362231;
			
			public const int form_attachments_icon_container = 2131362232;
			
			public const int form_attachments_title = 2131362233;
			
			public const int form_container = 2131362234;
			
			public const int form_element_container = 2131362235;
			
			public const int form_element_text = 2131362236;
			
			public const int form_element_title = 2131362237;
			
			public const int form_loading = 2131362238;
			
			public const int form_question = 2131362239;
			
			public const int form_question_additional_answer = 2131362240;
			
			public const int form_question_answer = 2131362241;
			
			public const int form_question_answer_container = 2131362242;
			
			public const int form_question_answer_row = 2131362243;
			
			public const int form_question_container = 2131362244;
			
			public const int form_question_mark_na = 2131362245;
			
			public const int form_question_not_applicable = 2131362246;
			
			public const int form_question_title = 2131362247;
			
			public const int form_read_only_notice = 2131362248;
			
			public const int form_row_copy = 2131362249;
			
			public const int form_scrollview = 2131362250;
			
			public const int form_status_list = 2131362251;
			
			public const int form_status_signatories = 2131362252;
			
			public const int form_status_signatories_container = 2131362253;
			
			public const int form_status_signatories_label = 2131362254;
			
			public const int form_structure_container = 2131362255;
			
			public const int form_table_column_headers = 2131362256;
			
			public const int form_table_column_headers_row = 2131362257;
			
			public const int form_table_column_headers_scroll_view = 2131362258;
			
			public const int form_table_corner = 2131362259;
			
			public const int form_table_corner_row = 2131362260;
			
			public const int form_table_group_add_row = 2131362261;
			
			public const int form_table_group_container = 2131362262;
			
			public const int form_table_group_table = 2131362263;
			
			public const int form_table_row_headers = 2131362264;
			
			public const int form_table_scroll_view = 2131362265;
			
			public const int form_upload_document = 2131362266;
			
			public const int form_upload_document_divider = 2131362267;
			
			public const int four_key = 2131362269;
			
			public const int fragment_container_view_tag = 2131362270;
			
			public const int fragment_messages_dialog_container = 2131362271;
			
			public const int fragment_plan_compass = 2131362272;
			
			public const int fragment_sync_log_dialog_container = 2131362273;
			
			public const int fragment_tabs_tab_content = 2131362274;
			
			public const int freeText = 2131362275;
			
			public const int FUNCTION = 2131361794;
			
			public const int gearBox = 2131362276;
			
			public const int ghost_view = 2131362277;
			
			public const int ghost_view_holder = 2131362278;
			
			public const int globe = 2131362279;
			
			public const int gps_accuracy = 2131362280;
			
			public const int gps_clear = 2131362281;
			
			public const int gps_compass = 2131362282;
			
			public const int gps_latitude = 2131362283;
			
			public const int gps_longitude = 2131362284;
			
			public const int gps_record = 2131362285;
			
			public const int gps_restart = 2131362286;
			
			public const int gps_view_flipper = 2131362287;
			
			public const int graph_container = 2131362288;
			
			public const int graph_empty = 2131362289;
			
			public const int graph_empty_text = 2131362290;
			
			public const int graph_empty_title = 2131362291;
			
			public const int graph_loading = 2131362292;
			
			public const int graph_view = 2131362293;
			
			public const int group_divider = 2131362294;
			
			public const int headerView = 2131362295;
			
			public const int help = 2131362296;
			
			public const int highlight = 2131362297;
			
			public const int highlightbtnselected = 2131362298;
			
			public const int highlightbutton = 2131362299;
			
			public const int home = 2131362300;
			
			public const int homeAsUp = 2131362301;
			
			public const int horizontal = 2131362302;
			
			public const int horizontalPulsingBox = 2131362303;
			
			public const int hscrollView = 2131362304;
			
			public const int hyperlink_text = 2131362305;
			
			public const int icon = 2131362306;
			
			public const int icon_action = 2131362307;
			
			public const int icon_comment = 2131362308;
			
			public const int icon_document = 2131362309;
			
			public const int icon_form = 2131362310;
			
			public const int icon_frame = 2131362311;
			
			public const int icon_gallery = 2131362312;
			
			public const int icon_group = 2131362313;
			
			public const int icon_only = 2131362314;
			
			public const int icon_overflow = 2131362315;
			
			public const int icon_photo = 2131362316;
			
			public const int icon_snapshot = 2131362317;
			
			public const int ifRoom = 2131362318;
			
			public const int image = 2131362319;
			
			public const int image_annotate_clear = 2131362320;
			
			public const int image_annotate_drawing_view = 2131362321;
			
			public const int image_annotate_drawing_view_container = 2131362322;
			
			public const int image_annotate_drawing_view_frame = 2131362323;
			
			public const int image_annotate_save = 2131362324;
			
			public const int image_annotate_toolbar = 2131362325;
			
			public const int image_annotate_toolbar_colour = 2131362326;
			
			public const int image_annotate_toolbar_shape = 2131362327;
			
			public const int image_error = 2131362328;
			
			public const int image_gallery_count_current = 2131362329;
			
			public const int image_gallery_count_total = 2131362330;
			
			public const int image_gallery_left = 2131362331;
			
			public const int image_gallery_right = 2131362332;
			
			public const int image_gallery_title = 2131362333;
			
			public const int image_grid_view = 2131362334;
			
			public const int image_loading_bar = 2131362335;
			
			public const int indent1 = 2131362336;
			
			public const int indent2 = 2131362337;
			
			public const int indent3 = 2131362338;
			
			public const int indent4 = 2131362339;
			
			public const int info = 2131362340;
			
			public const int ink = 2131362341;
			
			public const int inkbutton = 2131362342;
			
			public const int inline = 2131362343;
			
			public const int issued_by_label = 2131362344;
			
			public const int issued_by_row = 2131362345;
			
			public const int issued_by_text = 2131362346;
			
			public const int issued_to_user = 2131362347;
			
			public const int issued_to_user_label = 2131362348;
			
			public const int issued_to_user_row = 2131362349;
			
			public const int italic = 2131362350;
			
			public const int item_touch_helper_previous_elevation = 2131362351;
			
			public const int label = 2131362352;
			
			public const int labelcontailner = 2131362353;
			
			public const int labeled = 2131362354;
			
			public const int labelseparater = 2131362355;
			
			public const int largeLabel = 2131362356;
			
			public const int left = 2131362357;
			
			public const int library_package_clear = 2131362358;
			
			public const int library_package_list = 2131362359;
			
			public const int library_search = 2131362360;
			
			public const int library_search_clear = 2131362361;
			
			public const int library_task_empty = 2131362362;
			
			public const int library_task_list = 2131362363;
			
			public const int library_task_list_container = 2131362364;
			
			public const int library_task_progress_container = 2131362365;
			
			public const int light = 2131362366;
			
			public const int line = 2131362367;
			
			public const int line1 = 2131362368;
			
			public const int line3 = 2131362369;
			
			public const int linearLayout1 = 2131362370;
			
			public const int linearLayout2 = 2131362371;
			
			public const int linearLayout3 = 2131362372;
			
			public const int linearLayout4 = 2131362373;
			
			public const int linebutton = 2131362374;
			
			public const int linefive = 2131362375;
			
			public const int linefivecontainer = 2131362376;
			
			public const int linefour = 2131362377;
			
			public const int linefourcontainer = 2131362378;
			
			public const int lineone = 2131362379;
			
			public const int lineonecontainer = 2131362380;
			
			public const int lines = 2131362381;
			
			public const int linethree = 2131362382;
			
			public const int linethreecontainer = 2131362383;
			
			public const int linetwo = 2131362384;
			
			public const int linetwocontainer = 2131362385;
			
			public const int list = 2131362386;
			
			public const int listHeader = 2131362387;
			
			public const int listMode = 2131362388;
			
			public const int list_container = 2131362389;
			
			public const int list_empty = 2131362390;
			
			public const int list_empty_message = 2131362391;
			
			public const int list_empty_progress = 2131362392;
			
			public const int list_header = 2131362393;
			
			public const int list_header_text = 2131362394;
			
			public const int list_item = 2131362395;
			
			public const int list_item_clipboard_copy = 2131362396;
			
			public const int list_item_clipboard_cut = 2131362397;
			
			public const int load_sample_db = 2131362398;
			
			public const int loading = 2131362399;
			
			public const int loading_background = 2131362400;
			
			public const int loading_bar = 2131362401;
			
			public const int loading_placeholder = 2131362402;
			
			public const int loading_text = 2131362403;
			
			public const int location_asset_badge = 2131362404;
			
			public const int location_badge_container = 2131362405;
			
			public const int location_badge_container_row_1 = 2131362406;
			
			public const int location_badge_container_row_2 = 2131362407;
			
			public const int location_blocker_overlay = 2131362408;
			
			public const int location_blocker_overlay_cancel = 2131362409;
			
			public const int location_blocker_overlay_text = 2131362410;
			
			public const int location_container = 2131362411;
			
			public const int location_form_badge = 2131362412;
			
			public const int location_list_container = 2131362413;
			
			public const int location_list_scrollview = 2131362414;
			
			public const int location_name = 2131362415;
			
			public const int location_path_container = 2131362416;
			
			public const int location_path_scrollview = 2131362417;
			
			public const int location_picker = 2131362418;
			
			public const int location_picker_cancel = 2131362419;
			
			public const int location_picker_name = 2131362420;
			
			public const int location_picker_ok = 2131362421;
			
			public const int location_plan = 2131362422;
			
			public const int location_process_badge = 2131362423;
			
			public const int location_settings = 2131362424;
			
			public const int location_summary_asset = 2131362425;
			
			public const int location_summary_container = 2131362426;
			
			public const int location_summary_empty = 2131362427;
			
			public const int location_summary_form = 2131362428;
			
			public const int location_summary_loading = 2131362429;
			
			public const int location_summary_process = 2131362430;
			
			public const int location_summary_task = 2131362431;
			
			public const int location_summary_workflow_container = 2131362432;
			
			public const int location_summary_workflow_widget = 2131362433;
			
			public const int location_task_badge = 2131362434;
			
			public const int location_workflow = 2131362435;
			
			public const int log_line_item = 2131362437;
			
			public const int log = 2131362436;
			
			public const int login = 2131362438;
			
			public const int login_logo_fragment = 2131362439;
			
			public const int login_newsfeed_fragment = 2131362440;
			
			public const int login_password_button = 2131362441;
			
			public const int login_password_edit = 2131362442;
			
			public const int login_password_fragment = 2131362443;
			
			public const int login_right_panel = 2131362444;
			
			public const int login_sync_fragment = 2131362445;
			
			public const int login_username_list_fragment = 2131362446;
			
			public const int logout = 2131362447;
			
			public const int lvOrganisations = 2131362448;
			
			public const int lvPeople = 2131362449;
			
			public const int masked = 2131362450;
			
			public const int media_actions = 2131362451;
			
			public const int media_controller_compat_view_tag = 2131362452;
			
			public const int message = 2131362453;
			
			public const int META = 2131361795;
			
			public const int middle = 2131362454;
			
			public const int mini = 2131362455;
			
			public const int modal_login = 2131362456;
			
			public const int moreButton = 2131362457;
			
			public const int moreoptions = 2131362458;
			
			public const int movieTimer = 2131362459;
			
			public const int mtrl_child_content_container = 2131362460;
			
			public const int mtrl_internal_children_alpha_tag = 2131362461;
			
			public const int multiply = 2131362462;
			
			public const int MvvmCrossTagId = 2131361796;
			
			public const int MvxBindingTagUnique = 2131361797;
			
			public const int navigation_header_container = 2131362463;
			
			public const int never = 2131362464;
			
			public const int new_project = 2131362465;
			
			public const int nine_key = 2131362466;
			
			public const int noEmail = 2131362467;
			
			public const int nobookmarklabel = 2131362469;
			
			public const int none = 2131362470;
			
			public const int normal = 2131362471;
			
			public const int no_workflow = 2131362468;
			
			public const int notification_background = 2131362472;
			
			public const int notification_main_column = 2131362473;
			
			public const int notification_main_column_container = 2131362474;
			
			public const int off = 2131362475;
			
			public const int okbutton = 2131362476;
			
			public const int on = 2131362477;
			
			public const int onAttachStateChangeListener = 2131362478;
			
			public const int onDateChanged = 2131362479;
			
			public const int onDown = 2131362480;
			
			public const int one_key = 2131362483;
			
			public const int onLongPress = 2131362481;
			
			public const int onMove = 2131362482;
			
			public const int opacity = 2131362484;
			
			public const int opacitybutton = 2131362485;
			
			public const int opacityicon = 2131362486;
			
			public const int orgSearch = 2131362487;
			
			public const int outline = 2131362488;
			
			public const int outside = 2131362489;
			
			public const int ovalbutton = 2131362490;
			
			public const int overflow_comment = 2131362491;
			
			public const int overflow_document = 2131362492;
			
			public const int overflow_form = 2131362493;
			
			public const int overflow_photo = 2131362494;
			
			public const int overflow_sub_asset = 2131362495;
			
			public const int overflow_task = 2131362496;
			
			public const int pagecounttext = 2131362500;
			
			public const int pageNumber = 2131362497;
			
			public const int pagenumberentry = 2131362502;
			
			public const int pagenumberGrid = 2131362501;
			
			public const int pager = 2131362503;
			
			public const int page_bar = 2131362498;
			
			public const int page_count = 2131362499;
			
			public const int parallax = 2131362504;
			
			public const int parentPanel = 2131362505;
			
			public const int parent_matrix = 2131362506;
			
			public const int passcode = 2131362507;
			
			public const int passcode_input = 2131362508;
			
			public const int passwordedit = 2131362509;
			
			public const int pdf = 2131362510;
			
			public const int pdf_generating_text = 2131362511;
			
			public const int pdf_progress_bar = 2131362512;
			
			public const int pdf_viewer = 2131362513;
			
			public const int personSearch = 2131362514;
			
			public const int person_cancel = 2131362515;
			
			public const int person_forename = 2131362516;
			
			public const int person_job_title = 2131362517;
			
			public const int person_organisation = 2131362518;
			
			public const int person_save = 2131362519;
			
			public const int person_surname = 2131362520;
			
			public const int photo_add = 2131362521;
			
			public const int photo_attachments_button_container = 2131362522;
			
			public const int photo_empty = 2131362523;
			
			public const int photo_gallery = 2131362524;
			
			public const int photo_loading = 2131362525;
			
			public const int pin = 2131362526;
			
			public const int pin_text = 2131362527;
			
			public const int placeholder_wrapper = 2131362528;
			
			public const int plan_container = 2131362529;
			
			public const int plan_empty = 2131362530;
			
			public const int plan_surface_view = 2131362531;
			
			public const int poi_closed = 2131362532;
			
			public const int poi_complete = 2131362533;
			
			public const int poi_select_all = 2131362534;
			
			public const int poi_type = 2131362535;
			
			public const int polygonbutton = 2131362536;
			
			public const int predefined_answer_checked_text = 2131362537;
			
			public const int predefined_answer_container = 2131362538;
			
			public const int predefined_answer_expand = 2131362539;
			
			public const int predefined_answer_indent = 2131362540;
			
			public const int predefined_answer_text = 2131362541;
			
			public const int print = 2131362542;
			
			public const int printbutton = 2131362543;
			
			public const int printgrid = 2131362544;
			
			public const int printtext = 2131362545;
			
			public const int progress = 2131362546;
			
			public const int progressLayout = 2131362547;
			
			public const int progress_bar = 2131362548;
			
			public const int progress_bar_text = 2131362549;
			
			public const int progress_circular = 2131362550;
			
			public const int progress_container = 2131362551;
			
			public const int progress_horizontal = 2131362552;
			
			public const int progress_text_1 = 2131362553;
			
			public const int progress_text_2 = 2131362554;
			
			public const int project_progress = 2131362555;
			
			public const int project_progress_label = 2131362556;
			
			public const int question_name = 2131362557;
			
			public const int radio = 2131362558;
			
			public const int rectangle = 2131362559;
			
			public const int rectanglebutton = 2131362560;
			
			public const int recycler_view = 2131362561;
			
			public const int redo = 2131362562;
			
			public const int redobutton = 2131362563;
			
			public const int redogrid = 2131362564;
			
			public const int redotext = 2131362565;
			
			public const int region_select = 2131362566;
			
			public const int RelativeLayout1 = 2131361798;
			
			public const int reorder = 2131362567;
			
			public const int reset = 2131362568;
			
			public const int right = 2131362569;
			
			public const int right_icon = 2131362570;
			
			public const int right_side = 2131362571;
			
			public const int rollingBall = 2131362572;
			
			public const int rotate_anticlockwise = 2131362573;
			
			public const int rotate_center = 2131362574;
			
			public const int rotate_clockwise = 2131362575;
			
			public const int rotate_control = 2131362576;
			
			public const int row_answer_container = 2131362577;
			
			public const int row_attachment_container = 2131362578;
			
			public const int row_not_applicable_container = 2131362579;
			
			public const int save = 2131362580;
			
			public const int save_non_transition_alpha = 2131362581;
			
			public const int save_overlay_view = 2131362582;
			
			public const int savebutton = 2131362583;
			
			public const int savegrid = 2131362584;
			
			public const int savetext = 2131362585;
			
			public const int saveundoredo = 2131362586;
			
			public const int scan_enrollment_code = 2131362587;
			
			public const int screen = 2131362588;
			
			public const int scroll = 2131362589;
			
			public const int scrollable = 2131362594;
			
			public const int scrollIndicatorDown = 2131362590;
			
			public const int scrollIndicatorUp = 2131362591;
			
			public const int scrollView = 2131362592;
			
			public const int scrollview = 2131362595;
			
			public const int scrollView1 = 2131362593;
			
			public const int search = 2131362596;
			
			public const int searchButton = 2131362597;
			
			public const int searchcount = 2131362612;
			
			public const int searchcustom = 2131362613;
			
			public const int searchGrid = 2131362598;
			
			public const int searchinstance = 2131362614;
			
			public const int searchnextbutton = 2131362615;
			
			public const int searchpreviousbutton = 2131362616;
			
			public const int search_badge = 2131362599;
			
			public const int search_bar = 2131362600;
			
			public const int search_button = 2131362601;
			
			public const int search_close_btn = 2131362602;
			
			public const int search_container = 2131362603;
			
			public const int search_edit_frame = 2131362604;
			
			public const int search_go_btn = 2131362605;
			
			public const int search_mag_icon = 2131362606;
			
			public const int search_plate = 2131362607;
			
			public const int search_results_empty = 2131362608;
			
			public const int search_src_text = 2131362609;
			
			public const int search_text = 2131362610;
			
			public const int search_voice_btn = 2131362611;
			
			public const int seekbar = 2131362617;
			
			public const int seekbar_value = 2131362618;
			
			public const int select_dialog_listview = 2131362619;
			
			public const int selectcolorandthickness = 2131362620;
			
			public const int selected = 2131362621;
			
			public const int separator = 2131362622;
			
			public const int server = 2131362623;
			
			public const int server_address_label = 2131362624;
			
			public const int server_address_text = 2131362625;
			
			public const int server_name_label = 2131362626;
			
			public const int server_name_spinner = 2131362627;
			
			public const int server_row = 2131362628;
			
			public const int seven_key = 2131362629;
			
			public const int sfprogressbar_progress = 2131362630;
			
			public const int sfprogressbar_secondary_progress = 2131362631;
			
			public const int sfprogressbar_track = 2131362632;
			
			public const int shape = 2131362633;
			
			public const int shapebutton = 2131362643;
			
			public const int shape_line_slider = 2131362634;
			
			public const int shape_selection_arrow = 2131362635;
			
			public const int shape_selection_line = 2131362636;
			
			public const int shape_selection_oval = 2131362637;
			
			public const int shape_selection_oval_filled = 2131362638;
			
			public const int shape_selection_pen = 2131362639;
			
			public const int shape_selection_rect = 2131362640;
			
			public const int shape_selection_rect_filled = 2131362641;
			
			public const int shape_selection_text = 2131362642;
			
			public const int share = 2131362644;
			
			public const int SHIFT = 2131361799;
			
			public const int shortcut = 2131362645;
			
			public const int showCustom = 2131362646;
			
			public const int showHome = 2131362647;
			
			public const int showTitle = 2131362648;
			
			public const int signatureButton = 2131362650;
			
			public const int signatureLabel = 2131362651;
			
			public const int signaturePadContainer = 2131362652;
			
			public const int signatureviewlayout = 2131362676;
			
			public const int signature_add = 2131362653;
			
			public const int signature_clear = 2131362654;
			
			public const int signature_container = 2131362655;
			
			public const int signature_drawing_view = 2131362656;
			
			public const int signature_drawing_view_container = 2131362657;
			
			public const int signature_error_message = 2131362658;
			
			public const int signature_image = 2131362659;
			
			public const int signature_image_container = 2131362660;
			
			public const int signature_layout = 2131362661;
			
			public const int signature_name = 2131362662;
			
			public const int signature_name_error_message = 2131362663;
			
			public const int signature_name_image = 2131362664;
			
			public const int signature_organisation = 2131362665;
			
			public const int signature_organisation_label = 2131362666;
			
			public const int signature_organisation_name = 2131362667;
			
			public const int signature_person = 2131362668;
			
			public const int signature_person_add = 2131362669;
			
			public const int signature_person_label = 2131362670;
			
			public const int signature_person_name = 2131362671;
			
			public const int signature_remove = 2131362672;
			
			public const int signature_scrollview = 2131362673;
			
			public const int signature_select_signatory_message_container = 2131362674;
			
			public const int signature_workflow = 2131362675;
			
			public const int sign_button = 2131362649;
			
			public const int singleCircle = 2131362677;
			
			public const int singlepagebutton = 2131362678;
			
			public const int singlepagegrid = 2131362679;
			
			public const int singlepagetext = 2131362680;
			
			public const int six_key = 2131362681;
			
			public const int slicedCircle = 2131362682;
			
			public const int smallLabel = 2131362683;
			
			public const int snackbar_action = 2131362684;
			
			public const int snackbar_text = 2131362685;
			
			public const int snap = 2131362686;
			
			public const int snapMargins = 2131362687;
			
			public const int spacer = 2131362688;
			
			public const int special_effects_controller_view_tag = 2131362689;
			
			public const int spinner = 2131362690;
			
			public const int split_action_bar = 2131362691;
			
			public const int src_atop = 2131362692;
			
			public const int src_in = 2131362693;
			
			public const int src_over = 2131362694;
			
			public const int standard = 2131362695;
			
			public const int start = 2131362696;
			
			public const int status = 2131362697;
			
			public const int status_bar_latest_event_content = 2131362698;
			
			public const int stretch = 2131362699;
			
			public const int strikethrough = 2131362700;
			
			public const int strikoutbutton = 2131362701;
			
			public const int submenuarrow = 2131362702;
			
			public const int submit_area = 2131362703;
			
			public const int support_tools_file_button = 2131362704;
			
			public const int support_tools_file_checked_text_view = 2131362705;
			
			public const int swirly = 2131362706;
			
			public const int switchWidget = 2131362707;
			
			public const int SYM = 2131361800;
			
			public const int sync_button_container = 2131362708;
			
			public const int sync_button_text = 2131362709;
			
			public const int sync_detail = 2131362710;
			
			public const int sync_icon_animated = 2131362711;
			
			public const int sync_icon_static = 2131362712;
			
			public const int sync_progress_container = 2131362713;
			
			public const int sync_progress_details = 2131362714;
			
			public const int sync_progress_title = 2131362715;
			
			public const int sync_step = 2131362716;
			
			public const int tabHost1 = 2131362717;
			
			public const int table_group_cell_answer_container = 2131362719;
			
			public const int table_group_cell_answer_na = 2131362720;
			
			public const int table_group_cell_checkbox = 2131362721;
			
			public const int table_group_cell_divider = 2131362722;
			
			public const int table_group_cell_na_control = 2131362723;
			
			public const int table_group_cell_na_control_container = 2131362724;
			
			public const int tabMode = 2131362718;
			
			public const int tag_accessibility_actions = 2131362725;
			
			public const int tag_accessibility_clickable_spans = 2131362726;
			
			public const int tag_accessibility_heading = 2131362727;
			
			public const int tag_accessibility_pane_title = 2131362728;
			
			public const int tag_on_apply_window_listener = 2131362729;
			
			public const int tag_on_receive_content_listener = 2131362730;
			
			public const int tag_on_receive_content_mime_types = 2131362731;
			
			public const int tag_screen_reader_focusable = 2131362732;
			
			public const int tag_state_description = 2131362733;
			
			public const int tag_transition_group = 2131362734;
			
			public const int tag_unhandled_key_event_manager = 2131362735;
			
			public const int tag_unhandled_key_listeners = 2131362736;
			
			public const int tag_window_insets_animation_callback = 2131362737;
			
			public const int target_bulb = 2131362738;
			
			public const int task_actual_finish_date = 2131362739;
			
			public const int task_actual_finish_date_label = 2131362740;
			
			public const int task_actual_finish_date_row = 2131362741;
			
			public const int task_actual_start_date = 2131362742;
			
			public const int task_actual_start_date_label = 2131362743;
			
			public const int task_actual_start_date_row = 2131362744;
			
			public const int task_add = 2131362745;
			
			public const int task_add_document_button = 2131362746;
			
			public const int task_cause = 2131362747;
			
			public const int task_cause_label = 2131362748;
			
			public const int task_cause_organisation = 2131362749;
			
			public const int task_cause_organisation_label = 2131362750;
			
			public const int task_cause_organisation_row = 2131362751;
			
			public const int task_cause_row = 2131362752;
			
			public const int task_comment = 2131362753;
			
			public const int task_comment_container = 2131362754;
			
			public const int task_comment_container_row = 2131362755;
			
			public const int task_comment_label = 2131362756;
			
			public const int task_comment_row = 2131362757;
			
			public const int task_comment_save = 2131362758;
			
			public const int task_cost = 2131362759;
			
			public const int task_cost_label = 2131362760;
			
			public const int task_cost_row = 2131362761;
			
			public const int task_description = 2131362762;
			
			public const int task_description_label = 2131362763;
			
			public const int task_description_row = 2131362764;
			
			public const int task_document_container_row = 2131362765;
			
			public const int task_document_count_label = 2131362766;
			
			public const int task_document_label = 2131362767;
			
			public const int task_document_list = 2131362768;
			
			public const int task_document_row = 2131362769;
			
			public const int task_field_container = 2131362770;
			
			public const int task_gps = 2131362771;
			
			public const int task_gps_label = 2131362772;
			
			public const int task_gps_row = 2131362773;
			
			public const int task_id = 2131362774;
			
			public const int task_id_label = 2131362775;
			
			public const int task_id_row = 2131362776;
			
			public const int task_issued_to_org = 2131362777;
			
			public const int task_issued_to_org_label = 2131362778;
			
			public const int task_issued_to_org_row = 2131362779;
			
			public const int task_library = 2131362780;
			
			public const int task_library_label = 2131362781;
			
			public const int task_library_row = 2131362782;
			
			public const int task_list = 2131362783;
			
			public const int task_list_container = 2131362784;
			
			public const int task_list_empty = 2131362785;
			
			public const int task_list_loading = 2131362786;
			
			public const int task_loading = 2131362787;
			
			public const int task_location_label = 2131362788;
			
			public const int task_location_row = 2131362789;
			
			public const int task_location_spinner = 2131362790;
			
			public const int task_location_text = 2131362791;
			
			public const int task_package = 2131362792;
			
			public const int task_package_label = 2131362793;
			
			public const int task_package_row = 2131362794;
			
			public const int task_parent_button = 2131362795;
			
			public const int task_parent_label = 2131362796;
			
			public const int task_parent_row = 2131362797;
			
			public const int task_percentage_complete = 2131362798;
			
			public const int task_percentage_complete_label = 2131362799;
			
			public const int task_percentage_complete_row = 2131362800;
			
			public const int task_photo_container = 2131362801;
			
			public const int task_photo_container_row = 2131362802;
			
			public const int task_photo_label = 2131362803;
			
			public const int task_photo_row = 2131362804;
			
			public const int task_priority = 2131362805;
			
			public const int task_priority_label = 2131362806;
			
			public const int task_priority_row = 2131362807;
			
			public const int task_read_only_notice = 2131362808;
			
			public const int task_remaining_duration = 2131362809;
			
			public const int task_remaining_duration_label = 2131362810;
			
			public const int task_remaining_duration_row = 2131362811;
			
			public const int task_resolution = 2131362812;
			
			public const int task_resolution_label = 2131362813;
			
			public const int task_resolution_row = 2131362814;
			
			public const int task_score = 2131362815;
			
			public const int task_score_label = 2131362816;
			
			public const int task_score_row = 2131362817;
			
			public const int task_status = 2131362818;
			
			public const int task_status_label = 2131362819;
			
			public const int task_status_row = 2131362820;
			
			public const int task_target_finish_date = 2131362821;
			
			public const int task_target_finish_date_label = 2131362822;
			
			public const int task_target_finish_date_row = 2131362823;
			
			public const int task_target_start_date = 2131362824;
			
			public const int task_target_start_date_label = 2131362825;
			
			public const int task_target_start_date_row = 2131362826;
			
			public const int task_type_description = 2131362827;
			
			public const int task_type_description_label = 2131362828;
			
			public const int task_type_description_row = 2131362829;
			
			public const int template = 2131362830;
			
			public const int text = 2131362831;
			
			public const int text1 = 2131362832;
			
			public const int text2 = 2131362833;
			
			public const int text3 = 2131362834;
			
			public const int textannotation = 2131362842;
			
			public const int textannotationScroll = 2131362843;
			
			public const int textannotbutton = 2131362844;
			
			public const int textinput_counter = 2131362845;
			
			public const int textinput_error = 2131362846;
			
			public const int textinput_helper_text = 2131362847;
			
			public const int textSpacerNoButtons = 2131362835;
			
			public const int textSpacerNoTitle = 2131362836;
			
			public const int textStart = 2131362837;
			
			public const int textViewLastSync = 2131362838;
			
			public const int textViewProgress = 2131362839;
			
			public const int textWatcher = 2131362840;
			
			public const int text_input_password_toggle = 2131362841;
			
			public const int thicklinefifthcell = 2131362848;
			
			public const int thicklinefirstcell = 2131362849;
			
			public const int thicklinefourthcell = 2131362850;
			
			public const int thicklinesecondcell = 2131362851;
			
			public const int thicklinethirdcell = 2131362852;
			
			public const int thicknessbutton = 2131362853;
			
			public const int three_key = 2131362854;
			
			public const int tid_user_icon = 2131362855;
			
			public const int time = 2131362856;
			
			public const int title = 2131362857;
			
			public const int titleDividerNoCustom = 2131362858;
			
			public const int titleView = 2131362859;
			
			public const int title_template = 2131362860;
			
			public const int top = 2131362862;
			
			public const int topBar = 2131362863;
			
			public const int topLeft = 2131362864;
			
			public const int topPanel = 2131362865;
			
			public const int toptoolbar = 2131362866;
			
			public const int touch_outside = 2131362867;
			
			public const int to_date_textview = 2131362861;
			
			public const int transition_current_scene = 2131362868;
			
			public const int transition_layout_save = 2131362869;
			
			public const int transition_position = 2131362870;
			
			public const int transition_scene_layoutid_cache = 2131362871;
			
			public const int transition_transform = 2131362872;
			
			public const int two_key = 2131362873;
			
			public const int txtview1 = 2131362874;
			
			public const int @unchecked = 2131362875;
			
			public const int underline = 2131362876;
			
			public const int underlinebutton = 2131362877;
			
			public const int undo = 2131362878;
			
			public const int undobutton = 2131362879;
			
			public const int undogrid = 2131362880;
			
			public const int undotext = 2131362881;
			
			public const int uniform = 2131362882;
			
			public const int unlabeled = 2131362883;
			
			public const int up = 2131362884;
			
			public const int uploadOnly = 2131362885;
			
			public const int upload_button = 2131362886;
			
			public const int useLogo = 2131362887;
			
			public const int user_job = 2131362888;
			
			public const int user_name = 2131362889;
			
			public const int vertical = 2131362890;
			
			public const int viewmodeButton = 2131362895;
			
			public const int viewmodeoptions = 2131362896;
			
			public const int viewpager = 2131362897;
			
			public const int view_offset_helper = 2131362891;
			
			public const int view_tree_lifecycle_owner = 2131362892;
			
			public const int view_tree_saved_state_registry_owner = 2131362893;
			
			public const int view_tree_view_model_store_owner = 2131362894;
			
			public const int visible = 2131362898;
			
			public const int visible_removing_fragment_view_tag = 2131362899;
			
			public const int web_view = 2131362900;
			
			public const int wide = 2131362901;
			
			public const int withText = 2131362902;
			
			public const int workflow = 2131362904;
			
			public const int work_view_list = 2131362903;
			
			public const int wrap_content = 2131362905;
			
			public const int zellige_plan_fragment = 2131362906;
			
			public const int zero_key = 2131362907;
			
			public const int zoom_buttons = 2131362908;
			
			public const int zoomingTarget = 2131362911;
			
			public const int zoom_in = 2131362909;
			
			public const int zoom_out = 2131362910;
		}
	}
}
#pragma warning restore 1591
