using System.Collections.Generic;
using System.Threading.Tasks;
using RestSharp;
using IO.Swagger.Client;
using IO.Swagger.Model;

namespace IO.Swagger.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public interface IDeviceSelfOnboardingApi : IApiAccessor
    {
        #region Synchronous Operations
        /// <summary>
        /// Returns a list of visible projects
        /// </summary>
        /// <remarks>
        /// This endpoint provides a list of visible projects
        /// </remarks>
        /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>List&lt;DeviceSelfOnboardingProject&gt;</returns>
        List<DeviceSelfOnboardingProject> DeviceSelfOnboardingGetProjects();

        /// <summary>
        /// Returns a list of visible projects
        /// </summary>
        /// <remarks>
        /// This endpoint provides a list of visible projects
        /// </remarks>
        /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>ApiResponse of List&lt;DeviceSelfOnboardingProject&gt;</returns>
        ApiResponse<List<DeviceSelfOnboardingProject>> DeviceSelfOnboardingGetProjectsWithHttpInfo();
        /// <summary>
        /// Retrieves credentials for project
        /// </summary>
        /// <remarks>
        /// This endpoint retrieves credentials for a given project
        /// </remarks>
        /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="projectId"></param>
        /// <returns>DeviceSelfOnboardingEnrollment</returns>
        DeviceSelfOnboardingEnrollment DeviceSelfOnboardingProvisionProjectForDevice(int? projectId);

        /// <summary>
        /// Retrieves credentials for project
        /// </summary>
        /// <remarks>
        /// This endpoint retrieves credentials for a given project
        /// </remarks>
        /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="projectId"></param>
        /// <returns>ApiResponse of DeviceSelfOnboardingEnrollment</returns>
        ApiResponse<DeviceSelfOnboardingEnrollment> DeviceSelfOnboardingProvisionProjectForDeviceWithHttpInfo(int? projectId);
        #endregion Synchronous Operations
        #region Asynchronous Operations
        /// <summary>
        /// Returns a list of visible projects
        /// </summary>
        /// <remarks>
        /// This endpoint provides a list of visible projects
        /// </remarks>
        /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>Task of List&lt;DeviceSelfOnboardingProject&gt;</returns>
        System.Threading.Tasks.Task<List<DeviceSelfOnboardingProject>> DeviceSelfOnboardingGetProjectsAsync();

        /// <summary>
        /// Returns a list of visible projects
        /// </summary>
        /// <remarks>
        /// This endpoint provides a list of visible projects
        /// </remarks>
        /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>Task of ApiResponse (List&lt;DeviceSelfOnboardingProject&gt;)</returns>
        System.Threading.Tasks.Task<ApiResponse<List<DeviceSelfOnboardingProject>>> DeviceSelfOnboardingGetProjectsAsyncWithHttpInfo();
        /// <summary>
        /// Retrieves credentials for project
        /// </summary>
        /// <remarks>
        /// This endpoint retrieves credentials for a given project
        /// </remarks>
        /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="projectId"></param>
        /// <returns>Task of DeviceSelfOnboardingEnrollment</returns>
        System.Threading.Tasks.Task<DeviceSelfOnboardingEnrollment> DeviceSelfOnboardingProvisionProjectForDeviceAsync(int? projectId);

        /// <summary>
        /// Retrieves credentials for project
        /// </summary>
        /// <remarks>
        /// This endpoint retrieves credentials for a given project
        /// </remarks>
        /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="projectId"></param>
        /// <returns>Task of ApiResponse (DeviceSelfOnboardingEnrollment)</returns>
        System.Threading.Tasks.Task<ApiResponse<DeviceSelfOnboardingEnrollment>> DeviceSelfOnboardingProvisionProjectForDeviceAsyncWithHttpInfo(int? projectId);
        #endregion Asynchronous Operations
    }
}
