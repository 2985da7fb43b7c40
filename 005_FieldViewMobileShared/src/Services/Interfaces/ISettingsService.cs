/*
 * Declares plain get and set properties for the current user and project identifiers, session
 * restore and memory telemetry output. It also holds the support upload and impersonation values.
 */
namespace FieldViewMobile.Shared.Services.Interfaces;

public interface ISettingsService
{
    long CurrentUserId { get; set; }
    long CurrentProjectId { get; set; }
    bool ShouldRestoreSession { get; set; }
    bool ShowMemoryOutputInTelemetry { get; set; }
    string SupportUploadRefreshToken { get; set; }
    string SupportUploadApiHost { get; set; }
    string SupportUploadCode { get; set; }
    string SupportUploadFileList { get; set; }
    bool SupportImpersonation { get; set; }
    string SupportImpersonationEmail { get; set; }
    string SupportImpersonationName { get; set; }
}
