/*
 * Wraps five customer operations around ApiRequest: create, read, an update sent as PATCH, a
 * search by optional query values, and a page by query id. Every public form calls one Prepare
 * method, which checks the seven header values through Start and adds the path id, body or query
 * values. It returns a request that Send or SendAsync completes against Configuration.ApiClient.
 * Each reply goes to ExceptionFactory before deserialization, and a reply counts as a failure only
 * when the factory returns an exception for it. The plain forms equal the WithHttpInfo forms; the
 * Async forms return Data only.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using RestSharp;
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Models;

namespace Landefen.PaymentsApi.Client.Api
{
    /// <summary>
    /// Payer operations: create, get, update and search customers, and page through a search.
    /// Each operation has one private Prepare method that checks the arguments and builds the
    /// request (ApiRequest); the synchronous and asynchronous forms all send that request, so they
    /// apply the same checks. Routes as in the service contract.
    /// </summary>
    public class CustomerApi : ApiBase, ICustomerApi
    {
        /// <summary>
        /// Gives this instance a Configuration of its own from basePath; a literal null argument
        /// cannot compile here, since null fits both constructors.
        /// </summary>
        public CustomerApi(String basePath) : base(basePath)
        {
        }

        /// <summary>
        /// No argument or null means Configuration.Default, the same object held by any other Api
        /// built this way, so changes to it affect all of them.
        /// </summary>
        public CustomerApi(Configuration configuration = null) : base(configuration)
        {
        }

        // CreateCustomer: POST /customers; CreateCustomerRequest -> CustomerResponse
        private ApiRequest PrepareCreateCustomer(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, CreateCustomerRequest createCustomerRequest, string xOPAYHeaders)
        {
            // There are no path values, and requestorTypeFirst is left false, so requestor is
            // checked before requestorType. After the header checks only the body is required. A
            // null createCustomerRequest throws 400 naming 'createCustomerRequest', and a non-null
            // one is serialized while Prepare runs.
            return Start("CreateCustomer", Method.POST, "/customers", channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, xOPAYHeaders)
                .Body("createCustomerRequest", createCustomerRequest);
        }
        /// <summary>
        /// Returns the full ApiResponse, the same as CreateCustomerWithHttpInfo.
        /// </summary>
        public ApiResponse<CustomerResponse> CreateCustomer(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, CreateCustomerRequest createCustomerRequest, string xOPAYHeaders = null)
            => CreateCustomerWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, createCustomerRequest, xOPAYHeaders);
        /// <summary>
        /// The status code and reply headers are read before the factory check; when the factory
        /// returns an exception it is thrown and nothing is deserialized.
        /// </summary>
        public ApiResponse<CustomerResponse> CreateCustomerWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, CreateCustomerRequest createCustomerRequest, string xOPAYHeaders = null)
            => PrepareCreateCustomer(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, createCustomerRequest, xOPAYHeaders).Send<CustomerResponse>();
        /// <summary>
        /// Unwraps Data; an ApiException from a missing argument is stored in the task and raised
        /// at await.
        /// </summary>
        public async Task<CustomerResponse> CreateCustomerAsync(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, CreateCustomerRequest createCustomerRequest, string xOPAYHeaders = null)
            => (await CreateCustomerAsyncWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, createCustomerRequest, xOPAYHeaders)).Data;
        /// <summary>
        /// Builds the request exactly as the synchronous form does, then awaits CallApiAsync
        /// instead of CallApi.
        /// </summary>
        public async Task<ApiResponse<CustomerResponse>> CreateCustomerAsyncWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, CreateCustomerRequest createCustomerRequest, string xOPAYHeaders = null)
            => await PrepareCreateCustomer(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, createCustomerRequest, xOPAYHeaders).SendAsync<CustomerResponse>();

        // GetCustomer: GET /customers/{ID_CUSTOMER} -> CustomerResponse
        private ApiRequest PrepareGetCustomer(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_CUSTOMER, string xOPAYHeaders)
        {
            // A GET with no body, so ContentType is chosen from an empty list. ID_CUSTOMER must be
            // neither null nor empty; "" is logged and then throws ApiException 400 "Missing the
            // required parameter ID_CUSTOMER when calling GetCustomer".
            return Start("GetCustomer", Method.GET, "/customers/{ID_CUSTOMER}", channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, xOPAYHeaders)
                .Path("ID_CUSTOMER", ID_CUSTOMER);
        }
        /// <summary>
        /// Returns the whole ApiResponse, as GetCustomerWithHttpInfo does, including the status
        /// code and headers.
        /// </summary>
        public ApiResponse<CustomerResponse> GetCustomer(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_CUSTOMER, string xOPAYHeaders = null)
            => GetCustomerWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_CUSTOMER, xOPAYHeaders);
        /// <summary>
        /// Sends synchronously; an exception built by ExceptionFactory replaces the return value.
        /// </summary>
        public ApiResponse<CustomerResponse> GetCustomerWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_CUSTOMER, string xOPAYHeaders = null)
            => PrepareGetCustomer(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_CUSTOMER, xOPAYHeaders).Send<CustomerResponse>();
        /// <summary>
        /// Only Data is returned; argument errors surface when the task is awaited.
        /// </summary>
        public async Task<CustomerResponse> GetCustomerAsync(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_CUSTOMER, string xOPAYHeaders = null)
            => (await GetCustomerAsyncWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_CUSTOMER, xOPAYHeaders)).Data;
        /// <summary>
        /// Awaits SendAsync on the request built by PrepareGetCustomer, so its checks match the
        /// synchronous form.
        /// </summary>
        public async Task<ApiResponse<CustomerResponse>> GetCustomerAsyncWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_CUSTOMER, string xOPAYHeaders = null)
            => await PrepareGetCustomer(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_CUSTOMER, xOPAYHeaders).SendAsync<CustomerResponse>();

        // UpdateCustomer: PATCH /customers/{ID_CUSTOMER}; UpdateCustomerRequest -> CustomerResponse
        private ApiRequest PrepareUpdateCustomer(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_CUSTOMER, UpdateCustomerRequest updateCustomerRequest, string xOPAYHeaders)
        {
            // The path is checked before the body, so with an empty ID_CUSTOMER and a null
            // updateCustomerRequest the error names ID_CUSTOMER. When the body is set,
            // Content-Type is chosen from application/json.
            return Start("UpdateCustomer", Method.PATCH, "/customers/{ID_CUSTOMER}", channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, xOPAYHeaders)
                .Path("ID_CUSTOMER", ID_CUSTOMER)
                .Body("updateCustomerRequest", updateCustomerRequest);
        }
        /// <summary>
        /// Returns the same ApiResponse as UpdateCustomerWithHttpInfo.
        /// </summary>
        public ApiResponse<CustomerResponse> UpdateCustomer(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_CUSTOMER, UpdateCustomerRequest updateCustomerRequest, string xOPAYHeaders = null)
            => UpdateCustomerWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_CUSTOMER, updateCustomerRequest, xOPAYHeaders);
        /// <summary>
        /// Synchronous send of the PATCH request; the reply deserializes as CustomerResponse.
        /// </summary>
        public ApiResponse<CustomerResponse> UpdateCustomerWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_CUSTOMER, UpdateCustomerRequest updateCustomerRequest, string xOPAYHeaders = null)
            => PrepareUpdateCustomer(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_CUSTOMER, updateCustomerRequest, xOPAYHeaders).Send<CustomerResponse>();
        /// <summary>
        /// Drops the status code and headers and keeps Data; argument errors are raised at await.
        /// </summary>
        public async Task<CustomerResponse> UpdateCustomerAsync(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_CUSTOMER, UpdateCustomerRequest updateCustomerRequest, string xOPAYHeaders = null)
            => (await UpdateCustomerAsyncWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_CUSTOMER, updateCustomerRequest, xOPAYHeaders)).Data;
        /// <summary>
        /// Same request as the synchronous update, awaited through SendAsync.
        /// </summary>
        public async Task<ApiResponse<CustomerResponse>> UpdateCustomerAsyncWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_CUSTOMER, UpdateCustomerRequest updateCustomerRequest, string xOPAYHeaders = null)
            => await PrepareUpdateCustomer(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_CUSTOMER, updateCustomerRequest, xOPAYHeaders).SendAsync<CustomerResponse>();

        // RetrieveCustomers: GET /customers ? page_size, customer_reference, ssn, email, account_number -> CustomersResponse
        private ApiRequest PrepareRetrieveCustomers(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string xOPAYHeaders, string pageSize, string customerReference, string ssn, string email, string accountNumber)
        {
            // All five filters are optional. Each null one is skipped, and the others go into the
            // query string in this order, ssn and email included. With only email given, email is
            // the sole query value.
            return Start("RetrieveCustomers", Method.GET, "/customers", channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, xOPAYHeaders)
                .Query("page_size", pageSize)
                .Query("customer_reference", customerReference)
                .Query("ssn", ssn)
                .Query("email", email)
                .Query("account_number", accountNumber);
        }
        /// <summary>
        /// Every filter defaults to null, so a call with only the seven header values asks for
        /// /customers with no query values.
        /// </summary>
        public ApiResponse<CustomersResponse> RetrieveCustomers(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string xOPAYHeaders = null, string pageSize = null, string customerReference = null, string ssn = null, string email = null, string accountNumber = null)
            => RetrieveCustomersWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, xOPAYHeaders, pageSize, customerReference, ssn, email, accountNumber);
        /// <summary>
        /// Synchronous send; the reply deserializes as CustomersResponse.
        /// </summary>
        public ApiResponse<CustomersResponse> RetrieveCustomersWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string xOPAYHeaders = null, string pageSize = null, string customerReference = null, string ssn = null, string email = null, string accountNumber = null)
            => PrepareRetrieveCustomers(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, xOPAYHeaders, pageSize, customerReference, ssn, email, accountNumber).Send<CustomersResponse>();
        /// <summary>
        /// Only Data is returned, without the reply's status code and headers.
        /// </summary>
        public async Task<CustomersResponse> RetrieveCustomersAsync(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string xOPAYHeaders = null, string pageSize = null, string customerReference = null, string ssn = null, string email = null, string accountNumber = null)
            => (await RetrieveCustomersAsyncWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, xOPAYHeaders, pageSize, customerReference, ssn, email, accountNumber)).Data;
        /// <summary>
        /// Awaits SendAsync; the query values are added as in the synchronous search.
        /// </summary>
        public async Task<ApiResponse<CustomersResponse>> RetrieveCustomersAsyncWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string xOPAYHeaders = null, string pageSize = null, string customerReference = null, string ssn = null, string email = null, string accountNumber = null)
            => await PrepareRetrieveCustomers(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, xOPAYHeaders, pageSize, customerReference, ssn, email, accountNumber).SendAsync<CustomersResponse>();

        // RetrieveCustomersPage: GET /customers/pages ? query_id, page_size, from_index, to_index -> CustomersResponse
        private ApiRequest PrepareRetrieveCustomersPage(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string queryId, string xOPAYHeaders, string pageSize, string fromIndex, string toIndex)
        {
            // There is no path id here: after the headers, queryId is the only required value, and
            // Require checks it before Query adds it. A null queryId gives 400 "Missing required
            // parameter 'queryId' when calling CustomerApi->RetrieveCustomersPage", while an empty
            // string passes and is sent.
            return Start("RetrieveCustomersPage", Method.GET, "/customers/pages", channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, xOPAYHeaders)
                .Require("queryId", queryId)
                .Query("query_id", queryId)
                .Query("page_size", pageSize)
                .Query("from_index", fromIndex)
                .Query("to_index", toIndex);
        }
        /// <summary>
        /// pageSize, fromIndex and toIndex are not checked on this side, and nulls are left out of
        /// the query.
        /// </summary>
        public ApiResponse<CustomersResponse> RetrieveCustomersPage(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string queryId, string xOPAYHeaders = null, string pageSize = null, string fromIndex = null, string toIndex = null)
            => RetrieveCustomersPageWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, queryId, xOPAYHeaders, pageSize, fromIndex, toIndex);
        /// <summary>
        /// Synchronous send; the reply deserializes as CustomersResponse, the same type as the
        /// search.
        /// </summary>
        public ApiResponse<CustomersResponse> RetrieveCustomersPageWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string queryId, string xOPAYHeaders = null, string pageSize = null, string fromIndex = null, string toIndex = null)
            => PrepareRetrieveCustomersPage(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, queryId, xOPAYHeaders, pageSize, fromIndex, toIndex).Send<CustomersResponse>();
        /// <summary>
        /// Unwraps Data; a null queryId raises its ApiException when the task is awaited.
        /// </summary>
        public async Task<CustomersResponse> RetrieveCustomersPageAsync(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string queryId, string xOPAYHeaders = null, string pageSize = null, string fromIndex = null, string toIndex = null)
            => (await RetrieveCustomersPageAsyncWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, queryId, xOPAYHeaders, pageSize, fromIndex, toIndex)).Data;
        /// <summary>
        /// Awaits SendAsync on the request from PrepareRetrieveCustomersPage, so its checks match
        /// the synchronous form.
        /// </summary>
        public async Task<ApiResponse<CustomersResponse>> RetrieveCustomersPageAsyncWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string queryId, string xOPAYHeaders = null, string pageSize = null, string fromIndex = null, string toIndex = null)
            => await PrepareRetrieveCustomersPage(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, queryId, xOPAYHeaders, pageSize, fromIndex, toIndex).SendAsync<CustomersResponse>();
    }
}
