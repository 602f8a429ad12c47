/*
 * Turns one call's parts into a RestSharp request, executes it, and converts between JSON and
 * objects. PrepareRequest, used by both CallApi and CallApiAsync, fills route segments, headers,
 * query values, form fields and files, and writes the body once. When the Configuration holds a
 * ClientSigKey, it also adds an HMAC-SHA256 signature over the timestamp header and that exact
 * body. Configuration is read at send time, so a key set after construction applies to the next
 * request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Landefen.PaymentsApi.Client.Wrappers;
using Newtonsoft.Json;
using RestSharp;

namespace Landefen.PaymentsApi.Client.Client
{
    /// <summary>
    /// Sends the requests of the Api classes through RestSharp, signs them with the
    /// Configuration's ClientSigKey, and turns JSON to objects and back.
    /// </summary>
    public class ApiClient
    {
        /// <summary>
        /// Wrappers such as Error have only a protected default constructor.
        /// </summary>
        private static readonly JsonSerializerSettings serializerSettings = new JsonSerializerSettings
        {
            ConstructorHandling = ConstructorHandling.AllowNonPublicDefaultConstructor
        };

        /// <summary>
        /// Only stores the reference, which lets Configuration's own constructor create its
        /// ApiClient before the other settings are filled.
        /// </summary>
        public ApiClient(Configuration configuration)
        {
            Configuration = configuration;
            // Starts with no base URL, and setting Configuration.BasePath later points this client
            // at the service.
            RestClient = new RestClient();
        }

        public Configuration Configuration { get; private set; }

        /// <summary>
        /// Replacing the client drops any base URL set earlier through BasePath until BasePath is
        /// assigned again.
        /// </summary>
        public RestClient RestClient { get; set; }

        private RestRequest PrepareRequest(String path, Method method, List<KeyValuePair<String, String>> queryParams, Object postBody,
            Dictionary<String, String> headerParams, List<KeyValuePair<String, String>> formParams,
            Dictionary<String, FileParameter> fileParams, Dictionary<String, String> pathParams, String contentType)
        {
            var request = new RestRequest(path, method);

            // Each UrlSegment value replaces the matching {name} in the path. None of these
            // collections may be null, or the foreach throws.
            foreach (var param in pathParams)
                request.AddParameter(param.Key, param.Value, ParameterType.UrlSegment);
            foreach (var param in headerParams)
                request.AddHeader(param.Key, param.Value);
            foreach (var param in queryParams)
                request.AddQueryParameter(param.Key, param.Value);
            foreach (var param in formParams)
                request.AddParameter(param.Key, param.Value);
            foreach (var param in fileParams)
                request.Files.Add(param.Value);

            // The body is serialized once and reused for the signature below, so the signed text
            // is exactly the text sent. A string is taken as already-encoded text, and a missing
            // body signs as empty.
            string body = postBody == null ? "" : postBody as string ?? Serialize(postBody);
            if (postBody != null)
                request.AddParameter(contentType, body, ParameterType.RequestBody);

            if (!String.IsNullOrEmpty(Configuration.ClientSigKey))
            {
                string timestamp;
                // A missing timestamp leaves null, which concatenates as empty, so the signed text
                // becomes a newline followed by the body.
                headerParams.TryGetValue("timestamp", out timestamp);
                using (var hmac = new HMACSHA256(Encoding.UTF8.GetBytes(Configuration.ClientSigKey)))
                {
                    // Example: timestamp T and body {"a":1} sign the UTF-8 text T, a newline, then
                    // {"a":1}. The hash is then Base64-encoded into the signature header.
                    byte[] hash = hmac.ComputeHash(Encoding.UTF8.GetBytes(timestamp + "\n" + body));
                    request.AddHeader("signature", Convert.ToBase64String(hash));
                }
            }
            return request;
        }

        /// <summary>
        /// Sends the request and returns the IRestResponse; a transport failure has status 0.
        /// </summary>
        public Object CallApi(String path, Method method, List<KeyValuePair<String, String>> queryParams, Object postBody,
            Dictionary<String, String> headerParams, List<KeyValuePair<String, String>> formParams,
            Dictionary<String, FileParameter> fileParams, Dictionary<String, String> pathParams, String contentType)
        {
            var request = PrepareRequest(path, method, queryParams, postBody, headerParams, formParams, fileParams, pathParams, contentType);
            // The result is typed as Object, so callers cast it to IRestResponse.
            return RestClient.Execute(request);
        }

        public async Task<Object> CallApiAsync(String path, Method method, List<KeyValuePair<String, String>> queryParams, Object postBody,
            Dictionary<String, String> headerParams, List<KeyValuePair<String, String>> formParams,
            Dictionary<String, FileParameter> fileParams, Dictionary<String, String> pathParams, String contentType)
        {
            var request = PrepareRequest(path, method, queryParams, postBody, headerParams, formParams, fileParams, pathParams, contentType);
            // Passes CancellationToken.None, so a call in progress cannot be cancelled from here.
            return await RestClient.ExecuteAsync(request, CancellationToken.None);
        }

        /// <summary>
        /// JSON when the list is empty or names it, else the first type in the list.
        /// </summary>
        public String SelectHeaderContentType(String[] contentTypes)
        {
            // Example: text/plain together with application/json; charset=utf-8 yields
            // application/json. A null array throws.
            if (contentTypes.Length == 0 || contentTypes.Any(IsJsonMime))
                return "application/json";
            return contentTypes[0];
        }

        /// <summary>
        /// JSON when the list names it, the list joined otherwise, and null for an empty list.
        /// </summary>
        public String SelectHeaderAccept(String[] accepts)
        {
            if (accepts.Length == 0)
                return null;
            if (accepts.Any(IsJsonMime))
                return "application/json";
            // Example: text/xml and text/plain yield text/xml,text/plain.
            return String.Join(",", accepts);
        }

        private static bool IsJsonMime(String mime)
        {
            // A case-insensitive prefix test, so application/json-patch+json counts as JSON and
            // null entries do not.
            return mime != null && mime.StartsWith("application/json", StringComparison.OrdinalIgnoreCase);
        }

        public string ParameterToString(object obj)
        {
            // Invariant culture keeps 1.5 as 1.5 on any locale, and null becomes the empty string.
            return Convert.ToString(obj, System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Decodes the reply body into the given type; null for an empty body.
        /// </summary>
        public object Deserialize(IRestResponse response, Type type)
        {
            // Also covers a null body, so a reply with no content gives null instead of a parse
            // error. Malformed JSON makes Json.NET throw.
            if (String.IsNullOrEmpty(response.Content))
                return null;
            return DeserializeString(response.Content, type);
        }

        public object DeserializeString(string content, Type type)
        {
            // The shared settings let wrapper types that have only non-public default constructors
            // be built.
            return JsonConvert.DeserializeObject(content, type, serializerSettings);
        }

        public string Serialize(object obj)
        {
            // Uses default settings, because the shared ones matter only when reading.
            return JsonConvert.SerializeObject(obj);
        }

        /// <summary>
        /// The reply headers as an InvocationContext, by the same names.
        /// </summary>
        public InvocationContext WrapHeaders(IDictionary<string, string> headers)
        {
            // Makes a case-insensitive copy, so Client_Key and client_key both match and a missing
            // name yields null. A source holding two names that differ only in case throws
            // ArgumentException.
            var found = new Dictionary<string, string>(headers, StringComparer.OrdinalIgnoreCase);
            Func<string, string> header = name => found.TryGetValue(name, out var value) ? value : null;
            return new InvocationContext
            {
                ClientKey = header("client_key"),
                Product = header("product"),
                XOPAYHeaders = header("X-OPAY-Headers"),
                RequestorType = header("requestor_type"),
                IdempotentRequestKey = header("idempotent_request_key"),
                RequestUuid = header("request_uuid"),
                Channel = header("channel"),
                ResponseCodes = header("response_codes"),
                ResponseText = header("response_text"),
                Requestor = header("requestor"),
                Timestamp = header("timestamp")
            };
        }
    }
}
