/*
 * Lets Java code call the shared self-onboarding service synchronously. Each call runs the async
 * shared method on the thread pool and blocks until it finishes. It then copies the shared model
 * objects into the nested Java interface types. The shared service is resolved from
 * SharedContainer on the first call, not when the singleton is built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using FieldViewMobile.Shared;
using FieldViewMobile.Shared.Services.Interfaces;
using Java.Lang;


namespace FieldViewMobile.Droid.Utils
{
    class JavaDeviceSelfOnboardingService : Java.Lang.Object, Com.Obratra.Fieldview.Util.IJavaDeviceSelfOnboardingService
    {
        private static JavaDeviceSelfOnboardingService instance;

        public static Com.Obratra.Fieldview.Util.IJavaDeviceSelfOnboardingService Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new JavaDeviceSelfOnboardingService();
                }

                return instance;
            }
        }

        /// <summary>
        /// Lazy defers the container lookup until DeviceSelfOnboardingService is first read, and
        /// that one resolved service is then reused.
        /// </summary>
        private Lazy<IDeviceSelfOnboardingService> lazyOnboardService = SharedContainer.LazyResolve<IDeviceSelfOnboardingService>();
        private IDeviceSelfOnboardingService DeviceSelfOnboardingService => lazyOnboardService.Value;

        /// <summary>
        /// Null input gives null and an empty sequence gives an empty list. Each project's seven
        /// fields are copied one to one.
        /// </summary>
        private static List<Com.Obratra.Fieldview.Util.IJavaDeviceSelfOnboardingService.DeviceSelfOnboardingProject> ConvertToJava(IEnumerable<FieldViewMobile.Shared.Models.DeviceSelfOnboardingProject> projects)
        {
            if (projects == null)
            {
                return null;
            }

            return projects.Select(x => new Com.Obratra.Fieldview.Util.IJavaDeviceSelfOnboardingService.DeviceSelfOnboardingProject()
            {
                ProjectID = x.ProjectID,
                ProjectName = x.ProjectName,
                BusinessUnitOrganisationID = x.BusinessUnitOrganisationID,
                BusinessUnitName = x.BusinessUnitName,
                EnterpriseOrganisationID = x.EnterpriseOrganisationID,
                EnterpriseName = x.EnterpriseName,
                IsEligible = x.IsEligible
            }).ToList();
        }

        /// <summary>
        /// The projects this device may enroll in, blocking the Java caller as
        /// GetEnrollmentForProject does.
        /// </summary>
        public IList<Com.Obratra.Fieldview.Util.IJavaDeviceSelfOnboardingService.DeviceSelfOnboardingProject> Projects
        {
            get
            {
                // Task.Run moves the await onto a thread-pool thread before the caller blocks.
                // GetAwaiter().GetResult() rethrows the task's own exception rather than an
                // AggregateException.
                var projects = Task.Run(async () => await DeviceSelfOnboardingService.GetProjects()).GetAwaiter().GetResult();
                return ConvertToJava(projects);
            }
        }

        public Com.Obratra.Fieldview.Util.IJavaDeviceSelfOnboardingService.DeviceSelfOnboardingEnrollment GetEnrollmentForProject(long projectID)
        {
            var result = Task.Run(async () =>
            {
                var enroll = await DeviceSelfOnboardingService.GetEnrollmentForProject(projectID);
                return enroll;
            }).GetAwaiter().GetResult();

            // When the project has no enrollment, Java receives null.
            if (result == null)
            {
                return null;
            }

            return new Com.Obratra.Fieldview.Util.IJavaDeviceSelfOnboardingService.DeviceSelfOnboardingEnrollment()
            {
                ServerAddress = result.ServerAddress,
                DeviceName = result.DeviceName,
                DevicePassword = result.DevicePassword
            };
        }
    }
}
