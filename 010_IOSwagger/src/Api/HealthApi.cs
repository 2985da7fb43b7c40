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
    public partial class HealthApi : IHealthApi
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="HealthApi"/> class.
        /// </summary>
        /// <returns></returns>
        public HealthApi(String basePath)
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

        public Object HealthPing()
        {
            return HealthPingWithHttpInfo().Data;
        }

        /// <summary>
        /// Ping backend via HTTP (GET /api/Health/Ping)
        /// </summary>
        public ApiResponse<Object> HealthPingWithHttpInfo()
        {
            return Configuration.ApiClient.CallApi<Object>("HealthPing", "/api/Health/Ping", Method.GET, null, ExceptionFactory);
        }

        public async System.Threading.Tasks.Task<Object> HealthPingAsync()
        {
            return (await HealthPingAsyncWithHttpInfo()).Data;
        }

        public System.Threading.Tasks.Task<ApiResponse<Object>> HealthPingAsyncWithHttpInfo()
        {
            return Configuration.ApiClient.CallApiAsync<Object>("HealthPing", "/api/Health/Ping", Method.GET, null, ExceptionFactory);
        }

        public HealthCheckReport HealthStatus()
        {
            return HealthStatusWithHttpInfo().Data;
        }

        /// <summary>
        /// Status of External Services and The Database. (GET /api/Health/Status)
        /// </summary>
        public ApiResponse<HealthCheckReport> HealthStatusWithHttpInfo()
        {
            return Configuration.ApiClient.CallApi<HealthCheckReport>("HealthStatus", "/api/Health/Status", Method.GET, null, ExceptionFactory);
        }

        public async System.Threading.Tasks.Task<HealthCheckReport> HealthStatusAsync()
        {
            return (await HealthStatusAsyncWithHttpInfo()).Data;
        }

        public System.Threading.Tasks.Task<ApiResponse<HealthCheckReport>> HealthStatusAsyncWithHttpInfo()
        {
            return Configuration.ApiClient.CallApiAsync<HealthCheckReport>("HealthStatus", "/api/Health/Status", Method.GET, null, ExceptionFactory);
        }

        public Object HealthTestAuthorization()
        {
            return HealthTestAuthorizationWithHttpInfo().Data;
        }

        /// <summary>
        /// Test authorization (GET /api/Health/TestAuthorization)
        /// </summary>
        public ApiResponse<Object> HealthTestAuthorizationWithHttpInfo()
        {
            return Configuration.ApiClient.CallApi<Object>("HealthTestAuthorization", "/api/Health/TestAuthorization", Method.GET, null, ExceptionFactory);
        }

        public async System.Threading.Tasks.Task<Object> HealthTestAuthorizationAsync()
        {
            return (await HealthTestAuthorizationAsyncWithHttpInfo()).Data;
        }

        public System.Threading.Tasks.Task<ApiResponse<Object>> HealthTestAuthorizationAsyncWithHttpInfo()
        {
            return Configuration.ApiClient.CallApiAsync<Object>("HealthTestAuthorization", "/api/Health/TestAuthorization", Method.GET, null, ExceptionFactory);
        }

        public Object HealthTestException()
        {
            return HealthTestExceptionWithHttpInfo().Data;
        }

        /// <summary>
        /// Exception handler middleware test (GET /api/Health/TestException)
        /// </summary>
        public ApiResponse<Object> HealthTestExceptionWithHttpInfo()
        {
            return Configuration.ApiClient.CallApi<Object>("HealthTestException", "/api/Health/TestException", Method.GET, null, ExceptionFactory);
        }

        public async System.Threading.Tasks.Task<Object> HealthTestExceptionAsync()
        {
            return (await HealthTestExceptionAsyncWithHttpInfo()).Data;
        }

        public System.Threading.Tasks.Task<ApiResponse<Object>> HealthTestExceptionAsyncWithHttpInfo()
        {
            return Configuration.ApiClient.CallApiAsync<Object>("HealthTestException", "/api/Health/TestException", Method.GET, null, ExceptionFactory);
        }
    }
}
