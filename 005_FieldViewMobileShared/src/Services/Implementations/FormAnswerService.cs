/*
 * Saves form question answers to the local database and keeps the form's counters,
 * required-question flags, title and audit trail in step with each save. SaveFormAnswer is the
 * entry point. It builds a FormAnswer from the question, inserts it when the question has no
 * answer ID yet or updates it otherwise, writes an audit log with per-field detail rows, and then
 * copies the saved values back onto the question. RevertOrDeleteFormAnswerForAction undoes an
 * answer change tied to an action, either soft-deleting a new answer or re-saving the question's
 * values and removing audit entries. Answer audit logs use owner type 3, which GetAuditLog writes
 * and DeleteLastAuditLog searches on.
 */
using FieldViewMobile.Shared.Models;
using FieldViewMobile.Shared.Services.Interfaces;
using FieldViewMobile.Shared.Utils;
using FieldViewMobile.Shared.Utils.Database;

namespace FieldViewMobile.Shared.Services.Implementations
{
    public class FormAnswerService : BaseService, IFormAnswerService
    {
        /// <summary>
        /// Insert or update a FormAnswer record based on question.FormAnswerId. If empty then insert.
        /// </summary>
        public async Task<OperationResult<FormAnswer>> SaveFormAnswer(FormTemplateWithAnswer question, long userId, string answerText, string answerValue, string answerDate = null)
        {
            // If caller passes in bad data, that is a programming error and should crash for attention
            if (userId == 0) throw new ArgumentException("must be non-zero", nameof(userId));

            var formService = SharedContainer.Container.Resolve<IFormService>();
            // The question's FormAnswerID is copied into the new object, so on update the WHERE
            // clause targets the existing row. On insert, InsertFormAnswer replaces the empty ID
            // with a new one on this same object, which is why the audit log written after it
            // carries the new ID.
            FormAnswer formAnswer = new FormAnswer
            {
                FormAnswerID = question.FormAnswerID,
                FormID = question.FormID,
                FormTemplateID = question.FormTemplateID,
                Date = answerDate ?? DateUtil.GetCurrentUtcDateTimeString(),
                UserID = userId,
                AnswerValue = answerValue,
                AnswerText = answerText,
                OtherAnswer = question.OtherAnswer,
                FormAnswerLinkID = question.FormAnswerLinkID,
                FormAnswerLinkDate = question.FormAnswerLinkDate,
                FormTemplateStaticColumnID = question.FormTemplateStaticColumnID,
                HasAction = question.HasAction
            };

            // Starts as a failure carrying the unsaved answer, so a failed insert or update
            // returns Success false.
            OperationResult<FormAnswer> saveResult = new OperationResult<FormAnswer>(formAnswer, false);

            // If we have already inserted this answer, then update it, otherwise insert it
            if (string.IsNullOrEmpty(question.FormAnswerID))
            {
                OperationResult<FormAnswer> insertResult = await InsertFormAnswer(formAnswer).ConfigureAwait(false);
                if (insertResult.Success)
                {
                    question.FormAnswerID = insertResult.Item.FormAnswerID;
                    // Insert-only bookkeeping: the group's answer count goes up by one and a
                    // required question is marked answered. An update leaves both alone because
                    // the answer was already counted.
                    await formService.IncrementFormGroupAnswerCount(question.FormID, question.FormTemplateID, 1).ConfigureAwait(false);
                    await CreateAuditLog(formAnswer).ConfigureAwait(false);
                    if (question.IsAnswerRequired)
                    {
                        await formService.SetRequiredQuestionAnswered(question.FormID, question.FormTemplateID, true).ConfigureAwait(false);
                    }

                    saveResult = new OperationResult<FormAnswer>(formAnswer, true);
                }
            }
            else
            {
                OperationResult<FormAnswer> updateResult = await UpdateFormAnswer(formAnswer).ConfigureAwait(false);
                if (updateResult.Success)
                {
                    // The question still holds the previous values here, since they are copied
                    // onto it only after this block, so the audit details record old and new.
                    // Moving that copy earlier would make the values equal, and no details would
                    // be written.
                    await CreateAuditLog(formAnswer, question).ConfigureAwait(false);
                    saveResult = new OperationResult<FormAnswer>(formAnswer, true);
                }
            }

            // Update the model to reflect reality
            if (saveResult.Success)
            {
                question.AnswerText = answerText;
                question.AnswerValue = answerValue;
                question.UserID = userId;
            }

            // Runs whether or not the save succeeded, so the form title is updated from answerText
            // even after a failed save.
            if (question.IsFormTitleQuestion)
            {
                await formService.UpdateFormTitle(question.FormID, answerText, userId).ConfigureAwait(false);
            }

            return saveResult;
        }

        public async Task<OperationResult<FormAnswer>> InsertFormAnswer(FormAnswer formAnswer)
        {
            // The ID is set on the passed object before the insert, so the object keeps the new ID
            // even if Insert returns false.
            formAnswer.FormAnswerID = await GetNextRecordId("tbl_FRM_FormAnswer").ConfigureAwait(false);
            ContentValues values = GetContentValues(formAnswer);
            bool success = await Insert("tbl_FRM_FormAnswer", values, true).ConfigureAwait(false);

            return new OperationResult<FormAnswer>(formAnswer, success);
        }

        public async Task<OperationResult<FormAnswer>> UpdateFormAnswer(FormAnswer formAnswer)
        {
            ContentValues values = GetContentValues(formAnswer);

            string whereClause = "FormAnswerID = ?";
            string[] whereArgs = new string[] { formAnswer.FormAnswerID };
            bool success = await Update("tbl_FRM_FormAnswer", values, whereClause, whereArgs, true).ConfigureAwait(false);

            return new OperationResult<FormAnswer>(formAnswer, success);
        }

        /// <summary>
        /// Column names come from the property names through nameof, so renaming a FormAnswer
        /// property changes the column written.
        /// </summary>
        public static ContentValues GetContentValues(FormAnswer formAnswer)
        {
            ContentValues values = new ContentValues()
                .Put(nameof(formAnswer.FormAnswerID), formAnswer.FormAnswerID)
                .Put(nameof(formAnswer.FormID), formAnswer.FormID)
                .Put(nameof(formAnswer.FormTemplateID), formAnswer.FormTemplateID)
                .Put(nameof(formAnswer.UserID), formAnswer.UserID)
                .Put(nameof(formAnswer.AnswerText), formAnswer.AnswerText)
                .Put(nameof(formAnswer.AnswerValue), formAnswer.AnswerValue)
                .Put(nameof(formAnswer.OtherAnswer), formAnswer.OtherAnswer)
                .Put(nameof(formAnswer.FormAnswerLinkID), formAnswer.FormAnswerLinkID)
                .Put(nameof(formAnswer.Date), formAnswer.Date)
                .Put(nameof(formAnswer.FormAnswerLinkDate), formAnswer.FormAnswerLinkDate)
                .Put(nameof(formAnswer.HasAction), (int)formAnswer.HasAction)
                .Put(nameof(formAnswer.Deleted), (int)formAnswer.Deleted)
                .Put(nameof(formAnswer.ActionType), formAnswer.ActionType);

            // Both IDs are written only when above zero. With 0 the column is left out, so an
            // insert leaves the table's value and an update keeps the stored value.
            if (formAnswer.FormTemplateStaticColumnID > 0)
            {
                values.Put(nameof(formAnswer.FormTemplateStaticColumnID), formAnswer.FormTemplateStaticColumnID);
            }

            if (formAnswer.AnswerMediaID > 0)
            {
                values.Put(nameof(formAnswer.AnswerMediaID), formAnswer.AnswerMediaID);
            }

            return values;
        }

        /// <summary>
        /// The action count for the question's group always drops by one first. A question with no
        /// FormAnswerID means the answer was new, so it is deleted; otherwise the question's own
        /// values and date are saved again through the update path.
        /// </summary>
        public async Task<FormAnswerRevertResult> RevertOrDeleteFormAnswerForAction(string formAnswerId, FormTemplateWithAnswer question)
        {
            var formService = SharedContainer.Container.Resolve<IFormService>();
            await formService.IncrementFormGroupActionCount(question.FormID, question.FormTemplateID, -1).ConfigureAwait(false);

            bool shouldDelete = string.IsNullOrEmpty(question.FormAnswerID);
            if (shouldDelete && question.IsAnswerRequired)
            {
                // Keeps the required flag set when another undeleted answer exists for the same
                // form and template. The count includes this answer, so 2 or more means another
                // one remains.
                bool isMultiAnswer = await IsPartOfAMultiAnswer(formAnswerId).ConfigureAwait(false);
                if (!isMultiAnswer)
                {
                    await formService.SetRequiredQuestionAnswered(question.FormID, question.FormTemplateID, false).ConfigureAwait(false);
                }
            }

            if (shouldDelete)
            {
                await formService.IncrementFormGroupAnswerCount(question.FormID, question.FormTemplateID, -1).ConfigureAwait(false);
                await DeleteAnswer(formAnswerId).ConfigureAwait(false);
                return FormAnswerRevertResult.Deleted;
            }

            // question.UserID is passed as the user, so a question with UserID 0 makes
            // SaveFormAnswer throw. Because the question holds the values being restored,
            // AnswerValue and AnswerText compare equal in the audit, and a detail row is written
            // only if OtherAnswer differs from OriginalOtherAnswer.
            await SaveFormAnswer(question, question.UserID, question.AnswerText, question.AnswerValue, question.Date).ConfigureAwait(false);
            // The audit entry written by the re-save above is removed by one of these two calls,
            // and the entry of the reverted save by the other. Each call removes the newest entry
            // for the answer. If no entry is found, the call removes nothing.
            await DeleteLastAuditLog(question).ConfigureAwait(false);
            await DeleteLastAuditLog(question).ConfigureAwait(false);
            return FormAnswerRevertResult.Reverted;
        }

        private async Task<bool> IsPartOfAMultiAnswer(string formAnswerId)
        {
            FormAnswer existingAnswer = await GetFormAnswer(formAnswerId).ConfigureAwait(false);
            // An answer that cannot be read, or that has no ID, is treated as not shared.
            if (existingAnswer == null || string.IsNullOrEmpty(existingAnswer.FormAnswerID))
            {
                return false;
            }

            // Rows whose template has no parent template get NULL for ftp's node type, which fails
            // the NOT IN test, so such answers are not counted.
            const string sql = @"SELECT COUNT(*) AS QuestionAnswerCount
                FROM tbl_FRM_FormAnswer fa
                LEFT JOIN tbl_FRM_FormTemplate ft ON ft.FormTemplateID = fa.FormTemplateID
                LEFT JOIN tbl_FRM_FormTemplate ftp ON ftp.FormTemplateID = ft.ParentID
                WHERE fa.FormID = ?
                AND fa.FormTemplateID = ?
                AND fa.Deleted = 0
                AND ftp.FormTemplateNodeTypeID NOT IN (6, 7)";

            int count = await ExecuteScalarAsync<int>(sql, existingAnswer.FormID, existingAnswer.FormTemplateID).ConfigureAwait(false);
            return count > 1;
        }

        public Task<FormAnswer> GetFormAnswer(string formAnswerId)
        {
            const string sql = @"SELECT fa.*
                FROM tbl_FRM_FormAnswer fa
                WHERE fa.FormAnswerID = ?";

            return GetItemAsync<FormAnswer>(sql, formAnswerId);
        }

        private Task<bool> DeleteAnswer(string formAnswerId)
        {
            // Soft delete: only the Deleted flag changes.
            ContentValues contentValues = new ContentValues().Put("Deleted", true);
            return Update("tbl_FRM_FormAnswer", contentValues, "FormAnswerID = ?", new string[] { formAnswerId }, true);
        }

        /// <summary>
        /// The lookup uses owner type 3, the same value GetAuditLog writes. The detail rows are
        /// deleted by the log's AuditLogID after the log row itself.
        /// </summary>
        private async Task DeleteLastAuditLog(FormTemplateWithAnswer questionBeingUpdated)
        {
            const string getFormAuditLog = @"SELECT a.AuditLogID
                FROM tbl_LOG_AuditLog a
                WHERE a.OwnerID = ?
                AND a.OwnerTypeID = ?
                ORDER BY a.DateChanged DESC
                LIMIT 1;";

            AuditLog auditLogEntry = await GetItemAsync<AuditLog>(getFormAuditLog, questionBeingUpdated.FormAnswerID, 3);
            if (auditLogEntry == null)
            {
                return;
            }
            await Delete("tbl_LOG_AuditLog", "AuditLogID = ?", auditLogEntry.AuditLogID);
            await Delete("tbl_LOG_AuditLogDetail", "AuditLogID = ?", auditLogEntry.AuditLogID);
        }

        /// <summary>
        /// With no question, as on insert, every old value is null, so string.Equals is false for
        /// each non-null new field; e.g. AnswerValue "5", AnswerText "Yes" and OtherAnswer null
        /// give two detail rows. With a question, a detail row is written only for fields whose
        /// value changed. Details are written only when the log itself saved, and they use the
        /// log's AuditLogID after SaveAuditLog.
        /// </summary>
        public async Task<OperationResult<AuditLog>> CreateAuditLog(FormAnswer formAnswer, FormTemplateWithAnswer questionBeingUpdated = null)
        {
            var auditLogService = SharedContainer.Container.Resolve<IAuditLogService>();

            bool isUpdate = questionBeingUpdated != null;
            AuditLog auditLog = GetAuditLog(formAnswer, isUpdate);

            OperationResult<AuditLog> insertResult = await auditLogService.SaveAuditLog(auditLog).ConfigureAwait(false);
            if (insertResult.Success)
            {
                if (!string.Equals(questionBeingUpdated?.AnswerValue, formAnswer.AnswerValue))
                {
                    AuditLogDetail auditLogDetail = new AuditLogDetail
                    {
                        AuditLogID = auditLog.AuditLogID,
                        FieldName = nameof(formAnswer.AnswerValue),
                        OldData = questionBeingUpdated?.AnswerValue,
                        NewData = formAnswer.AnswerValue
                    };

                    await auditLogService.SaveAuditLogDetail(auditLogDetail).ConfigureAwait(false);
                }

                if (!string.Equals(questionBeingUpdated?.AnswerText, formAnswer.AnswerText))
                {
                    AuditLogDetail auditLogDetail = new AuditLogDetail
                    {
                        AuditLogID = auditLog.AuditLogID,
                        FieldName = nameof(formAnswer.AnswerText),
                        OldData = questionBeingUpdated?.AnswerText,
                        NewData = formAnswer.AnswerText
                    };

                    await auditLogService.SaveAuditLogDetail(auditLogDetail).ConfigureAwait(false);
                }

                // The old value here comes from OriginalOtherAnswer, a separate field on the
                // question, not from its OtherAnswer.
                if (!string.Equals(questionBeingUpdated?.OriginalOtherAnswer, formAnswer.OtherAnswer))
                {
                    AuditLogDetail auditLogDetail = new AuditLogDetail
                    {
                        AuditLogID = auditLog.AuditLogID,
                        FieldName = nameof(formAnswer.OtherAnswer),
                        OldData = questionBeingUpdated?.OriginalOtherAnswer,
                        NewData = formAnswer.OtherAnswer
                    };

                    await auditLogService.SaveAuditLogDetail(auditLogDetail).ConfigureAwait(false);
                }
            }

            return insertResult;
        }

        public static AuditLog GetAuditLog(FormAnswer formAnswer, bool isEdit)
        {
            // DateChanged is the current UTC time, which DeleteLastAuditLog orders by to find the
            // newest entry.
            string action = isEdit ? "Edit Form Answer" : "Add Form Answer";

            AuditLog formLog = new AuditLog
            {
                OwnerID = formAnswer.FormAnswerID,
                OwnerTypeID = 3,
                UserID = formAnswer.UserID,
                DateChanged = DateUtil.GetCurrentUtcDateTimeString(),
                ActionDesc = action
            };

            return formLog;
        }

        /// <summary>
        /// Writes all three columns as given, including a staticColumnId of 0. GetContentValues, by
        /// contrast, leaves that column out when it is not above zero.
        /// </summary>
        public Task<bool> UpdateAnswerLink(string formAnswerId, string answerLinkId, string answerLinkDate, long staticColumnId)
        {
            ContentValues contentValues = new ContentValues()
                .Put(nameof(FormAnswer.FormAnswerLinkID), answerLinkId)
                .Put(nameof(FormAnswer.FormAnswerLinkDate), answerLinkDate)
                .Put(nameof(FormAnswer.FormTemplateStaticColumnID), staticColumnId);

            return Update("tbl_FRM_FormAnswer", contentValues, "FormAnswerID = ?", new string[] { formAnswerId }, true);
        }

        public Task<AnswerAction> GetAnswerAction(long formTemplateId, string answer)
        {
            // An answer that parses to a number above zero is matched against PredefinedAnswerID,
            // and any other answer against the Answer text; e.g. "42" selects PredefinedAnswerID =
            // 42, while "Yes" or "0" select Answer. The template ID is a long placed in the SQL
            // text, while the answer is bound as a parameter. Rows are ordered by descending
            // PredefinedAnswerActionID.
            string column = ParseUtil.ParseLong(answer) > 0
                ? nameof(AnswerAction.PredefinedAnswerID)
                : nameof(AnswerAction.Answer);
            object value = answer;
            string sql = $@"SELECT a.*, ft.ShortQuestion AS ActionFormTemplateTitle
                FROM tbl_FRM_PredefinedAnswerAction a
                LEFT JOIN tbl_FRM_FormTemplate ft ON a.ActionFormTemplateID = ft.FormTemplateID
                WHERE a.FormTemplateID = {formTemplateId}
                AND {column} = ?
                ORDER BY a.PredefinedAnswerActionID DESC";
            return GetItemAsync<AnswerAction>(sql, value);
        }
    }
}
