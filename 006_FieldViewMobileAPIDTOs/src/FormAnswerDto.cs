/*
 * Describes one answer, with string ids for itself and its form and 64-bit ids for template, user,
 * action type and static column. It also carries text, value and other strings, an action flag, a
 * deletion flag and DateTimeOffset times that keep their UTC offset.
 */
using System;

namespace FieldViewMobileAPI.DTOs
{
    public class FormAnswerDto
    {
        /// <summary>
        /// Same string type as FormDto.Id, unlike the numeric FormTemplateId.
        /// </summary>
        public string FormId { get; set; }

        public Int64 FormTemplateId { get; set; }

        public string Text { get; set; }

        public string Value { get; set; }

        public string Other { get; set; }

        public Int64 UserId { get; set; }

        public Boolean HasAction { get; set; }

        public Int64 ActionType { get; set; }
        public DateTimeOffset Date { get; set; }
        public Boolean Deleted { get; set; }
        public Int64 FormTemplateStaticColumnId { get; set; }
        public DateTimeOffset LastModified { get; set; }
        public string Id { get; set; }
    }
}
