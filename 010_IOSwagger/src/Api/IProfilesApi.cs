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
    public interface IProfilesApi : IApiAccessor
    {
        #region Synchronous Operations
        /// <summary>
        /// Retrieves the list of projects that are visible to the current user
        /// </summary>
        /// <remarks>
        /// Retrieves a list of projects that are visible to the given user profile
        /// </remarks>
        /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="profileId">Unique ID of the user profile</param>
        /// <returns>List&lt;ProjectViewModel&gt;</returns>
        List<ProjectViewModel> ProfilesGetProfileProjects(int? profileId);

        /// <summary>
        /// Retrieves the list of projects that are visible to the current user
        /// </summary>
        /// <remarks>
        /// Retrieves a list of projects that are visible to the given user profile
        /// </remarks>
        /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="profileId">Unique ID of the user profile</param>
        /// <returns>ApiResponse of List&lt;ProjectViewModel&gt;</returns>
        ApiResponse<List<ProjectViewModel>> ProfilesGetProfileProjectsWithHttpInfo(int? profileId);
        #endregion Synchronous Operations
        #region Asynchronous Operations
        /// <summary>
        /// Retrieves the list of projects that are visible to the current user
        /// </summary>
        /// <remarks>
        /// Retrieves a list of projects that are visible to the given user profile
        /// </remarks>
        /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="profileId">Unique ID of the user profile</param>
        /// <returns>Task of List&lt;ProjectViewModel&gt;</returns>
        System.Threading.Tasks.Task<List<ProjectViewModel>> ProfilesGetProfileProjectsAsync(int? profileId);

        /// <summary>
        /// Retrieves the list of projects that are visible to the current user
        /// </summary>
        /// <remarks>
        /// Retrieves a list of projects that are visible to the given user profile
        /// </remarks>
        /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="profileId">Unique ID of the user profile</param>
        /// <returns>Task of ApiResponse (List&lt;ProjectViewModel&gt;)</returns>
        System.Threading.Tasks.Task<ApiResponse<List<ProjectViewModel>>> ProfilesGetProfileProjectsAsyncWithHttpInfo(int? profileId);
        #endregion Asynchronous Operations
    }
}
