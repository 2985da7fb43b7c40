using System;

namespace IO.Swagger.Client
{
    /// <summary>
    /// API client is mainly responsible for making the HTTP call to the API backend.
    /// </summary>
    public interface IApiAccessor
    {
        /// <summary>
        /// Gets or sets the configuration object
        /// </summary>
        /// <value>An instance of the Configuration</value>
        Configuration Configuration { get; set; }

        /// <summary>
        /// Gets the base path
        /// </summary>
        /// <returns>Base path</returns>
        String GetBasePath();

        /// <summary>
        /// Gets or sets the ExceptionFactory
        /// </summary>
        ExceptionFactory ExceptionFactory { get; set; }
    }
}
