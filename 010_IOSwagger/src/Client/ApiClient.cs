using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using RestSharp;

namespace IO.Swagger.Client
{
    /// <summary>
    /// API client is mainly responsible for making the HTTP call to the API backend.
    /// </summary>
    public partial class ApiClient
    {
        private JsonSerializerSettings serializerSettings = new JsonSerializerSettings
        {
            ConstructorHandling = ConstructorHandling.AllowNonPublicDefaultConstructor
        };

        /// <summary>
        /// Initializes a new instance of the <see cref="ApiClient" /> class
        /// with the given configuration.
        /// </summary>
        /// <param name="config">An instance of Configuration.</param>
        public ApiClient(Configuration config)
        {
            Configuration = config;
            RestClient = new RestClient();
        }

        /// <summary>
        /// Gets or sets the Configuration.
        /// </summary>
        public Configuration Configuration { get; set; }

        /// <summary>
        /// Gets or sets the RestClient.
        /// </summary>
        public RestClient RestClient { get; set; }

        /// <summary>
        /// Builds the request: path parameters filled in, the default headers and the JSON Accept header.
        /// </summary>
        private RestRequest PrepareRequest(String path, Method method, Dictionary<String, String> pathParams)
        {
            var request = new RestRequest(path, method);
            foreach (var param in pathParams ?? new Dictionary<String, String>())
                request.AddParameter(param.Key, param.Value, ParameterType.UrlSegment);
            foreach (var param in Configuration.DefaultHeader)
                request.AddHeader(param.Key, param.Value);
            request.AddHeader("Accept", "application/json");
            return request;
        }

        /// <summary>
        /// Makes the HTTP request (Sync) and turns the response into an ApiResponse, or into the
        /// exception the factory makes of it.
        /// </summary>
        public ApiResponse<T> CallApi<T>(String operationName, String path, Method method,
            Dictionary<String, String> pathParams, ExceptionFactory exceptionFactory)
        {
            var response = RestClient.Execute(PrepareRequest(path, method, pathParams));
            return ToApiResponse<T>(operationName, response, exceptionFactory);
        }

        /// <summary>
        /// Makes the asynchronous HTTP request.
        /// </summary>
        public async Task<ApiResponse<T>> CallApiAsync<T>(String operationName, String path, Method method,
            Dictionary<String, String> pathParams, ExceptionFactory exceptionFactory)
        {
            var response = await RestClient.ExecuteAsync(PrepareRequest(path, method, pathParams));
            return ToApiResponse<T>(operationName, response, exceptionFactory);
        }

        private ApiResponse<T> ToApiResponse<T>(String operationName, IRestResponse response, ExceptionFactory exceptionFactory)
        {
            var exception = exceptionFactory?.Invoke(operationName, response);
            if (exception != null) throw exception;

            return new ApiResponse<T>((int)response.StatusCode,
                response.Headers.GroupBy(x => x.Name).ToDictionary(x => x.Key, x => string.Join(",", x.Select(h => h.Value))),
                (T)Deserialize(response, typeof(T)));
        }

        /// <summary>
        /// Deserialize the JSON string into a proper object.
        /// </summary>
        /// <param name="response">The HTTP response.</param>
        /// <param name="type">Object type.</param>
        /// <returns>Object representation of the JSON string.</returns>
        public object Deserialize(IRestResponse response, Type type)
        {
            if (type == typeof(String)) // return the content as is
                return response.Content;

            try
            {
                return JsonConvert.DeserializeObject(response.Content, type, serializerSettings);
            }
            catch (Exception e)
            {
                throw new ApiException(500, e.Message);
            }
        }

        /// <summary>
        /// Formats a parameter (header, path, query, form) as text.
        /// </summary>
        /// <param name="obj">The parameter.</param>
        /// <returns>Formatted string.</returns>
        public string ParameterToString(object obj)
        {
            return Convert.ToString(obj, System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
