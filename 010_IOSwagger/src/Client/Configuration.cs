using System;
using System.Collections.Generic;

namespace IO.Swagger.Client
{
    /// <summary>
    /// Represents a set of configuration settings
    /// </summary>
    public class Configuration
    {
        /// <summary>
        /// Default creation of exceptions for a given method name and response object
        /// </summary>
        public static readonly ExceptionFactory DefaultExceptionFactory = (methodName, response) =>
        {
            var status = (int)response.StatusCode;
            if (status >= 400)
            {
                return new ApiException(status,
                    string.Format("Error calling {0}: {1}", methodName, response.Content),
                    response.Content);
            }
            if (status == 0)
            {
                return new ApiException(status,
                    string.Format("Error calling {0}: {1}", methodName, response.ErrorMessage), response.ErrorMessage);
            }
            return null;
        };

        /// <summary>
        /// Initializes a new instance of the <see cref="Configuration" /> class
        /// </summary>
        public Configuration()
        {
            ApiClient = new ApiClient(this);
            DefaultHeader = new Dictionary<String, String>();
        }

        /// <summary>
        /// Gets or sets the default API client for making HTTP calls.
        /// </summary>
        public virtual ApiClient ApiClient { get; set; }

        /// <summary>
        /// Gets or sets the base path for API access.
        /// </summary>
        public virtual string BasePath
        {
            get { return ApiClient.RestClient.BaseUrl?.ToString(); }
            set { ApiClient.RestClient.BaseUrl = new Uri(value); }
        }

        /// <summary>
        /// Gets or sets the default header, sent with every request.
        /// </summary>
        public virtual IDictionary<String, String> DefaultHeader { get; set; }

        /// <summary>
        /// Add default header.
        /// </summary>
        /// <param name="key">Header field name.</param>
        /// <param name="value">Header field value.</param>
        public void AddDefaultHeader(string key, string value)
        {
            DefaultHeader[key] = value;
        }
    }
}
