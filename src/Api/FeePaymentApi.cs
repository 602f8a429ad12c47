using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using RestSharp;
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Models;

namespace Landefen.PaymentsApi.Client.Api
{
    /// <summary>
    /// Calls the fee payment lookup on the payments service. Each call rebuilds its own path,
    /// header and parameter collections, so calls share only Configuration and ExceptionFactory.
    /// </summary>
    public class FeePaymentApi : IFeePaymentApi, IApiAccessor
    {
        /// <summary>
        /// This initial factory always returns null, but both constructors replace it with
        /// Configuration.DefaultExceptionFactory. It only applies if a caller later assigns
        /// null-returning behaviour on purpose.
        /// </summary>
        private ExceptionFactory _exceptionFactory = (name, response, headers) => null;

        /// <summary>
        /// The logger is static and shared by every instance. Only the synchronous call writes to
        /// it, when ID_FEE or ID_CUSTOMER is empty.
        /// </summary>
        private static readonly Common.Logging.ILog log = Common.Logging.LogManager.GetLogger<FeePaymentApi>();

        /// <summary>
        /// This builds a private Configuration holding only the given base path, so defaults set on
        /// Configuration.Default do not reach this instance.
        /// </summary>
        public FeePaymentApi(String basePath)
        {
            this.Configuration = new Configuration {BasePath = basePath};

            ExceptionFactory = Configuration.DefaultExceptionFactory;
        }

        public FeePaymentApi(Configuration configuration = null)
        {
            // With no configuration, the instance uses the shared Configuration.Default. Headers,
            // keys or a client changed there affect every instance built this way.
            if (configuration == null) // use the default one in Configuration
                this.Configuration = Configuration.Default;
            else
                this.Configuration = configuration;

            ExceptionFactory = Configuration.DefaultExceptionFactory;
        }

        public String GetBasePath()
        {
            // The path is read from the RestClient inside ApiClient, not from
            // Configuration.BasePath. It reflects whichever client Configuration currently holds.
            return this.Configuration.ApiClient.RestClient.BaseUrl.ToString();
        }

        [Obsolete("SetBasePath is deprecated, please do 'Configuration.ApiClient = new ApiClient(\"http://new-path\")' instead.")]
        public void SetBasePath(String basePath)
        {
            // do nothing
        }

        /// <summary>
        /// Every call reads Configuration afresh. Replacing it between calls changes the client,
        /// default headers and token used by the next request.
        /// </summary>
        public Configuration Configuration {get; set;}

        /// <summary>
        /// The getter runs on every request, so a multicast factory fails at call time, not when it
        /// is assigned.
        /// </summary>
        public ExceptionFactory ExceptionFactory
        {
            get
            {
                // A multicast delegate would return only its last target's exception and hide the
                // others, so more than one target is rejected.
                if (_exceptionFactory != null && _exceptionFactory.GetInvocationList().Length > 1)
                {
                    throw new InvalidOperationException("Multicast delegate for ExceptionFactory is unsupported.");
                }
                return _exceptionFactory;
            }
            set { _exceptionFactory = value; }
        }

        [Obsolete("DefaultHeader is deprecated, please use Configuration.DefaultHeader instead.")]
        public IDictionary<String, String> DefaultHeader()
        {
            // This is a read-only wrapper over the live dictionary, not a copy. Later changes to
            // Configuration.DefaultHeader show through it.
            return new ReadOnlyDictionary<string, string>(this.Configuration.DefaultHeader);
        }

        [Obsolete("AddDefaultHeader is deprecated, please use Configuration.AddDefaultHeader instead.")]
        public void AddDefaultHeader(string key, string value)
        {
            // This forwards to Configuration. On a shared Configuration.Default, the header is
            // added for every instance using it.
            this.Configuration.AddDefaultHeader(key, value);
        }
        /// <summary>
        /// Retrieve Information of a fee payment
        /// </summary>
        /// <exception cref="Landefen.PaymentsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel">Fees transaction channel</param>
        /// <param name="clientKey">Client key (format: nit or code)</param>
        /// <param name="product">OPAY product which receives the fee payment transactions</param>
        /// <param name="timestamp">Timestamp of the request</param>
        /// <param name="idempotentRequestKey">Unique idempotent request key for request</param>
        /// <param name="requestor">Requestors identifier, it could be an User, Institution or Entity</param>
        /// <param name="requestorType">Require a valid type that defines the requestor</param>
        /// <param name="ID_FEE">Unique fee identifier</param>
        /// <param name="ID_CUSTOMER">Unique customer identifier</param>
        /// <param name="xOPAYHeaders">Headers that the user wants to send to the core (optional)</param>
        /// <returns>PaymentResponse</returns>
        public ApiResponse<PaymentResponse> RetrieveFeePayment(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_FEE, string ID_CUSTOMER, string xOPAYHeaders = null)
        {

            // Unlike RetrieveFeePaymentAsync, the synchronous form returns the full ApiResponse,
            // including status code and headers, not only Data.
            ApiResponse<PaymentResponse> localVarResponse = RetrieveFeePaymentWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_FEE, ID_CUSTOMER, xOPAYHeaders);
            return localVarResponse;
        }

        /// <summary>
        /// Retrieve Information of a fee payment
        /// </summary>
        /// <exception cref="Landefen.PaymentsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel">Fees transaction channel</param>
        /// <param name="clientKey">Client key (format: nit or code)</param>
        /// <param name="product">OPAY product which receives the fee payment transactions</param>
        /// <param name="timestamp">Timestamp of the request</param>
        /// <param name="idempotentRequestKey">Unique idempotent request key for request</param>
        /// <param name="requestor">Requestors identifier, it could be an User, Institution or Entity</param>
        /// <param name="requestorType">Require a valid type that defines the requestor</param>
        /// <param name="ID_FEE">Unique fee identifier</param>
        /// <param name="ID_CUSTOMER">Unique customer identifier</param>
        /// <param name="xOPAYHeaders">Headers that the user wants to send to the core (optional)</param>
        /// <returns>ApiResponse of PaymentResponse</returns>
        public ApiResponse<PaymentResponse> RetrieveFeePaymentWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_FEE, string ID_CUSTOMER, string xOPAYHeaders = null)
        {
            // verify the required parameter 'channel' is set
            if (channel == null)
                throw new ApiException(400, "Missing required parameter 'channel' when calling FeePaymentApi->RetrieveFeePayment");
            // verify the required parameter 'clientKey' is set
            if (clientKey == null)
                throw new ApiException(400, "Missing required parameter 'clientKey' when calling FeePaymentApi->RetrieveFeePayment");
            // verify the required parameter 'product' is set
            if (product == null)
                throw new ApiException(400, "Missing required parameter 'product' when calling FeePaymentApi->RetrieveFeePayment");
            // verify the required parameter 'timestamp' is set
            if (timestamp == null)
                throw new ApiException(400, "Missing required parameter 'timestamp' when calling FeePaymentApi->RetrieveFeePayment");
            // verify the required parameter 'idempotentRequestKey' is set
            if (idempotentRequestKey == null)
                throw new ApiException(400, "Missing required parameter 'idempotentRequestKey' when calling FeePaymentApi->RetrieveFeePayment");
            // verify the required parameter 'requestor' is set
            if (requestor == null)
                throw new ApiException(400, "Missing required parameter 'requestor' when calling FeePaymentApi->RetrieveFeePayment");
            // verify the required parameter 'requestorType' is set
            if (requestorType == null)
                throw new ApiException(400, "Missing required parameter 'requestorType' when calling FeePaymentApi->RetrieveFeePayment");
            // verify the required parameter 'ID_FEE' is set
            if (ID_FEE == null)
                throw new ApiException(400, "Missing required parameter 'ID_FEE' when calling FeePaymentApi->RetrieveFeePayment");
            // verify the required parameter 'ID_CUSTOMER' is set
            if (ID_CUSTOMER == null)
                throw new ApiException(400, "Missing required parameter 'ID_CUSTOMER' when calling FeePaymentApi->RetrieveFeePayment");

            // The ID_CUSTOMER and ID_FEE placeholders must match the keys added to
            // localVarPathParams below. The ApiClient fills them from that dictionary.
            var localVarPath = "/customers/{ID_CUSTOMER}/fees/{ID_FEE}";
            var localVarPathParams = new Dictionary<String, String>();
            var localVarQueryParams = new List<KeyValuePair<String, String>>();
            // The default headers are copied so per-call additions don't leak into Configuration.
            // Add throws ArgumentException when a default header already uses a key added below,
            // such as "Accept", "channel" or "client_key". Only Authorization is set by indexer
            // and so overwrites.
            var localVarHeaderParams = new Dictionary<String, String>(this.Configuration.DefaultHeader);
            var localVarFormParams = new List<KeyValuePair<String, String>>();
            var localVarFileParams = new Dictionary<String, FileParameter>();
            Object localVarPostBody = null;

            // to determine the Content-Type header
            String[] localVarHttpContentTypes = new String[] {
            };
            // The list is empty because this GET sends no body. The chosen content type comes
            // entirely from SelectHeaderContentType's handling of an empty array.
            String localVarHttpContentType = Configuration.ApiClient.SelectHeaderContentType(localVarHttpContentTypes);

            // to determine the Accept header
            String[] localVarHttpHeaderAccepts = new String[] {
                "application/json"
            };
            String localVarHttpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(localVarHttpHeaderAccepts);
            // Accept is added only when the selector returns a value. Otherwise any Accept from
            // the default headers is left as is.
            if (localVarHttpHeaderAccept != null)
                localVarHeaderParams.Add("Accept", localVarHttpHeaderAccept);

            // Null IDs were already rejected above. This check also rejects an empty string, which
            // would leave an empty path segment such as "/customers/42/fees/".
            if (!String.IsNullOrEmpty(ID_FEE))
            {
                localVarPathParams.Add("ID_FEE", Configuration.ApiClient.ParameterToString(ID_FEE));
            }
            else
            {
                log.Error("Missing the required parameter ID_FEE when calling RetrieveFeePayment");
                throw new ApiException(400, "Missing the required parameter ID_FEE when calling RetrieveFeePayment");
            }
            // The same rule applies as for ID_FEE. Both IDs must be non-empty before the request
            // is built.
            if (!String.IsNullOrEmpty(ID_CUSTOMER))
            {
                localVarPathParams.Add("ID_CUSTOMER", Configuration.ApiClient.ParameterToString(ID_CUSTOMER));
            }
            else
            {
                log.Error("Missing the required parameter ID_CUSTOMER when calling RetrieveFeePayment");
                throw new ApiException(400, "Missing the required parameter ID_CUSTOMER when calling RetrieveFeePayment");
            }
            // The header names differ from the parameter names; for example, clientKey is sent as
            // "client_key". The null checks never skip a required value, since nulls were rejected
            // above. Only xOPAYHeaders can be absent.
            if (channel != null) localVarHeaderParams.Add("channel", Configuration.ApiClient.ParameterToString(channel));
            if (clientKey != null) localVarHeaderParams.Add("client_key", Configuration.ApiClient.ParameterToString(clientKey));
            if (product != null) localVarHeaderParams.Add("product", Configuration.ApiClient.ParameterToString(product));
            if (timestamp != null) localVarHeaderParams.Add("timestamp", Configuration.ApiClient.ParameterToString(timestamp));
            if (idempotentRequestKey != null) localVarHeaderParams.Add("idempotent_request_key", Configuration.ApiClient.ParameterToString(idempotentRequestKey));
            if (requestor != null) localVarHeaderParams.Add("requestor", Configuration.ApiClient.ParameterToString(requestor));
            if (requestorType != null) localVarHeaderParams.Add("requestor_type", Configuration.ApiClient.ParameterToString(requestorType));
            if (xOPAYHeaders != null) localVarHeaderParams.Add("X-OPAY-Headers", Configuration.ApiClient.ParameterToString(xOPAYHeaders));
            // authentication (JWT) required
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("Authorization")))
            {
                // The token is set by indexer so it replaces any Authorization default header.
                // When the prefixed key is null or empty, no Authorization header is sent at all.
                localVarHeaderParams["Authorization"] = this.Configuration.GetApiKeyWithPrefix("Authorization");
            }
            // make the HTTP request
            IRestResponse localVarResponse = (IRestResponse)Configuration.ApiClient.CallApi(localVarPath,
                Method.GET, localVarQueryParams, localVarPostBody, localVarHeaderParams, localVarFormParams, localVarFileParams,
                localVarPathParams, localVarHttpContentType);

            // This is the raw HTTP status. A transport failure with no response typically reads as
            // 0 here.
            int localVarStatusCode = (int)localVarResponse.StatusCode;

            // The factory sees every response, including successful ones. It decides alone whether
            // the status is an error; returning null lets decoding proceed.
            if (ExceptionFactory != null)
            {
                // The operation name is always "RetrieveFeePayment", so the factory cannot tell
                // the synchronous and asynchronous paths apart.
                Exception exception = ExceptionFactory("RetrieveFeePayment", localVarResponse, localVarResponse.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()));
                if (exception != null) throw exception;
            }

            // ToDictionary throws ArgumentException if the response repeats a header name, for
            // example two Set-Cookie lines. The body is decoded into PaymentResponse even when
            // empty, which leaves Data to whatever Deserialize returns.
            return new ApiResponse<PaymentResponse>(localVarStatusCode,
                localVarResponse.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()),
                (PaymentResponse) Configuration.ApiClient.Deserialize(localVarResponse, typeof(PaymentResponse)));

        }

        /// <summary>
        /// Retrieve Information of a fee payment
        /// </summary>
        /// <exception cref="Landefen.PaymentsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel">Fees transaction channel</param>
        /// <param name="clientKey">Client key (format: nit or code)</param>
        /// <param name="product">OPAY product which receives the fee payment transactions</param>
        /// <param name="timestamp">Timestamp of the request</param>
        /// <param name="idempotentRequestKey">Unique idempotent request key for request</param>
        /// <param name="requestor">Requestors identifier, it could be an User, Institution or Entity</param>
        /// <param name="requestorType">Require a valid type that defines the requestor</param>
        /// <param name="ID_FEE">Unique fee identifier</param>
        /// <param name="ID_CUSTOMER">Unique customer identifier</param>
        /// <param name="xOPAYHeaders">Headers that the user wants to send to the core (optional)</param>
        /// <returns>Task of PaymentResponse</returns>
        public async System.Threading.Tasks.Task<PaymentResponse> RetrieveFeePaymentAsync(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_FEE, string ID_CUSTOMER, string xOPAYHeaders = null)
        {
            // Only Data is returned, so callers of this form lose the status code and headers.
            ApiResponse<PaymentResponse> localVarResponse = await RetrieveFeePaymentAsyncWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_FEE, ID_CUSTOMER, xOPAYHeaders);
            return localVarResponse.Data;

        }

        /// <summary>
        /// Retrieve Information of a fee payment
        /// </summary>
        /// <exception cref="Landefen.PaymentsApi.Client.Client.ApiException">Thrown when fails to make API call</exception>
        /// <param name="channel">Fees transaction channel</param>
        /// <param name="clientKey">Client key (format: nit or code)</param>
        /// <param name="product">OPAY product which receives the fee payment transactions</param>
        /// <param name="timestamp">Timestamp of the request</param>
        /// <param name="idempotentRequestKey">Unique idempotent request key for request</param>
        /// <param name="requestor">Requestors identifier, it could be an User, Institution or Entity</param>
        /// <param name="requestorType">Require a valid type that defines the requestor</param>
        /// <param name="ID_FEE">Unique fee identifier</param>
        /// <param name="ID_CUSTOMER">Unique customer identifier</param>
        /// <param name="xOPAYHeaders">Headers that the user wants to send to the core (optional)</param>
        /// <returns>Task of ApiResponse (PaymentResponse)</returns>
        public async System.Threading.Tasks.Task<ApiResponse<PaymentResponse>> RetrieveFeePaymentAsyncWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_FEE, string ID_CUSTOMER, string xOPAYHeaders = null)
        {
            // verify the required parameter 'channel' is set
            if (channel == null)
                throw new ApiException(400, "Missing required parameter 'channel' when calling FeePaymentApi->RetrieveFeePayment");
            // verify the required parameter 'clientKey' is set
            if (clientKey == null)
                throw new ApiException(400, "Missing required parameter 'clientKey' when calling FeePaymentApi->RetrieveFeePayment");
            // verify the required parameter 'product' is set
            if (product == null)
                throw new ApiException(400, "Missing required parameter 'product' when calling FeePaymentApi->RetrieveFeePayment");
            // verify the required parameter 'timestamp' is set
            if (timestamp == null)
                throw new ApiException(400, "Missing required parameter 'timestamp' when calling FeePaymentApi->RetrieveFeePayment");
            // verify the required parameter 'idempotentRequestKey' is set
            if (idempotentRequestKey == null)
                throw new ApiException(400, "Missing required parameter 'idempotentRequestKey' when calling FeePaymentApi->RetrieveFeePayment");
            // verify the required parameter 'requestor' is set
            if (requestor == null)
                throw new ApiException(400, "Missing required parameter 'requestor' when calling FeePaymentApi->RetrieveFeePayment");
            // verify the required parameter 'requestorType' is set
            if (requestorType == null)
                throw new ApiException(400, "Missing required parameter 'requestorType' when calling FeePaymentApi->RetrieveFeePayment");
            // verify the required parameter 'ID_FEE' is set
            if (ID_FEE == null)
                throw new ApiException(400, "Missing required parameter 'ID_FEE' when calling FeePaymentApi->RetrieveFeePayment");
            // verify the required parameter 'ID_CUSTOMER' is set
            if (ID_CUSTOMER == null)
                throw new ApiException(400, "Missing required parameter 'ID_CUSTOMER' when calling FeePaymentApi->RetrieveFeePayment");

            // The same path template as the synchronous call is used. The keys added to
            // localVarPathParams must match its placeholders.
            var localVarPath = "/customers/{ID_CUSTOMER}/fees/{ID_FEE}";
            var localVarPathParams = new Dictionary<String, String>();
            var localVarQueryParams = new List<KeyValuePair<String, String>>();
            // This copy has the same rule as the synchronous path. A default header sharing a key
            // added below makes Add throw.
            var localVarHeaderParams = new Dictionary<String, String>(this.Configuration.DefaultHeader);
            var localVarFormParams = new List<KeyValuePair<String, String>>();
            var localVarFileParams = new Dictionary<String, FileParameter>();
            Object localVarPostBody = null;

            // to determine the Content-Type header
            String[] localVarHttpContentTypes = new String[] {
            };
            // No body is sent on this GET, so the content-type list is empty.
            String localVarHttpContentType = Configuration.ApiClient.SelectHeaderContentType(localVarHttpContentTypes);

            // to determine the Accept header
            String[] localVarHttpHeaderAccepts = new String[] {
                "application/json"
            };
            String localVarHttpHeaderAccept = Configuration.ApiClient.SelectHeaderAccept(localVarHttpHeaderAccepts);
            if (localVarHttpHeaderAccept != null)
                localVarHeaderParams.Add("Accept", localVarHttpHeaderAccept);

            // Unlike the synchronous path, only null is checked here. An empty ID_FEE or
            // ID_CUSTOMER is substituted into the path as an empty segment and sent.
            if (ID_FEE != null) localVarPathParams.Add("ID_FEE", Configuration.ApiClient.ParameterToString(ID_FEE));
            if (ID_CUSTOMER != null) localVarPathParams.Add("ID_CUSTOMER", Configuration.ApiClient.ParameterToString(ID_CUSTOMER));
            // These are required values already known to be non-null, sent as headers under the
            // service's snake_case names.
            if (channel != null) localVarHeaderParams.Add("channel", Configuration.ApiClient.ParameterToString(channel));
            if (clientKey != null) localVarHeaderParams.Add("client_key", Configuration.ApiClient.ParameterToString(clientKey));
            if (product != null) localVarHeaderParams.Add("product", Configuration.ApiClient.ParameterToString(product));
            if (timestamp != null) localVarHeaderParams.Add("timestamp", Configuration.ApiClient.ParameterToString(timestamp));
            if (idempotentRequestKey != null) localVarHeaderParams.Add("idempotent_request_key", Configuration.ApiClient.ParameterToString(idempotentRequestKey));
            if (requestor != null) localVarHeaderParams.Add("requestor", Configuration.ApiClient.ParameterToString(requestor));
            if (requestorType != null) localVarHeaderParams.Add("requestor_type", Configuration.ApiClient.ParameterToString(requestorType));
            if (xOPAYHeaders != null) localVarHeaderParams.Add("X-OPAY-Headers", Configuration.ApiClient.ParameterToString(xOPAYHeaders));
            // authentication (JWT) required
            if (!String.IsNullOrEmpty(this.Configuration.GetApiKeyWithPrefix("Authorization")))
            {
                // The indexer overwrites any default Authorization header. No header is sent when
                // the prefixed key is null or empty.
                localVarHeaderParams["Authorization"] = this.Configuration.GetApiKeyWithPrefix("Authorization");
            }
            // make the HTTP request
            IRestResponse localVarResponse = (IRestResponse) await Configuration.ApiClient.CallApiAsync(localVarPath,
                Method.GET, localVarQueryParams, localVarPostBody, localVarHeaderParams, localVarFormParams, localVarFileParams,
                localVarPathParams, localVarHttpContentType);

            // This is the raw status code. It is reported even when the factory raises nothing.
            int localVarStatusCode = (int)localVarResponse.StatusCode;

            // The factory rule matches the synchronous path. A multicast factory throws here, and
            // a non-null result is thrown, so nothing is decoded.
            if (ExceptionFactory != null)
            {
                Exception exception = ExceptionFactory("RetrieveFeePayment", localVarResponse, localVarResponse.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()));
                if (exception != null) throw exception;
            }

            // Duplicate response header names make ToDictionary throw. Decoding uses the same
            // Deserialize call as the synchronous path.
            return new ApiResponse<PaymentResponse>(localVarStatusCode,
                localVarResponse.Headers.ToDictionary(x => x.Name, x => x.Value.ToString()),
                (PaymentResponse) Configuration.ApiClient.Deserialize(localVarResponse, typeof(PaymentResponse)));

            }

    }

}
