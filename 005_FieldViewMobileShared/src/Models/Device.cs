/*
 * Holds a SQLite-mapped device row of ID and name. It also defines two unmapped data shapes for
 * self-onboarding: enrolment details (server, device name, password) and a candidate project with
 * its business unit, enterprise and an eligibility flag.
 */
using SQLite;

namespace FieldViewMobile.Shared.Models
{
    [Table(TABLE_NAME)]
    public class Device
    {
        public const string TABLE_NAME = "tbl_DVC_Device";

        public long DeviceID { get; set; }

        public string Name { get; set; }
    }

	public class DeviceSelfOnboardingEnrollment
    {
        public string ServerAddress { get; set; }
		public string DeviceName { get; set; }
		public string DevicePassword { get; set; }
    }

    public class DeviceSelfOnboardingProject
    {    
        public long ProjectID { get; set; }
        public string ProjectName { get; set; }
		public long BusinessUnitOrganisationID { get; set; }
		public string BusinessUnitName { get; set; }
		public long EnterpriseOrganisationID { get; set; }
		public string EnterpriseName { get; set; }
        /// <summary>
        /// Only stored here. Nothing in this class computes eligibility.
        /// </summary>
        public bool IsEligible { get; set; }
    }
}
