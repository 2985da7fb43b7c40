/*
 * Describes one form, with template, project, element and organisation ids as 64-bit integers and
 * the form, workflow and person ids as strings. It also has a description, deletion and attachment
 * flags, and creation and modification times.
 */
using System;

namespace FieldViewMobileAPI.DTOs
{
    public class FormDto
    {
        public Int64 FormTemplateId { get; set; }
        public string Description { get; set; }
        public Int64 ProjectId { get; set; }
        public DateTimeOffset Date { get; set; }
        public Boolean Deleted { get; set; }
        public Int64 ElementId { get; set; }
        public string CurrentWorkflowId { get; set; }
        public string PersonId { get; set; }
        public Int64 OrganisationId { get; set; }
        /// <summary>
        /// These three flags default to false when not set, so an unset value reads as absent.
        /// </summary>
        public bool HasImage { get; set; }
        public bool HasDocument { get; set; }
        public bool HasComment { get; set; }
        public DateTimeOffset LastModified { get; set; }
		public string Id { get; set; }
    }
}
