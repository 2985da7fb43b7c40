/*
 * One project entry of the self-onboarding API as read from JSON; every value is nullable, so a
 * field missing from the response stays null rather than taking a default.
 */
using System.Runtime.Serialization;

namespace IO.Swagger.Model
{
    /// <summary>
    /// A project visible to the signed-in user, and whether a device may enrol in it
    /// </summary>
    [DataContract]
    public partial class DeviceSelfOnboardingProject
    {
        [DataMember(Name = "projectId", EmitDefaultValue = false)]
        public int? ProjectId { get; set; }

        /// <summary>
        /// Null means the response gave no eligibility at all, which callers must keep apart from
        /// false.
        /// </summary>
        [DataMember(Name = "isEligible", EmitDefaultValue = false)]
        public bool? IsEligible { get; set; }

        [DataMember(Name = "projectName", EmitDefaultValue = false)]
        public string ProjectName { get; set; }

        [DataMember(Name = "businessUnitName", EmitDefaultValue = false)]
        public string BusinessUnitName { get; set; }

        [DataMember(Name = "businessUnitOrganisationID", EmitDefaultValue = false)]
        public int? BusinessUnitOrganisationID { get; set; }

        [DataMember(Name = "enterpriseName", EmitDefaultValue = false)]
        public string EnterpriseName { get; set; }

        [DataMember(Name = "enterpriseOrganisationID", EmitDefaultValue = false)]
        public int? EnterpriseOrganisationID { get; set; }
    }
}
