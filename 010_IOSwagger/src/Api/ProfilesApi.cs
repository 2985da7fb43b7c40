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
    public partial class ProfilesApi : IProfilesApi
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ProfilesApi"/> class.
        /// </summary>
        /// <returns></returns>
        public ProfilesApi(String basePath)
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

        public List<ProjectViewModel> ProfilesGetProfileProjects(int? profileId)
        {
            return ProfilesGetProfileProjectsWithHttpInfo(profileId).Data;
        }

        /// <summary>
        /// Retrieves the list of projects that are visible to the current user (GET /api/Profiles/{profileId}/Projects)
        /// </summary>
        public ApiResponse<List<ProjectViewModel>> ProfilesGetProfileProjectsWithHttpInfo(int? profileId)
        {
            return Configuration.ApiClient.CallApi<List<ProjectViewModel>>("ProfilesGetProfileProjects", "/api/Profiles/{profileId}/Projects", Method.GET, new Dictionary<String, String> { { "profileId", Configuration.ApiClient.ParameterToString(profileId) } }, ExceptionFactory);
        }

        public async System.Threading.Tasks.Task<List<ProjectViewModel>> ProfilesGetProfileProjectsAsync(int? profileId)
        {
            return (await ProfilesGetProfileProjectsAsyncWithHttpInfo(profileId)).Data;
        }

        public System.Threading.Tasks.Task<ApiResponse<List<ProjectViewModel>>> ProfilesGetProfileProjectsAsyncWithHttpInfo(int? profileId)
        {
            return Configuration.ApiClient.CallApiAsync<List<ProjectViewModel>>("ProfilesGetProfileProjects", "/api/Profiles/{profileId}/Projects", Method.GET, new Dictionary<String, String> { { "profileId", Configuration.ApiClient.ParameterToString(profileId) } }, ExceptionFactory);
        }
    }
}
