using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using RestSharp;
using Landefen.PaymentsApi.Client.Client;

namespace Landefen.PaymentsApi.Client.Api
{
    /// <summary>
    /// One request of an Api class, built and sent the way FeePaymentApi does it inline: the
    /// required-parameter checks, the default headers plus the service headers, Accept and
    /// Content-Type, Authorization, path and query values, the JSON body, the call through
    /// Configuration.ApiClient, the ExceptionFactory check and the ApiResponse.
    /// Each call builds a fresh instance, so calls share only the Api's Configuration and
    /// ExceptionFactory.
    /// </summary>
    internal sealed class ApiRequest
    {
        private readonly IApiAccessor api;
        private readonly Configuration configuration;
        private readonly string apiName;
        private readonly string operation;
        private readonly Method method;
        private readonly string path;
        private readonly Dictionary<String, String> pathParams = new Dictionary<String, String>();
        private readonly List<KeyValuePair<String, String>> queryParams = new List<KeyValuePair<String, String>>();
        private readonly Dictionary<String, String> headerParams;
        private Object postBody;

        private ApiRequest(IApiAccessor api, string apiName, string operation, Method method, string path)
        {
            this.api = api;
            this.configuration = api.Configuration;
            this.apiName = apiName;
            this.operation = operation;
            this.method = method;
            this.path = path;
            // A copy, so per-call headers never reach Configuration. As in FeePaymentApi, Add
            // throws when a default header already uses one of the keys added here.
            this.headerParams = new Dictionary<String, String>(configuration.DefaultHeader);
        }

        /// <summary>
        /// Starts a request: checks the seven required header values (in the order the operation
        /// takes them; requestorTypeFirst for the operations that take requestorType before
        /// requestor), then sets Accept, the service headers and Authorization.
        /// </summary>
        internal static ApiRequest Start(IApiAccessor api, string apiName, string operation, Method method, string path,
            string channel, string clientKey, string product, string timestamp, string idempotentRequestKey,
            string requestor, string requestorType, string xOPAYHeaders, bool requestorTypeFirst = false)
        {
            var request = new ApiRequest(api, apiName, operation, method, path);
            request.Require("channel", channel).Require("clientKey", clientKey).Require("product", product)
                .Require("timestamp", timestamp).Require("idempotentRequestKey", idempotentRequestKey);
            if (requestorTypeFirst)
                request.Require("requestorType", requestorType).Require("requestor", requestor);
            else
                request.Require("requestor", requestor).Require("requestorType", requestorType);

            ApiClient client = request.configuration.ApiClient;
            String accept = client.SelectHeaderAccept(new String[] { "application/json" });
            if (accept != null)
                request.headerParams.Add("Accept", accept);
            request.headerParams.Add("channel", client.ParameterToString(channel));
            request.headerParams.Add("client_key", client.ParameterToString(clientKey));
            request.headerParams.Add("product", client.ParameterToString(product));
            request.headerParams.Add("timestamp", client.ParameterToString(timestamp));
            request.headerParams.Add("idempotent_request_key", client.ParameterToString(idempotentRequestKey));
            request.headerParams.Add("requestor", client.ParameterToString(requestor));
            request.headerParams.Add("requestor_type", client.ParameterToString(requestorType));
            if (xOPAYHeaders != null)
                request.headerParams.Add("X-OPAY-Headers", client.ParameterToString(xOPAYHeaders));
            // authentication (JWT): replaces any default Authorization; none when the key is empty
            String token = request.configuration.GetApiKeyWithPrefix("Authorization");
            if (!String.IsNullOrEmpty(token))
                request.headerParams["Authorization"] = token;
            return request;
        }

        /// <summary>A required value: null gives ApiException 400, as in FeePaymentApi.</summary>
        internal ApiRequest Require(string name, object value)
        {
            if (value == null)
                throw new ApiException(400, "Missing required parameter '" + name + "' when calling " + apiName + "->" + operation);
            return this;
        }

        /// <summary>
        /// A required path value filling the {name} placeholder. Null or empty gives ApiException
        /// 400 (empty would leave an empty path segment), as FeePaymentApi's synchronous path.
        /// </summary>
        internal ApiRequest Path(string name, string value)
        {
            Require(name, value);
            if (value.Length == 0)
            {
                Common.Logging.LogManager.GetLogger(api.GetType()).Error("Missing the required parameter " + name + " when calling " + operation);
                throw new ApiException(400, "Missing the required parameter " + name + " when calling " + operation);
            }
            pathParams.Add(name, configuration.ApiClient.ParameterToString(value));
            return this;
        }

        /// <summary>An optional query value; left out when null.</summary>
        internal ApiRequest Query(string name, string value)
        {
            if (value != null)
                queryParams.Add(new KeyValuePair<String, String>(name, configuration.ApiClient.ParameterToString(value)));
            return this;
        }

        /// <summary>An optional list-valued query parameter: the key repeats once per (non-null) value.</summary>
        internal ApiRequest Query(string name, IEnumerable<string> values)
        {
            if (values != null)
                foreach (string value in values)
                    Query(name, value);
            return this;
        }

        /// <summary>A required JSON body; null gives ApiException 400.</summary>
        internal ApiRequest Body(string name, object body)
        {
            Require(name, body);
            postBody = configuration.ApiClient.Serialize(body);
            return this;
        }

        private String ContentType()
        {
            String[] contentTypes = postBody != null ? new String[] { "application/json" } : new String[] { };
            return configuration.ApiClient.SelectHeaderContentType(contentTypes);
        }

        internal ApiResponse<T> Send<T>()
        {
            IRestResponse response = (IRestResponse)configuration.ApiClient.CallApi(path, method, queryParams, postBody,
                headerParams, new List<KeyValuePair<String, String>>(), new Dictionary<String, FileParameter>(),
                pathParams, ContentType());
            return ToApiResponse<T>(response);
        }

        internal async Task<ApiResponse<T>> SendAsync<T>()
        {
            IRestResponse response = (IRestResponse)await configuration.ApiClient.CallApiAsync(path, method, queryParams, postBody,
                headerParams, new List<KeyValuePair<String, String>>(), new Dictionary<String, FileParameter>(),
                pathParams, ContentType());
            return ToApiResponse<T>(response);
        }

        private ApiResponse<T> ToApiResponse<T>(IRestResponse response)
        {
            int statusCode = (int)response.StatusCode;
            IDictionary<String, String> headers = HeadersOf(response);
            // The factory sees every response and alone decides whether it is an error.
            ExceptionFactory factory = api.ExceptionFactory;
            if (factory != null)
            {
                System.Exception exception = factory(operation, response, headers);
                if (exception != null) throw exception;
            }
            return new ApiResponse<T>(statusCode, headers,
                (T)configuration.ApiClient.Deserialize(response, typeof(T)));
        }

        /// <summary>
        /// The reply headers by name, as FeePaymentApi's ToDictionary(Name, Value.ToString()),
        /// except that a repeated name (e.g. two Set-Cookie lines) is joined with ", " instead of
        /// throwing, and a null value reads as "".
        /// </summary>
        private static IDictionary<String, String> HeadersOf(IRestResponse response)
        {
            var headers = new Dictionary<String, String>();
            if (response.Headers == null) return headers;
            foreach (Parameter header in response.Headers)
            {
                if (header == null || header.Name == null) continue;
                String value = Convert.ToString(header.Value);
                String previous;
                headers[header.Name] = headers.TryGetValue(header.Name, out previous) ? previous + ", " + value : value;
            }
            return headers;
        }
    }
}
