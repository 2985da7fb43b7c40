using System.Runtime.Serialization;

namespace IO.Swagger.Model
{
    /// <summary>
    /// Status of external services and the database. No caller reads its fields, so none are declared.
    /// </summary>
    [DataContract]
    public partial class HealthCheckReport
    {
    }
}
