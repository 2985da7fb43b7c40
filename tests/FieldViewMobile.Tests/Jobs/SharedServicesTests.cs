/*
 * Drives the shared form, answer, table-group, document and comment services, resolved from
 * SharedContainer, against a device database that each test seeds itself. New record ids come from
 * tbl_DVC_TableKey: each save raises the key's NextID by one, and the id is the device id and that
 * number. The tests read back the ids, the flags and the final NextID with SQL. The last test
 * shows what happens when a key's SyncUTC lies after now: no id is taken,
 * ClockInconsistencyException is thrown, and a messenger message is sent.
 */
using FieldViewMobile.Droid.Messages;
using FieldViewMobile.Shared;
using FieldViewMobile.Shared.Models;
using FieldViewMobile.Shared.Services.Interfaces;
using FieldViewMobile.Tests.Sync;
using MvvmCross.Plugin.Messenger;
using SQLite;
using Xunit;

namespace FieldViewMobile.Tests.Jobs;

/// <summary>The shared services over the device database, as the started app's SharedContainer gives them out, and the
/// rule their record ids rest on.</summary>
[Collection("App")]
public class SharedServicesTests(StartedApp app) : IDisposable
{
    /// <summary>
    /// Clears the device data after each test, because the "App" collection shares one started app.
    /// </summary>
    public void Dispose() => app.ClearDeviceData();

    [Fact]
    public async Task AFormCreatedAndAnswered_TakesItsIdsFromTheTableKeys_IsMarkedForUpload_AndIsAudited()
    {
        using (var device = app.NewDeviceDatabase())
        {
            // Device 7 in project 3. The 7 starts every id handed out below, and the 3 is copied
            // into the new form's ProjectID.
            SyncTestHost.Execute(device, "INSERT INTO tbl_DVC_Device (DeviceID, ProjectID, Name, SyncTechnologyID) VALUES (7, 3, 'Tab01', 1)");
            // Sets the starting NextID for each table: forms 9, answers 20, audit logs 30 and
            // audit details 40. Every SyncUTC lies in the past, so ids may be handed out.
            SyncTestHost.Execute(device, "INSERT INTO tbl_DVC_TableKey (TableKeyID, TableName, DeviceID, NextID, CleanNextID, DirtyFlag, SyncUTC) VALUES " +
                "(1, 'tbl_FRM_Form', 7, 9, 9, 0, '2020-01-01 00:00:00'), (2, 'tbl_FRM_FormAnswer', 7, 20, 20, 0, '2020-01-01 00:00:00'), " +
                "(3, 'tbl_LOG_AuditLog', 7, 30, 30, 0, '2020-01-01 00:00:00'), (4, 'tbl_LOG_AuditLogDetail', 7, 40, 40, 0, '2020-01-01 00:00:00')");
            SyncTestHost.Execute(device, "INSERT INTO tbl_FRM_FormTemplate (FormTemplateID, ShortQuestion, ParentID, SortOrder, FormTemplateNodeTypeID, QuestionTypeID, FormTitle, AnswerReadOnly, UseThumbnailMediaOnDevice) VALUES " +
                "(100, 'Site Check', 0, 0, 1, NULL, 0, 0, 0), (102, 'Scaffold tagged?', 100, 1, 4, 9, 0, 0, 0)");
            SyncTestHost.Execute(device, "INSERT INTO tbl_FRM_FormTemplateTree (FormTemplateTreeID, FormTemplateID, ParentID) VALUES (102, 102, 100)");
        }
        var forms = SharedContainer.Container.Resolve<IFormService>();
        var answers = SharedContainer.Container.Resolve<IFormAnswerService>();

        var form = (await forms.SaveNewForm(new Form { FormTemplateID = 100, Description = "Scaffold Inspection", UserID = 2 })).Item;
        // Writes the form's "create Form" audit entry, which takes audit id 7.31 before the
        // answer's entry is made.
        await forms.CreateAuditLog(form.FormID, 2, false);
        // The template's only question is 102, so the structure holds exactly one entry.
        var question = Assert.Single(await forms.GetFormStructureWithAnswers(form.FormID));
        // Saving the answer writes its own audit entry, 7.32, with one detail for each field it
        // set.
        var answer = (await answers.SaveFormAnswer(question, 2, "Yes, tag 4411", "Yes")).Item;

        // The form key's NextID goes from 9 to 10, which gives F7.10. The answer key goes from 20
        // to 21, which gives 7.21.
        Assert.Equal("F7.10", form.FormID);
        Assert.Equal("7.21", answer.FormAnswerID);
        using var db = new SQLiteConnection(app.DatabasePath);
        // ProjectID 3 comes from the device row, and DirtyFlag 1 marks the row for upload.
        Assert.Equal("3:1", db.ExecuteScalar<string>("SELECT ProjectID || ':' || DirtyFlag FROM tbl_FRM_Form WHERE FormID = 'F7.10'"));
        Assert.Equal("Yes, tag 4411:1", db.ExecuteScalar<string>("SELECT AnswerText || ':' || DirtyFlag FROM tbl_FRM_FormAnswer WHERE FormID = 'F7.10'"));
        Assert.Equal("7.31 F7.10 create Form:1,7.32 7.21 Add Form Answer:1", db.ExecuteScalar<string>(
            "SELECT group_concat(AuditLogID || ' ' || OwnerID || ' ' || ActionDesc || ':' || DirtyFlag) FROM (SELECT * FROM tbl_LOG_AuditLog ORDER BY AuditLogID)"));
        // The details come in detail-id order, so AnswerValue is written before AnswerText.
        Assert.Equal("AnswerValue Yes,AnswerText Yes, tag 4411", db.ExecuteScalar<string>(
            "SELECT group_concat(FieldName || ' ' || NewData) FROM (SELECT * FROM tbl_LOG_AuditLogDetail WHERE AuditLogID = '7.32' ORDER BY AuditLogDetailID)"));
        // Each key ends on the last number it handed out. The two audit logs took 31 and 32, and
        // the two details of 7.32 took 41 and 42, so the form's audit entry got no detail.
        Assert.Equal("10,21,32,42", db.ExecuteScalar<string>("SELECT group_concat(NextID) FROM (SELECT NextID FROM tbl_DVC_TableKey ORDER BY TableKeyID)"));
    }

    [Fact]
    public async Task RequiredQuestions_AreAnsweredOnlyByAnswersWritten_AndEachNewTableRowGetsItsOwnRecords()
    {
        using (var device = app.NewDeviceDatabase())
        {
            SyncTestHost.Execute(device, "INSERT INTO tbl_DVC_Device (DeviceID, ProjectID, Name, SyncTechnologyID) VALUES (7, 3, 'Tab01', 1)");
            // Only answers, audit logs and required questions have keys in this test, and
            // required-question ids start from NextID 100.
            SyncTestHost.Execute(device, "INSERT INTO tbl_DVC_TableKey (TableKeyID, TableName, DeviceID, NextID, CleanNextID, DirtyFlag, SyncUTC) VALUES " +
                "(2, 'tbl_FRM_FormAnswer', 7, 20, 20, 0, '2020-01-01 00:00:00'), (3, 'tbl_LOG_AuditLog', 7, 30, 30, 0, '2020-01-01 00:00:00'), " +
                "(5, 'tbl_FRM_RequiredQuestion', 7, 100, 100, 0, '2020-01-01 00:00:00')");
            // Template 100: a group (101) of a required date question and a required text question, both with a good
            // answer, then a dynamic table group (104) of two required columns.
            SyncTestHost.Execute(device, "INSERT INTO tbl_FRM_FormTemplate (FormTemplateID, ShortQuestion, ParentID, SortOrder, FormTemplateNodeTypeID, QuestionTypeID, AnswerRequired, GoodAnswer, FormTitle, AnswerReadOnly, UseThumbnailMediaOnDevice) VALUES " +
                "(100, 'Site Check', 0, 0, 1, NULL, 0, NULL, 0, 0, 0), (101, 'Safety', 100, 1, 3, NULL, 0, NULL, 0, 0, 0), " +
                "(102, 'Inspected on', 101, 2, 4, 2, 1, '2024-05-01', 0, 0, 0), (103, 'Scaffold tagged?', 101, 3, 4, 9, 1, 'Yes', 0, 0, 0), " +
                "(104, 'Defects', 100, 4, 6, NULL, 0, NULL, 0, 0, 0), (105, 'Defect', 104, 5, 4, 9, 1, NULL, 0, 0, 0), (106, 'Action', 104, 6, 4, 9, 1, NULL, 0, 0, 0)");
            SyncTestHost.Execute(device, "INSERT INTO tbl_FRM_FormTemplateTree (FormTemplateTreeID, FormTemplateID, ParentID) SELECT FormTemplateID, FormTemplateID, 100 FROM tbl_FRM_FormTemplate WHERE FormTemplateID > 100");
            // These are the required-question templates for table columns 105 and 106, from which
            // the records for each table row are made.
            SyncTestHost.Execute(device, "INSERT INTO tbl_FRM_RequiredQuestionTemplate (RequiredQuestionTemplateID, FormTemplateID, TopFormTemplateID) VALUES (1, 105, 100), (2, 106, 100)");
            SyncTestHost.Execute(device, "INSERT INTO tbl_WKF_WorkFlowTemplateDetail (WorkFlowTemplateDetailID, Description, ReadOnlyAttachments) VALUES (4, 'Open', 0)");
            SyncTestHost.Execute(device, "INSERT INTO tbl_WKF_WorkFlow (WorkFlowID, WorkFlowTemplateDetailID) VALUES ('7.1', 4)");
            SyncTestHost.Execute(device, "INSERT INTO tbl_FRM_Form (FormID, FormTemplateID, Description, CurrentWorkFlowID, TotalQuestionCount, RequiredQuestionCount, RequiredQuestionsAnsweredCount) VALUES ('F7.9', 100, 'Scaffold Inspection', '7.1', 6, 6, 0)");
            SyncTestHost.Execute(device, "INSERT INTO tbl_TSK_Task (TaskID, UserID, TaskDate) VALUES ('F7.9', 2, '2024-05-01 08:00:00')");
            // Only questions 102 and 103 start with open required-question records; the table
            // columns get theirs below.
            SyncTestHost.Execute(device, "INSERT INTO tbl_FRM_RequiredQuestion (RequiredQuestionID, FormID, FormTemplateID, Answered, Enabled, Deleted) VALUES ('7.1', 'F7.9', 102, 0, 1, 0), ('7.2', 'F7.9', 103, 0, 1, 0)");
            // Two rows of the table, each with an answer in the first column.
            SyncTestHost.Execute(device, "INSERT INTO tbl_FRM_FormAnswer (FormAnswerID, FormID, FormTemplateID, AnswerText, AnswerValue, Deleted, FormAnswerLinkID) VALUES " +
                "('7.11', 'F7.9', 105, 'Loose clamp', 'Loose clamp', 0, '7.11'), ('7.12', 'F7.9', 105, 'Bent tube', 'Bent tube', 0, '7.12')");
        }
        // GetGoodAnswers lists the questions that have a good answer, 102 and 103.
        // CreateGoodAnswers writes answers from that list and returns the ones it wrote.
        var forms = SharedContainer.Container.Resolve<IFormService>();

        // A date question's good answer other than "now" writes no answer, so its required question stays open.
        var good = await forms.CreateGoodAnswers("F7.9", 2, await forms.GetGoodAnswers("F7.9"));
        // Makes required-question records for the rows already in table group 104, which are rows
        // 7.11 and 7.12.
        await SharedContainer.Container.Resolve<ITableGroupDataService>().PopulateRequiredQuestionsForDynamicTableGroup("F7.9", 104);

        // Only question 103 got a written answer, because 102's date good answer wrote none.
        Assert.Equal(103, Assert.Single(good.Item).FormTemplateID);
        using var db = new SQLiteConnection(app.DatabasePath);
        // Question 102 stays open at 0, and question 103 is stamped 1 by the answer written for
        // it.
        Assert.Equal("102:0,103:1", db.ExecuteScalar<string>("SELECT group_concat(FormTemplateID || ':' || Answered) FROM (SELECT * FROM tbl_FRM_RequiredQuestion WHERE FormTemplateID < 104 ORDER BY FormTemplateID)"));
        // Each row's records take new ids from the table key: two records a column, the answered column's stamped.
        Assert.Equal("105:2:2,106:2:0", db.ExecuteScalar<string>(
            "SELECT group_concat(Counts) FROM (SELECT FormTemplateID || ':' || COUNT(DISTINCT RequiredQuestionID) || ':' || SUM(Answered) AS Counts FROM tbl_FRM_RequiredQuestion WHERE FormTemplateID > 104 GROUP BY FormTemplateID ORDER BY FormTemplateID)"));
        // The required-question key moved on from 100 because the row records drew their ids from
        // it.
        Assert.Equal(106, db.ExecuteScalar<int>("SELECT NextID FROM tbl_DVC_TableKey WHERE TableKeyID = 5"));
    }

    /// <summary>The creator is a member of the device's project and of another: each document is listed once, with the
    /// creator's organisation in the device's project.</summary>
    [Fact]
    public async Task AFormsDocuments_AreListedOnce_WhenTheirCreatorIsInSeveralProjects()
    {
        using (var device = app.NewDeviceDatabase())
        {
            SyncTestHost.Execute(device, "INSERT INTO tbl_DVC_Device (DeviceID, ProjectID, Name, SyncTechnologyID) VALUES (7, 3, 'Tab01', 1)");
            SyncTestHost.Execute(device, "INSERT INTO tbl_SEC_User (UserID, PersonID, PPCUser, Active) VALUES (2, 'P1', 1, 1)");
            SyncTestHost.Execute(device, "INSERT INTO tbl_ORG_Person (PersonID, Forename, Surname, OrganisationID) VALUES ('P1', 'Ann', 'Lee', 5)");
            // Organisation 5 sits on tree 30, which belongs to the device's project 3, and
            // organisation 6 sits on tree 40.
            SyncTestHost.Execute(device, "INSERT INTO tbl_ORG_Organisation (OrganisationID, NAME, ProjectOrganisationTreeID) VALUES (5, 'Acme', 30), (6, 'Acme Rail', 40)");
            // One person has two project rows. Only the row for project 3 has tree 30, which
            // matches organisation 5.
            SyncTestHost.Execute(device, "INSERT INTO tbl_PRJ_ProjectPerson (DeviceProjectPersonID, PersonID, ProjectID, ProjectOrganisationTreeID) VALUES ('7.1', 'P1', 3, 30), ('7.2', 'P1', 4, 40)");
            SyncTestHost.Execute(device, "INSERT INTO tbl_FRM_FormTemplate (FormTemplateID, ShortQuestion, ParentID, SortOrder, FormTemplateNodeTypeID, QuestionTypeID, FormTitle, AnswerReadOnly, UseThumbnailMediaOnDevice) VALUES " +
                "(100, 'Site Check', 0, 0, 1, NULL, 0, 0, 0), (102, 'Scaffold tagged?', 100, 1, 4, 9, 0, 0, 0)");
            // Answer 7.20 belongs to form F7.9, so a document attached to the answer counts among
            // the form's documents.
            SyncTestHost.Execute(device, "INSERT INTO tbl_FRM_FormAnswer (FormAnswerID, FormID, FormTemplateID, AnswerText, Deleted) VALUES ('7.20', 'F7.9', 102, 'Yes', 0)");
        }
        var documents = SharedContainer.Container.Resolve<IDocumentService>();
        await documents.InsertDocument(new Document { DocumentID = 1, DocumentName = "permit.pdf", UserID = 2, ParentID = "F7.9", ParentTypeID = ParentType.Form });
        // One document hangs on the form and one on its answer, and user 2 created both.
        await documents.InsertDocument(new Document { DocumentID = 2, DocumentName = "tag.jpg", UserID = 2, ParentID = "7.20", ParentTypeID = ParentType.FormAnswer });

        var listed = await documents.GetDocuments("F7.9", ParentType.Form);

        // The list is sorted before the comparison, so its order doesn't matter, and each name
        // appearing exactly once shows nothing was listed twice.
        Assert.Equal(new[] { "permit.pdf Ann Lee Acme", "tag.jpg Ann Lee Acme" },
            listed.Select(d => d.DocumentName + " " + d.CreatedByUser + " " + d.CreatedByOrganisation).OrderBy(d => d));
    }

    [Fact]
    public async Task NoRecordIdIsHandedOut_WhileATableKeyIsStampedLaterThanNow()
    {
        // A table key stamped later than now means the clock went back.
        using (var device = app.NewDeviceDatabase())
            SyncTestHost.Execute(device, "INSERT INTO tbl_DVC_TableKey (TableKeyID, TableName, DeviceID, NextID, CleanNextID, DirtyFlag, SyncUTC) VALUES (40, 'tbl_CMT_Comment', 7, 12, 12, 0, '2999-01-01 00:00:00')");
        var comments = SharedContainer.Container.Resolve<ICommentService>();
        var user = new User { UserID = 2, OrganisationID = 5 };
        // The app's screens are told, to return to the login.
        var told = 0;
        // The subscription is disposed when the using ends, after the throw, so only messages sent
        // during the failed save are counted.
        using (SharedContainer.Container.Resolve<IMvxMessenger>().Subscribe<ClockInconsistencyDetectedMessage>(m => told++))
            await Assert.ThrowsAsync<FieldViewMobile.Shared.Utils.ClockInconsistencyException>(() => comments.SaveComment("Gate left open", 1, user, "F7.9"));
        // The single failed save sends exactly one message.
        Assert.Equal(1, told);

        using var db = new SQLiteConnection(app.DatabasePath);
        // NextID is still 12, so no id was taken from the key.
        Assert.Equal(12, db.ExecuteScalar<int>("SELECT NextID FROM tbl_DVC_TableKey WHERE TableKeyID = 40"));
        // The failed save wrote no comment row.
        Assert.Equal(0, db.ExecuteScalar<int>("SELECT COUNT(*) FROM tbl_CMT_Comment"));
    }
}
