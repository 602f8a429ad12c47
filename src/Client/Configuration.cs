using System;
using System.Collections.Generic;

namespace Landefen.PaymentsApi.Client.Client
{
    /// <summary>
    /// Settings of the API calls: the service's base path, default headers, api keys and the key
    /// that signs each request. Its ApiClient reads ClientSigKey when a request is sent.
    /// </summary>
    public class Configuration
    {
        public static Configuration Default { get; set; } = new Configuration();

        /// <summary>
        /// An ApiException for an HTTP error status, or for status 0 when no reply came.
        /// </summary>
        public static readonly ExceptionFactory DefaultExceptionFactory = (methodName, response, headers) =>
        {
            int status = (int)response.StatusCode;
            if (status >= 400)
                return new ApiException(status, "Error calling " + methodName + ": " + response.Content, response.Content);
            if (status == 0)
                return new ApiException(status, "Error calling " + methodName + ": " + response.ErrorMessage, response.ErrorMessage);
            return null;
        };

        private string basePath;

        public Configuration()
        {
            ApiClient = new ApiClient(this);
        }

        public ApiClient ApiClient { get; set; }

        /// <summary>
        /// The service's address; the ApiClient's RestClient is pointed there.
        /// </summary>
        public string BasePath
        {
            get { return basePath; }
            set
            {
                basePath = value;
                ApiClient.RestClient.BaseUrl = String.IsNullOrEmpty(value) ? null : new Uri(value);
            }
        }

        /// <summary>
        /// The key that signs each request; no signature is sent while it is empty.
        /// </summary>
        public string ClientSigKey { get; set; }

        public IDictionary<string, string> DefaultHeader { get; set; } = new Dictionary<string, string>();

        public IDictionary<string, string> ApiKey { get; set; } = new Dictionary<string, string>();

        public IDictionary<string, string> ApiKeyPrefix { get; set; } = new Dictionary<string, string>();

        public void AddDefaultHeader(string key, string value)
        {
            DefaultHeader[key] = value;
        }

        /// <summary>
        /// The api key of the given name, behind its prefix when one is set; null when none.
        /// </summary>
        public string GetApiKeyWithPrefix(string apiKeyIdentifier)
        {
            string apiKeyValue;
            if (!ApiKey.TryGetValue(apiKeyIdentifier, out apiKeyValue))
                return null;
            string apiKeyPrefix;
            return ApiKeyPrefix.TryGetValue(apiKeyIdentifier, out apiKeyPrefix) ? apiKeyPrefix + " " + apiKeyValue : apiKeyValue;
        }
    }
}
