namespace FieldViewMobile.Shared.Models
{
    /// <summary>
    /// Who is notified when a form owned by OwnerID (of OwnerTypeID) reaches a workflow step.
    /// The shared key columns are named with their table, as the tables are joined on them.
    /// </summary>
    public class DistributionConfiguration
    {
        public const string TABLE_NAME = "tbl_DIS_DistributionConfiguration";
        public const string CONFIGID_COL_NAME = TABLE_NAME + ".DistributionConfigurationID";
        public const string OWNER_ID_COL_NAME = "OwnerID";
        public const string OWNER_TYPE_ID_COL_NAME = "OwnerTypeID";
        public const string WORKFLOW_TMPDTL_ID_COL_NAME = "WorkflowTemplateDetailID";
        public const string NOTIFY_ISSUED_BY_PERSON_COL_NAME = "NotifyIssuedByPerson";
        public const string NOTIFY_ISSUED_BY_ORG_COL_NAME = "NotifyIssuedByOrganisation";
        public const string NOTIFY_ISSUED_TO_ORG_COL_NAME = "NotifyIssuedToOrganisation";
    }

    /// <summary>
    /// One recipient of a configuration: a distribution list, a person, an organisation or an external email.
    /// </summary>
    public class DistributionConfigurationDetail
    {
        public const string TABLE_NAME = "tbl_DIS_DistributionConfigurationDetail";
        public const string CONFIGID_COL_NAME = TABLE_NAME + ".DistributionConfigurationID";
        public const string LISTID_COL_NAME = TABLE_NAME + ".DistributionListID";
    }

    public class DistributionList
    {
        public const string TABLE_NAME = "tbl_DIS_DistributionList";
        public const string LISTID_COL_NAME = TABLE_NAME + ".DistributionListID";
    }

    public class DistributionListRecipient
    {
        public const string TABLE_NAME = "tbl_DIS_DistributionListRecipient";
        public const string LISTID_COL_NAME = TABLE_NAME + ".DistributionListID";
        public const string PERSON_ID_COL_NAME = TABLE_NAME + ".PersonID";
    }
}
