/*
 * Three resolution-period values, one each at project, task-type and package level.
 */
namespace FieldViewMobile.Shared.Models
{
    public class ResolutionPeriod
	{
        public int ProjectResolutionPeriod { get; set; }

        public int TaskTypeResolutionPeriod { get; set; }

        public int PackageResolutionPeriod { get; set; }
    }
}
