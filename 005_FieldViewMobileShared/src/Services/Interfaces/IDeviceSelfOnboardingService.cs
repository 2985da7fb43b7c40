/*
 * Declares asynchronous retrieval of self-onboarding projects and of the enrollment for one
 * project, chosen by its long identifier.
 */
using System.Collections.Generic;

namespace FieldViewMobile.Shared.Services.Interfaces;

public interface IDeviceSelfOnboardingService
{
    Task<IEnumerable<Models.DeviceSelfOnboardingProject>> GetProjects();
    Task<Models.DeviceSelfOnboardingEnrollment> GetEnrollmentForProject(long projectID);
}
