/*
 * Describes one task, with numeric long references for project, parent type, issuing
 * organisations, type, element and user. It has string ids for itself, its parent, person and
 * workflow, flags for deletion, library and required form, and several DateTimeOffset times.
 */
using System;


namespace FieldViewMobileAPI.DTOs
{
    public class TaskDto
    {
        public string Description { get; set; }

        public string CurrentWorkflowId { get; set; }

        public string PersonId { get; set; }

        public long ProjectId { get; set; }

        public long ParentTypeId { get; set; }

        public long IssuedToOrganisationId { get; set; }

        public long IssuedByOrganisationId { get; set; }

        public bool Deleted { get; set; }

        public bool Library { get; set; }

        public long TypeId { get; set; }

        public long ElementId { get; set; }

        /// <summary>
        /// String id, while ParentTypeId beside it is a long, so both are needed to name the
        /// parent.
        /// </summary>
        public string ParentId { get; set; }

        public long UserId { get; set; }

		public DateTimeOffset Date { get; set; }

		public DateTimeOffset TargetDate { get; set; }

		public DateTimeOffset ServerCreationTime { get; set; }

        public bool FormRequired { get; set; }

        /// <summary>
        /// Non-nullable, so an unset start or finish holds DateTimeOffset.MinValue, not null.
        /// </summary>
        public DateTimeOffset ActualStartDate { get; set; }

        public DateTimeOffset ActualFinishDate { get; set; }

        public DateTimeOffset LastModified { get; set; }

        public DateTimeOffset SyncUtc { get; set; }

        public string Id { get; set; }
	}
}
