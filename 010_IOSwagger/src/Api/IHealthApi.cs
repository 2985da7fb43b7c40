using System;
using System.Threading.Tasks;
using RestSharp;
using IO.Swagger.Client;
using IO.Swagger.Model;

namespace IO.Swagger.Api
{
    /// <summary>
    /// Represents a collection of functions to interact with the API endpoints
    /// </summary>
    public interface IHealthApi : IApiAccessor
    {
        #region Synchronous Operations
        /// <remarks>
        /// Ping backend via HTTP
        /// </remarks>
        /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>Object</returns>
        Object HealthPing();

        /// <remarks>
        /// Ping backend via HTTP
        /// </remarks>
        /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>ApiResponse of Object</returns>
        ApiResponse<Object> HealthPingWithHttpInfo();
        /// <summary>
        /// Status of External Services and The Database.
        /// </summary>
        /// <remarks>
        /// Service healthly, no action required
        /// </remarks>
        /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>HealthCheckReport</returns>
        HealthCheckReport HealthStatus();

        /// <summary>
        /// Status of External Services and The Database.
        /// </summary>
        /// <remarks>
        /// Service healthly, no action required
        /// </remarks>
        /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>ApiResponse of HealthCheckReport</returns>
        ApiResponse<HealthCheckReport> HealthStatusWithHttpInfo();
        /// <remarks>
        /// Test authorization
        /// </remarks>
        /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>Object</returns>
        Object HealthTestAuthorization();

        /// <remarks>
        /// Test authorization
        /// </remarks>
        /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>ApiResponse of Object</returns>
        ApiResponse<Object> HealthTestAuthorizationWithHttpInfo();
        /// <remarks>
        /// Exception handler middleware test
        /// </remarks>
        /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>Object</returns>
        Object HealthTestException();

        /// <remarks>
        /// Exception handler middleware test
        /// </remarks>
        /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>ApiResponse of Object</returns>
        ApiResponse<Object> HealthTestExceptionWithHttpInfo();
        #endregion Synchronous Operations
        #region Asynchronous Operations
        /// <remarks>
        /// Ping backend via HTTP
        /// </remarks>
        /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>Task of Object</returns>
        System.Threading.Tasks.Task<Object> HealthPingAsync();

        /// <remarks>
        /// Ping backend via HTTP
        /// </remarks>
        /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>Task of ApiResponse (Object)</returns>
        System.Threading.Tasks.Task<ApiResponse<Object>> HealthPingAsyncWithHttpInfo();
        /// <summary>
        /// Status of External Services and The Database.
        /// </summary>
        /// <remarks>
        /// Service healthly, no action required
        /// </remarks>
        /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>Task of HealthCheckReport</returns>
        System.Threading.Tasks.Task<HealthCheckReport> HealthStatusAsync();

        /// <summary>
        /// Status of External Services and The Database.
        /// </summary>
        /// <remarks>
        /// Service healthly, no action required
        /// </remarks>
        /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>Task of ApiResponse (HealthCheckReport)</returns>
        System.Threading.Tasks.Task<ApiResponse<HealthCheckReport>> HealthStatusAsyncWithHttpInfo();
        /// <remarks>
        /// Test authorization
        /// </remarks>
        /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>Task of Object</returns>
        System.Threading.Tasks.Task<Object> HealthTestAuthorizationAsync();

        /// <remarks>
        /// Test authorization
        /// </remarks>
        /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>Task of ApiResponse (Object)</returns>
        System.Threading.Tasks.Task<ApiResponse<Object>> HealthTestAuthorizationAsyncWithHttpInfo();
        /// <remarks>
        /// Exception handler middleware test
        /// </remarks>
        /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>Task of Object</returns>
        System.Threading.Tasks.Task<Object> HealthTestExceptionAsync();

        /// <remarks>
        /// Exception handler middleware test
        /// </remarks>
        /// <exception cref="IO.Swagger.Client.ApiException">Thrown when fails to make API call</exception>
        /// <returns>Task of ApiResponse (Object)</returns>
        System.Threading.Tasks.Task<ApiResponse<Object>> HealthTestExceptionAsyncWithHttpInfo();
        #endregion Asynchronous Operations
    }
}
