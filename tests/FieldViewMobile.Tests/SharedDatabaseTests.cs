using FieldViewMobile.Shared;
using FieldViewMobile.Shared.Interfaces;
using FieldViewMobile.Shared.PDF;
using FieldViewMobile.Shared.PDF.Interfaces;
using FieldViewMobile.Shared.Services.Interfaces;
using FieldViewMobile.Tests.Sync;
using SQLite;
using UglyToad.PdfPig;
using Xunit;

namespace FieldViewMobile.Tests;

/// <summary>
/// The shared services (005) over a device database that the sync engine made from its table
/// definitions, with the services that SharedContainer.Setup registers at the app's start. The
/// engine's container, SharedContainer and the database path are static, so these tests run in the
/// sync engine's collection.
/// </summary>
public sealed class SharedDatabaseFixture : IDisposable
{
    private readonly SyncTestHost _host = new();

    public string Folder => _host.Root;
    public string DatabasePath => _host.Folders.GetObretiaDatabasePath();

    public SharedDatabaseFixture()
    {
        _host.CreateDeviceDatabase().Dispose();
        var container = new TestContainer();
        container.Register<IFieldViewFolderStructure>(new TestFolderStructure(DatabasePath));
        container.Register<ISettingsService>(new TestSettings());
        container.Register<IGeneratePdf>(new TestGeneratePdf(Folder));
        SharedContainer.Setup(container);
    }

    public SQLiteConnection Open() => new(DatabasePath);

    public void Dispose()
    {
        SQLiteAsyncConnection.ResetPool();
        _host.Dispose();
    }
}

[Collection("Sync engine")]
public class SharedDatabaseTests(SharedDatabaseFixture fixture) : IClassFixture<SharedDatabaseFixture>
{
    [Fact]
    public async Task NewRecordTakesDeviceIdDotNextIdFromTheTableKey_UnlessTheClockWasSetBack()
    {
        using var db = fixture.Open();
        db.Execute("INSERT INTO tbl_DVC_TableKey (TableKeyID, TableName, DeviceID, NextID, CleanNextID, DirtyFlag, SyncUTC) VALUES (40, 'tbl_CMT_Comment', 7, 12, 12, 0, '2020-01-01 00:00:00')");
        var comments = SharedContainer.Container.Resolve<ICommentService>();
        var user = new FieldViewMobile.Shared.Models.User { UserID = 2, OrganisationID = 5 };

        var saved = await comments.SaveComment("Gate left open", 1, user, "F7.9");

        Assert.True(saved.Success);
        Assert.Equal("7.13", saved.Item.CommentID);
        Assert.Equal(13, db.ExecuteScalar<int>("SELECT NextID FROM tbl_DVC_TableKey WHERE TableKeyID = 40"));
        Assert.Equal(1, db.ExecuteScalar<int>("SELECT DirtyFlag FROM tbl_CMT_Comment WHERE CommentID = '7.13'"));

        // A table key stamped later than now means the clock went back: no id is handed out.
        db.Execute("UPDATE tbl_DVC_TableKey SET SyncUTC = '2999-01-01 00:00:00' WHERE TableKeyID = 40");
        await Assert.ThrowsAsync<FieldViewMobile.Shared.Utils.ClockInconsistencyException>(() => comments.SaveComment("Again", 1, user, "F7.9"));
        Assert.Equal(13, db.ExecuteScalar<int>("SELECT NextID FROM tbl_DVC_TableKey WHERE TableKeyID = 40"));
        db.Execute("DELETE FROM tbl_DVC_TableKey WHERE TableKeyID = 40");
    }

    [Fact]
    public async Task FormPdfHoldsTheTitleAndTheAnswers()
    {
        using (var db = fixture.Open())
        {
            foreach (var sql in new[]
            {
                "INSERT INTO tbl_GEO_Element (ElementID, Description, Active, DrawingOnDevice) VALUES (3, 'Level 2', 1, 0)",
                "INSERT INTO tbl_WKF_WorkFlowTemplateDetail (WorkFlowTemplateDetailID, Description, ReadOnlyAttachments) VALUES (4, 'Open', 0)",
                "INSERT INTO tbl_WKF_WorkFlow (WorkFlowID, WorkFlowTemplateDetailID) VALUES ('7.1', 4)",
                "INSERT INTO tbl_ORG_Organisation (OrganisationID, NAME, ProjectOrganisationTreeID) VALUES (5, 'Acme', 50)",
                "INSERT INTO tbl_ORG_Person (PersonID, Forename, Surname, OrganisationID) VALUES ('P1', 'Ann', 'Lee', 5)",
                // Template 100: a group (3) of two text questions (4, type 9), then a dynamic table group (6) of one column.
                "INSERT INTO tbl_FRM_FormTemplate (FormTemplateID, ShortQuestion, ParentID, SortOrder, FormTemplateNodeTypeID, QuestionTypeID, Version, FormTitle, AnswerReadOnly, UseThumbnailMediaOnDevice) VALUES " +
                "(100, 'Site Check', 0, 0, 1, NULL, '3', 0, 0, 0), (101, 'Safety', 100, 1, 3, NULL, NULL, 0, 0, 0), " +
                "(102, 'Scaffold tagged?', 101, 2, 4, 9, NULL, 0, 0, 0), (103, 'Inspector', 101, 3, 4, 9, NULL, 0, 0, 0), " +
                "(104, 'Defects', 100, 4, 6, NULL, NULL, 0, 0, 0), (105, 'Defect', 104, 5, 4, 9, NULL, 0, 0, 0)",
                "INSERT INTO tbl_FRM_FormTemplateTree (FormTemplateTreeID, FormTemplateID, ParentID) SELECT FormTemplateID, FormTemplateID, 100 FROM tbl_FRM_FormTemplate WHERE FormTemplateID > 100",
                "INSERT INTO tbl_FRM_Form (FormID, FormTemplateID, Description, ElementID, CurrentWorkFlowID, PersonID, Date, TotalQuestionCount, RequiredQuestionCount, RequiredQuestionsAnsweredCount) " +
                "VALUES ('F7.9', 100, 'Scaffold Inspection', 3, '7.1', 'P1', '2024-03-01 08:30:00', 3, 0, 0)",
                "INSERT INTO tbl_FRM_FormAnswer (FormAnswerID, FormID, FormTemplateID, AnswerText, AnswerValue, Date, Deleted, FormAnswerLinkID, FormAnswerLinkDate) VALUES " +
                "('7.20', 'F7.9', 102, 'Yes, tag 4411', 'Yes', '2024-03-01 08:31:00', 0, NULL, NULL), ('7.21', 'F7.9', 103, 'Ann Lee', 'Ann Lee', '2024-03-01 08:32:00', 0, NULL, NULL), " +
                "('7.22', 'F7.9', 105, 'Loose clamp', 'Loose clamp', '2024-03-01 08:33:00', 0, '7.22', '2024-03-01 08:33:00')",
            })
            {
                db.Execute(sql);
            }
        }

        var uri = await PdfGeneration.GeneratePdfAsync(fixture.DatabasePath, "F7.9");

        Assert.StartsWith(Path.Combine(fixture.Folder, "F7.9-"), uri.LocalPath);
        using var pdf = PdfDocument.Open(uri.LocalPath);
        var text = string.Join("\n", pdf.GetPages().Select(p => string.Join(" ", p.GetWords().Select(w => w.Text))));
        Assert.Contains("Scaffold Inspection", text);
        Assert.Contains("Yes, tag 4411", text);
        Assert.Contains("Loose clamp", text);
        Assert.Contains("Page 1 of 1", text);
    }
}

/// <summary>The app's container (MvvmCross in the app): one instance per interface.</summary>
internal sealed class TestContainer : ISharedContainerService
{
    private readonly Dictionary<Type, object> _services = new();

    public void Register<TService>(TService service) where TService : class => _services[typeof(TService)] = service;

    public void ConstructAndRegisterSingleton<TInterface, TType>() where TInterface : class where TType : class, TInterface =>
        _services[typeof(TInterface)] = Activator.CreateInstance<TType>();

    public TService Resolve<TService>() where TService : class => (TService)_services[typeof(TService)];
}

/// <summary>The platform's folders: only the device database is asked for.</summary>
internal sealed class TestFolderStructure(string databasePath) : IFieldViewFolderStructure
{
    public string GetDatabaseFilePath(string branelorFolderPath = null) => databasePath;
    public string GetBaseFolderPath() => throw new NotSupportedException();
    public string GetBranelorFolderPath() => throw new NotSupportedException();
    public string GetDatabaseFileName() => throw new NotSupportedException();
    public string GetDatabaseFolderPath(string branelorFolderPath = null) => throw new NotSupportedException();
    public string GetFormTemplateBlobDatabaseFilePath(string branelorFolderPath = null) => throw new NotSupportedException();
    public string GetSyncFolderPath(string branelorFolderPath = null) => throw new NotSupportedException();
    public string GetSyncUploadFolderPath(string branelorFolderPath = null) => throw new NotSupportedException();
    public string GetSyncSettingsFilePath(string branelorFolderPath = null) => throw new NotSupportedException();
    public string GetSyncLogFilePath(string branelorFolderPath = null) => throw new NotSupportedException();
    public string GetSyncStatusFilePath(string branelorFolderPath = null) => throw new NotSupportedException();
    public bool DoesDatabaseFileExist(string branelorFolderPath = null) => throw new NotSupportedException();
    public bool DoesSyncSettingsFileExist(string branelorFolderPath = null) => throw new NotSupportedException();
    public bool DoesSyncLogFileExist(string branelorFolderPath = null) => throw new NotSupportedException();
    public bool DoesSyncStatusFileExist(string branelorFolderPath = null) => throw new NotSupportedException();
    public void EnsureDatabaseFolderExists(string branelorFolderPath = null) => throw new NotSupportedException();
    public void EnsureSyncUploadFolderExists(string branelorFolderPath = null) => throw new NotSupportedException();
}

/// <summary>The app's preferences, with no support upload session.</summary>
internal sealed class TestSettings : ISettingsService
{
    public long CurrentUserId { get; set; }
    public long CurrentProjectId { get; set; }
    public bool ShouldRestoreSession { get; set; }
    public bool ShowMemoryOutputInTelemetry { get; set; }
    public string SupportUploadRefreshToken { get; set; }
    public string SupportUploadApiHost { get; set; }
    public string SupportUploadCode { get; set; }
    public string SupportUploadFileList { get; set; }
    public bool SupportImpersonation { get; set; }
    public string SupportImpersonationEmail { get; set; }
    public string SupportImpersonationName { get; set; }
}

/// <summary>The platform's PDF folder and files.</summary>
internal sealed class TestGeneratePdf(string folder) : IGeneratePdf
{
    public string GetTemporaryFolderPath() => folder;
    public Task<byte[]> ConvertToJpeg(byte[] imageBytes) => Task.FromResult(imageBytes);
    public void DeleteIfExists(string filePath) => File.Delete(filePath);
    public Stream OpenWrite(string filePath) => File.OpenWrite(filePath);
}
