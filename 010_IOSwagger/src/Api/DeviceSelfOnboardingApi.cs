using System;
using System.Collections.Generic;
using RestSharp;
using IO.Swagger.Client;
using IO.Swagger.Model;

namespace IO.Swagger.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public partial class DeviceSelfOnboardingApi : IDeviceSelfOnboardingApi
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DeviceSelfOnboardingApi"/> class.
        /// </summary>
        /// <returns></returns>
        public DeviceSelfOnboardingApi(String basePath)
        {
            this.Configuration = new Configuration { BasePath = basePath };
            ExceptionFactory = Configuration.DefaultExceptionFactory;
        }

        /// <summary>
        /// Gets the base path of the API client.
        /// </summary>
        /// <value>The base path</value>
        public String GetBasePath()
        {
            return this.Configuration.ApiClient.RestClient.BaseUrl.ToString();
        }

        /// <summary>
        /// Gets or sets the configuration object
        /// </summary>
        /// <value>An instance of the Configuration</value>
        public Configuration Configuration { get; set; }

        /// <summary>
        /// Provides a factory method hook for the creation of exceptions.
        /// </summary>
        public ExceptionFactory ExceptionFactory { get; set; }

        public List<DeviceSelfOnboardingProject> DeviceSelfOnboardingGetProjects()
        {
            return DeviceSelfOnboardingGetProjectsWithHttpInfo().Data;
        }

        /// <summary>
        /// Returns a list of visible projects (GET /api/DeviceSelfOnboarding/GetProjects)
        /// </summary>
        public ApiResponse<List<DeviceSelfOnboardingProject>> DeviceSelfOnboardingGetProjectsWithHttpInfo()
        {
            return Configuration.ApiClient.CallApi<List<DeviceSelfOnboardingProject>>("DeviceSelfOnboardingGetProjects", "/api/DeviceSelfOnboarding/GetProjects", Method.GET, null, ExceptionFactory);
        }

        public async System.Threading.Tasks.Task<List<DeviceSelfOnboardingProject>> DeviceSelfOnboardingGetProjectsAsync()
        {
            return (await DeviceSelfOnboardingGetProjectsAsyncWithHttpInfo()).Data;
        }

        public System.Threading.Tasks.Task<ApiResponse<List<DeviceSelfOnboardingProject>>> DeviceSelfOnboardingGetProjectsAsyncWithHttpInfo()
        {
            return Configuration.ApiClient.CallApiAsync<List<DeviceSelfOnboardingProject>>("DeviceSelfOnboardingGetProjects", "/api/DeviceSelfOnboarding/GetProjects", Method.GET, null, ExceptionFactory);
        }

        public DeviceSelfOnboardingEnrollment DeviceSelfOnboardingProvisionProjectForDevice(int? projectId)
        {
            return DeviceSelfOnboardingProvisionProjectForDeviceWithHttpInfo(projectId).Data;
        }

        /// <summary>
        /// Retrieves credentials for project (POST /api/DeviceSelfOnboarding/ProvisionProjectForDevice/{projectId})
        /// </summary>
        public ApiResponse<DeviceSelfOnboardingEnrollment> DeviceSelfOnboardingProvisionProjectForDeviceWithHttpInfo(int? projectId)
        {
            return Configuration.ApiClient.CallApi<DeviceSelfOnboardingEnrollment>("DeviceSelfOnboardingProvisionProjectForDevice", "/api/DeviceSelfOnboarding/ProvisionProjectForDevice/{projectId}", Method.POST, new Dictionary<String, String> { { "projectId", Configuration.ApiClient.ParameterToString(projectId) } }, ExceptionFactory);
        }

        public async System.Threading.Tasks.Task<DeviceSelfOnboardingEnrollment> DeviceSelfOnboardingProvisionProjectForDeviceAsync(int? projectId)
        {
            return (await DeviceSelfOnboardingProvisionProjectForDeviceAsyncWithHttpInfo(projectId)).Data;
        }

        public System.Threading.Tasks.Task<ApiResponse<DeviceSelfOnboardingEnrollment>> DeviceSelfOnboardingProvisionProjectForDeviceAsyncWithHttpInfo(int? projectId)
        {
            return Configuration.ApiClient.CallApiAsync<DeviceSelfOnboardingEnrollment>("DeviceSelfOnboardingProvisionProjectForDevice", "/api/DeviceSelfOnboarding/ProvisionProjectForDevice/{projectId}", Method.POST, new Dictionary<String, String> { { "projectId", Configuration.ApiClient.ParameterToString(projectId) } }, ExceptionFactory);
        }
    }
}
