namespace FieldViewMobile.Resources {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.Build.Tasks.StronglyTypedResourceBuilder", "15.1.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class Strings {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Strings() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("FieldViewMobile.Resources.Strings", typeof(Strings).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string are_you_sure_cancel {
            get {
                return ResourceManager.GetString("are_you_sure_cancel", resourceCulture);
            }
        }
        
        public static string due {
            get {
                return ResourceManager.GetString("due", resourceCulture);
            }
        }
        
        public static string files_have_been_uploaded {
            get {
                return ResourceManager.GetString("files_have_been_uploaded", resourceCulture);
            }
        }
        
        public static string filter_asset_classification_all {
            get {
                return ResourceManager.GetString("filter_asset_classification_all", resourceCulture);
            }
        }
        
        public static string filter_form_name_all {
            get {
                return ResourceManager.GetString("filter_form_name_all", resourceCulture);
            }
        }
        
        public static string filter_form_type_all {
            get {
                return ResourceManager.GetString("filter_form_type_all", resourceCulture);
            }
        }
        
        public static string filter_organisation_all {
            get {
                return ResourceManager.GetString("filter_organisation_all", resourceCulture);
            }
        }
        
        public static string filter_package_all {
            get {
                return ResourceManager.GetString("filter_package_all", resourceCulture);
            }
        }
        
        public static string filter_priority_all {
            get {
                return ResourceManager.GetString("filter_priority_all", resourceCulture);
            }
        }
        
        public static string filter_process_all {
            get {
                return ResourceManager.GetString("filter_process_all", resourceCulture);
            }
        }
        
        public static string filter_task_type_all {
            get {
                return ResourceManager.GetString("filter_task_type_all", resourceCulture);
            }
        }
        
        public static string filter_user_all {
            get {
                return ResourceManager.GetString("filter_user_all", resourceCulture);
            }
        }
        
        public static string filter_workflow_all {
            get {
                return ResourceManager.GetString("filter_workflow_all", resourceCulture);
            }
        }
        
        public static string filter_workflow_closed {
            get {
                return ResourceManager.GetString("filter_workflow_closed", resourceCulture);
            }
        }
        
        public static string filter_workflow_complete {
            get {
                return ResourceManager.GetString("filter_workflow_complete", resourceCulture);
            }
        }
        
        public static string filter_workflow_non_complete {
            get {
                return ResourceManager.GetString("filter_workflow_non_complete", resourceCulture);
            }
        }
        
        public static string filter_workflow_open {
            get {
                return ResourceManager.GetString("filter_workflow_open", resourceCulture);
            }
        }
        
        public static string invalid_code {
            get {
                return ResourceManager.GetString("invalid_code", resourceCulture);
            }
        }
        
        public static string invalid_code_note {
            get {
                return ResourceManager.GetString("invalid_code_note", resourceCulture);
            }
        }
        
        public static string last {
            get {
                return ResourceManager.GetString("last", resourceCulture);
            }
        }
        
        public static string open_with {
            get {
                return ResourceManager.GetString("open_with", resourceCulture);
            }
        }
        
        public static string pdf_page_title {
            get {
                return ResourceManager.GetString("pdf_page_title", resourceCulture);
            }
        }
        
        public static string please_enter_code {
            get {
                return ResourceManager.GetString("please_enter_code", resourceCulture);
            }
        }
        
        public static string please_select_server {
            get {
                return ResourceManager.GetString("please_select_server", resourceCulture);
            }
        }
        
        public static string please_try_again {
            get {
                return ResourceManager.GetString("please_try_again", resourceCulture);
            }
        }
        
        public static string problem_connecting_to_server {
            get {
                return ResourceManager.GetString("problem_connecting_to_server", resourceCulture);
            }
        }
        
        public static string problem_connecting_to_server_note {
            get {
                return ResourceManager.GetString("problem_connecting_to_server_note", resourceCulture);
            }
        }
        
        public static string problem_uploading_file {
            get {
                return ResourceManager.GetString("problem_uploading_file", resourceCulture);
            }
        }
        
        public static string server_location_apac {
            get {
                return ResourceManager.GetString("server_location_apac", resourceCulture);
            }
        }
        
        public static string server_location_australia {
            get {
                return ResourceManager.GetString("server_location_australia", resourceCulture);
            }
        }
        
        public static string server_location_eu {
            get {
                return ResourceManager.GetString("server_location_eu", resourceCulture);
            }
        }
        
        public static string server_location_north_america {
            get {
                return ResourceManager.GetString("server_location_north_america", resourceCulture);
            }
        }
        
        public static string server_location_uk {
            get {
                return ResourceManager.GetString("server_location_uk", resourceCulture);
            }
        }
        
        public static string session_expired {
            get {
                return ResourceManager.GetString("session_expired", resourceCulture);
            }
        }
        
        public static string support_tools_confirm_delete_text {
            get {
                return ResourceManager.GetString("support_tools_confirm_delete_text", resourceCulture);
            }
        }
        
        public static string support_tools_confirm_delete_title {
            get {
                return ResourceManager.GetString("support_tools_confirm_delete_title", resourceCulture);
            }
        }
        
        public static string sync_setings_custom_selection_name {
            get {
                return ResourceManager.GetString("sync_setings_custom_selection_name", resourceCulture);
            }
        }
        
        public static string upload_complete {
            get {
                return ResourceManager.GetString("upload_complete", resourceCulture);
            }
        }
        
        public static string upload_in_progress {
            get {
                return ResourceManager.GetString("upload_in_progress", resourceCulture);
            }
        }
        
        public static string want_to_retry {
            get {
                return ResourceManager.GetString("want_to_retry", resourceCulture);
            }
        }
    }
}
