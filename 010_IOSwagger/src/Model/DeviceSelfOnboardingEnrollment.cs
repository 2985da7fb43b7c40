using System.Runtime.Serialization;

namespace IO.Swagger.Model
{
    /// <summary>
    /// The device credentials provisioned for a project
    /// </summary>
    [DataContract]
    public partial class DeviceSelfOnboardingEnrollment
    {
        [DataMember(Name = "name", EmitDefaultValue = false)]
        public string Name { get; set; }

        [DataMember(Name = "password", EmitDefaultValue = false)]
        public string Password { get; set; }
    }
}
