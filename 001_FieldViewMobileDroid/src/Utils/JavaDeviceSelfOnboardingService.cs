/*
 * Bridges the shared device self-onboarding service to callers that expect blocking calls and
 * Java-side object types. The shared service is resolved lazily on first use. Its async results
 * are waited on synchronously and copied into Java-side project and enrollment objects field by
 * field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Com.Obratra.Fieldview.Util;
using FieldViewMobile.Shared;
using FieldViewMobile.Shared.Services.Interfaces;
using FieldViewMobile.Shared.Utilities;

namespace FieldViewMobile.Droid.Utils
{
    internal class JavaDeviceSelfOnboardingService : Java.Lang.Object, IJavaDeviceSelfOnboardingService
    {
        static JavaDeviceSelfOnboardingService instance;

        public static IJavaDeviceSelfOnboardingService Instance
        {
            // Created on first access; later reads return the same object.
            get { return instance ?? (instance = new JavaDeviceSelfOnboardingService()); }
        }

        IDeviceSelfOnboardingService DeviceSelfOnboardingService => lazyOnboardService.Value;
        /// <summary>
        /// Resolution is deferred until DeviceSelfOnboardingService is first read.
        /// </summary>
        System.Lazy<IDeviceSelfOnboardingService> lazyOnboardService = SharedContainer.LazyResolve<IDeviceSelfOnboardingService>();
        /// <summary>
        /// A null input gives null, not an empty list. Otherwise all seven fields of every project
        /// are copied, and ToList materializes the result at once.
        /// </summary>
        static List<JavaDeviceSelfOnboardingServiceDeviceSelfOnboardingProject> ConvertToJava(IEnumerable<FieldViewMobile.Shared.Models.DeviceSelfOnboardingProject> projects)
        {
            if (projects == null)
            {
                return null;
            }
            return projects.Select(
                x => new JavaDeviceSelfOnboardingServiceDeviceSelfOnboardingProject
                {
                    ProjectID = x.ProjectID,
                    ProjectName = x.ProjectName,
                    BusinessUnitOrganisationID = x.BusinessUnitOrganisationID,
                    BusinessUnitName = x.BusinessUnitName,
                    EnterpriseOrganisationID = x.EnterpriseOrganisationID,
                    EnterpriseName = x.EnterpriseName,
                    IsEligible = x.IsEligible
                }
                ).ToList();
        }

        public JavaDeviceSelfOnboardingServiceDeviceSelfOnboardingEnrollment GetEnrollmentForProject(
            long projectID)
        {
            // The async call runs on the thread pool while this thread blocks.
            // GetAwaiter().GetResult() rethrows the original exception instead of wrapping it in
            // AggregateException.
            var enrollment = Task.Run(async () =>
            {
                var result = await DeviceSelfOnboardingService.GetEnrollmentForProject(projectID);
                return result;
            }).GetAwaiter().GetResult();

            // When no enrollment exists for the project, null is passed through to the caller.
            if (enrollment == null)
            {
                return null;
            }

            // Only the server address, device name and password are carried over.
            var javaEnrollment = new JavaDeviceSelfOnboardingServiceDeviceSelfOnboardingEnrollment
            {
                ServerAddress = enrollment.ServerAddress,
                DeviceName = enrollment.DeviceName,
                DevicePassword = enrollment.DevicePassword
            };

            return javaEnrollment;
        }

    }
}
