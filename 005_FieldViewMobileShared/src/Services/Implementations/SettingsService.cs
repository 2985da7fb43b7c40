/*
 * Stores per-device settings in MAUI Preferences. Each property reads and writes one key and
 * returns a fixed default when nothing is stored. Current user, project, session restore and the
 * telemetry flag live in the default store. The support-upload and impersonation values are kept
 * in a separate store named by SupportUploadSharedName.
 */
using FieldViewMobile.Shared.Services.Interfaces;
using Microsoft.Maui.Storage;

namespace FieldViewMobile.Shared.Services.Implementations
{
    public class SettingsService : ISettingsService
    {
        /// <summary>
        /// Returns -1 until a user ID has been saved.
        /// </summary>
        public long CurrentUserId
        {
            get => Preferences.Get(CurrentUserIdKey, CurrentUserIdDefault);
            set => Preferences.Set(CurrentUserIdKey, value);
        }

        /// <summary>
        /// Returns -1 until a project ID has been saved.
        /// </summary>
        public long CurrentProjectId
        {
            get => Preferences.Get(CurrentProjectIdKey, CurrentProjectIdDefault);
            set => Preferences.Set(CurrentProjectIdKey, value);
        }

        /// <summary>
        /// False unless a value has been stored.
        /// </summary>
        public bool ShouldRestoreSession
        {
            get => Preferences.Get(ShouldRestoreSessionKey, ShouldRestoreSessionDefault);
            set => Preferences.Set(ShouldRestoreSessionKey, value);
        }

        public bool ShowMemoryOutputInTelemetry
        {
            get => Preferences.Get(ShowMemoryOutputInTelemetryKey, ShowMemoryOutputInTelemetrynDefault);
            set => Preferences.Set(ShowMemoryOutputInTelemetryKey, value);
        }

        /// <summary>
        /// This property and the ones below it pass SupportUploadSharedName, so they live apart
        /// from the other settings and are found only under that name. An empty string is returned
        /// when nothing is set.
        /// </summary>
        public string SupportUploadRefreshToken
        {
            get => Preferences.Get(SupportUploadRefreshTokenKey, SupportUploadRefreshTokenDefault, SupportUploadSharedName);
            set => Preferences.Set(SupportUploadRefreshTokenKey, value, SupportUploadSharedName);
        }
        
        public string SupportUploadApiHost
        {
            get => Preferences.Get(SupportUploadApiHostKey, SupportUploadApiHostDefault, SupportUploadSharedName);
            set => Preferences.Set(SupportUploadApiHostKey, value, SupportUploadSharedName);
        }
        
        public string SupportUploadCode
        {
            get => Preferences.Get(SupportUploadCodeKey, SupportUploadCodeDefault, SupportUploadSharedName);
            set => Preferences.Set(SupportUploadCodeKey, value, SupportUploadSharedName);
        }
        
        public string SupportUploadFileList
        {
            get => Preferences.Get(SupportUploadFileListKey, SupportUploadFileListDefault, SupportUploadSharedName);
            set => Preferences.Set(SupportUploadFileListKey, value, SupportUploadSharedName);
        }

        /// <summary>
        /// The impersonation values share the support-upload store rather than the default one; the
        /// flag is false when unset.
        /// </summary>
        public bool SupportImpersonation
        {
            get => Preferences.Get(SupportImpersonationKey, SupportImpersonationDefault, SupportUploadSharedName);
            set => Preferences.Set(SupportImpersonationKey, value, SupportUploadSharedName);
        }

        public string SupportImpersonationEmail
        {
            get => Preferences.Get(SupportImpersonationEmailKey, SupportImpersonationEmailDefault, SupportUploadSharedName);
            set => Preferences.Set(SupportImpersonationEmailKey, value, SupportUploadSharedName);
        }

        public string SupportImpersonationName
        {
            get => Preferences.Get(SupportImpersonationNameKey, SupportImpersonationNameDefault, SupportUploadSharedName);
            set => Preferences.Set(SupportImpersonationNameKey, value, SupportUploadSharedName);
        }

        #region Key, Default Pairs

        /// <summary>
        /// These strings are the names stored in Preferences. Renaming one makes previously saved
        /// values unreachable, because the getter then falls back to its default.
        /// </summary>
        const string CurrentUserIdKey = "current_user_key";
        const long CurrentUserIdDefault = -1;

        const string CurrentProjectIdKey = "current_project_id_key";
        const long CurrentProjectIdDefault = -1;

        const string ShouldRestoreSessionKey = "should_restore_session_key";
        const bool ShouldRestoreSessionDefault = false;

        const string ShowMemoryOutputInTelemetryKey = "show_memory_in_telemetry_key";
        const bool ShowMemoryOutputInTelemetrynDefault = false;

        const string SupportUploadRefreshTokenKey = "support_upload_refresh_token_key";
        const string SupportUploadRefreshTokenDefault = "";

        const string SupportUploadApiHostKey = "support_upload_api_host_key";
        const string SupportUploadApiHostDefault = "";
        
        const string SupportUploadCodeKey = "support_upload_code_key";
        const string SupportUploadCodeDefault = "";

        const string SupportUploadFileListKey = "support_upload_file_list_key";
        const string SupportUploadFileListDefault = "";

        const string SupportImpersonationKey = "support_impersonation_key";
        const bool SupportImpersonationDefault = false;

        const string SupportImpersonationEmailKey = "support_impersonation_email_key";
        const string SupportImpersonationEmailDefault = "";

        const string SupportImpersonationNameKey = "support_impersonation_name_key";
        const string SupportImpersonationNameDefault = "";

        /// <summary>
        /// Name of the separate Preferences store used by the support-upload and impersonation
        /// properties.
        /// </summary>
        const string SupportUploadSharedName = "SupportUpload";

    #endregion
    }
}
