using System.Runtime.Serialization;

namespace IO.Swagger.Model
{
    /// <summary>
    /// A project visible to a user profile. No caller reads its fields, so none are declared.
    /// </summary>
    [DataContract]
    public partial class ProjectViewModel
    {
    }
}
