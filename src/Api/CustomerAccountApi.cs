/*
 * Sends the four customer-account operations (renew, one account, a list, and a page by query id)
 * through ApiRequest. Every public form calls its Prepare method. Prepare runs ApiRequest.Start
 * for the header checks and headers, then adds path, query and body values in a fixed order. Send
 * or SendAsync then calls Configuration.ApiClient, passes the reply to ExceptionFactory and
 * deserializes the data. The plain and WithHttpInfo forms return the same ApiResponse, while the
 * Async form returns only its Data. The only state shared across calls is the Configuration and
 * ExceptionFactory held by ApiBase.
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
    /// Billing accounts of one payer, under /customers/{ID_CUSTOMER}/customer_accounts.
    /// Each operation has one private Prepare method that checks the arguments and builds the
    /// request (ApiRequest); the synchronous and asynchronous forms all send that request, so they
    /// apply the same checks. Routes as in the service contract.
    /// </summary>
    public class CustomerAccountApi : ApiBase, ICustomerAccountApi
    {
        /// <summary>
        /// A literal null argument fits both this constructor and the Configuration one, so it does
        /// not compile; pass nothing or cast the null.
        /// </summary>
        public CustomerAccountApi(String basePath) : base(basePath)
        {
        }

        /// <summary>
        /// Passing nothing or null shares Configuration.Default with every other Api built that
        /// way, so a change to that object reaches the later calls of all of them.
        /// </summary>
        public CustomerAccountApi(Configuration configuration = null) : base(configuration)
        {
        }

        // RenewCustomerAccount: PUT /customers/{ID_CUSTOMER}/customer_accounts/{ID_CUSTOMER_ACCOUNT}; CreateCustomerAccountRequest -> CustomerAccountResponse (takes requestorType before requestor)
        private ApiRequest PrepareRenewCustomerAccount(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestorType, string requestor, string ID_CUSTOMER_ACCOUNT, string ID_CUSTOMER, CreateCustomerAccountRequest createCustomerAccountRequest, string xOPAYHeaders)
        {
            // Start takes requestor and requestorType in its own order, swapped back from this
            // method's order. The true makes Start check requestorType first, so with both null
            // the 400 names 'requestorType'. The checks then run header values,
            // ID_CUSTOMER_ACCOUNT, ID_CUSTOMER and the body. With channel null and the body null,
            // the message is "Missing required parameter 'channel' when calling
            // CustomerAccountApi->RenewCustomerAccount"; the type name comes from GetType(), so a
            // subclass shows its own name.
            return Start("RenewCustomerAccount", Method.PUT, "/customers/{ID_CUSTOMER}/customer_accounts/{ID_CUSTOMER_ACCOUNT}", channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, xOPAYHeaders, true)
                .Path("ID_CUSTOMER_ACCOUNT", ID_CUSTOMER_ACCOUNT)
                .Path("ID_CUSTOMER", ID_CUSTOMER)
                .Body("createCustomerAccountRequest", createCustomerAccountRequest);
        }
        /// <summary>
        /// Returns the whole ApiResponse, just as RenewCustomerAccountWithHttpInfo does, not only
        /// its Data.
        /// </summary>
        public ApiResponse<CustomerAccountResponse> RenewCustomerAccount(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestorType, string requestor, string ID_CUSTOMER_ACCOUNT, string ID_CUSTOMER, CreateCustomerAccountRequest createCustomerAccountRequest, string xOPAYHeaders = null)
            => RenewCustomerAccountWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestorType, requestor, ID_CUSTOMER_ACCOUNT, ID_CUSTOMER, createCustomerAccountRequest, xOPAYHeaders);
        /// <summary>
        /// Argument checks throw ApiException before any request goes out. After the call, an
        /// exception returned by ExceptionFactory is thrown instead of the result, and a multicast
        /// factory throws InvalidOperationException at that point.
        /// </summary>
        public ApiResponse<CustomerAccountResponse> RenewCustomerAccountWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestorType, string requestor, string ID_CUSTOMER_ACCOUNT, string ID_CUSTOMER, CreateCustomerAccountRequest createCustomerAccountRequest, string xOPAYHeaders = null)
            => PrepareRenewCustomerAccount(channel, clientKey, product, timestamp, idempotentRequestKey, requestorType, requestor, ID_CUSTOMER_ACCOUNT, ID_CUSTOMER, createCustomerAccountRequest, xOPAYHeaders).Send<CustomerAccountResponse>();
        /// <summary>
        /// Keeps only Data, dropping the status code and headers. Since both methods are async,
        /// argument errors from Prepare end up in the returned task and are raised on await, not
        /// when the method is called.
        /// </summary>
        public async Task<CustomerAccountResponse> RenewCustomerAccountAsync(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestorType, string requestor, string ID_CUSTOMER_ACCOUNT, string ID_CUSTOMER, CreateCustomerAccountRequest createCustomerAccountRequest, string xOPAYHeaders = null)
            => (await RenewCustomerAccountAsyncWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestorType, requestor, ID_CUSTOMER_ACCOUNT, ID_CUSTOMER, createCustomerAccountRequest, xOPAYHeaders)).Data;
        /// <summary>
        /// Builds the same request as the synchronous form and awaits CallApiAsync; the factory
        /// check and deserialization after it are the same.
        /// </summary>
        public async Task<ApiResponse<CustomerAccountResponse>> RenewCustomerAccountAsyncWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestorType, string requestor, string ID_CUSTOMER_ACCOUNT, string ID_CUSTOMER, CreateCustomerAccountRequest createCustomerAccountRequest, string xOPAYHeaders = null)
            => await PrepareRenewCustomerAccount(channel, clientKey, product, timestamp, idempotentRequestKey, requestorType, requestor, ID_CUSTOMER_ACCOUNT, ID_CUSTOMER, createCustomerAccountRequest, xOPAYHeaders).SendAsync<CustomerAccountResponse>();

        // RetrieveCustomerAccount: GET /customers/{ID_CUSTOMER}/customer_accounts/{ID_CUSTOMER_ACCOUNT} -> CustomerAccountResponse
        private ApiRequest PrepareRetrieveCustomerAccount(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_CUSTOMER_ACCOUNT, string ID_CUSTOMER, string xOPAYHeaders)
        {
            // A GET with no body, so ContentType is chosen from an empty list;
            // idempotentRequestKey is still required, like every header value Start checks.
            return Start("RetrieveCustomerAccount", Method.GET, "/customers/{ID_CUSTOMER}/customer_accounts/{ID_CUSTOMER_ACCOUNT}", channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, xOPAYHeaders)
                .Path("ID_CUSTOMER_ACCOUNT", ID_CUSTOMER_ACCOUNT)
                .Path("ID_CUSTOMER", ID_CUSTOMER);
        }
        /// <summary>
        /// Returns the same ApiResponse as RetrieveCustomerAccountWithHttpInfo; only the Async form
        /// below unwraps Data.
        /// </summary>
        public ApiResponse<CustomerAccountResponse> RetrieveCustomerAccount(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_CUSTOMER_ACCOUNT, string ID_CUSTOMER, string xOPAYHeaders = null)
            => RetrieveCustomerAccountWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_CUSTOMER_ACCOUNT, ID_CUSTOMER, xOPAYHeaders);
        public ApiResponse<CustomerAccountResponse> RetrieveCustomerAccountWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_CUSTOMER_ACCOUNT, string ID_CUSTOMER, string xOPAYHeaders = null)
            => PrepareRetrieveCustomerAccount(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_CUSTOMER_ACCOUNT, ID_CUSTOMER, xOPAYHeaders).Send<CustomerAccountResponse>();
        public async Task<CustomerAccountResponse> RetrieveCustomerAccountAsync(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_CUSTOMER_ACCOUNT, string ID_CUSTOMER, string xOPAYHeaders = null)
            => (await RetrieveCustomerAccountAsyncWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_CUSTOMER_ACCOUNT, ID_CUSTOMER, xOPAYHeaders)).Data;
        /// <summary>
        /// Both path values are checked inside Prepare before SendAsync makes any network call.
        /// </summary>
        public async Task<ApiResponse<CustomerAccountResponse>> RetrieveCustomerAccountAsyncWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_CUSTOMER_ACCOUNT, string ID_CUSTOMER, string xOPAYHeaders = null)
            => await PrepareRetrieveCustomerAccount(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_CUSTOMER_ACCOUNT, ID_CUSTOMER, xOPAYHeaders).SendAsync<CustomerAccountResponse>();

        // RetrieveCustomerAccounts: GET /customers/{ID_CUSTOMER}/customer_accounts ? page_size, account_number, status* -> CustomerAccountsResponse
        private ApiRequest PrepareRetrieveCustomerAccounts(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_CUSTOMER, string xOPAYHeaders, string pageSize, string accountNumber, List<string> status)
        {
            // Query values go in this order, and nulls are left out. The status list repeats its
            // key once per non-null entry, so {"A", null, "B"} yields status=A and status=B, while
            // a null or empty list adds none. After the headers only ID_CUSTOMER is required; an
            // empty string there is logged through Common.Logging and then throws 400.
            return Start("RetrieveCustomerAccounts", Method.GET, "/customers/{ID_CUSTOMER}/customer_accounts", channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, xOPAYHeaders)
                .Path("ID_CUSTOMER", ID_CUSTOMER)
                .Query("page_size", pageSize)
                .Query("account_number", accountNumber)
                .Query("status", status);
        }
        /// <summary>
        /// With every filter left at null, no query values are added to the request.
        /// </summary>
        public ApiResponse<CustomerAccountsResponse> RetrieveCustomerAccounts(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_CUSTOMER, string xOPAYHeaders = null, string pageSize = null, string accountNumber = null, List<string> status = null)
            => RetrieveCustomerAccountsWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_CUSTOMER, xOPAYHeaders, pageSize, accountNumber, status);
        public ApiResponse<CustomerAccountsResponse> RetrieveCustomerAccountsWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_CUSTOMER, string xOPAYHeaders = null, string pageSize = null, string accountNumber = null, List<string> status = null)
            => PrepareRetrieveCustomerAccounts(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_CUSTOMER, xOPAYHeaders, pageSize, accountNumber, status).Send<CustomerAccountsResponse>();
        /// <summary>
        /// Data only; the reply's status code and headers are discarded.
        /// </summary>
        public async Task<CustomerAccountsResponse> RetrieveCustomerAccountsAsync(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_CUSTOMER, string xOPAYHeaders = null, string pageSize = null, string accountNumber = null, List<string> status = null)
            => (await RetrieveCustomerAccountsAsyncWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_CUSTOMER, xOPAYHeaders, pageSize, accountNumber, status)).Data;
        /// <summary>
        /// The same query parameters as the synchronous list call; only the awaiting differs.
        /// </summary>
        public async Task<ApiResponse<CustomerAccountsResponse>> RetrieveCustomerAccountsAsyncWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_CUSTOMER, string xOPAYHeaders = null, string pageSize = null, string accountNumber = null, List<string> status = null)
            => await PrepareRetrieveCustomerAccounts(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_CUSTOMER, xOPAYHeaders, pageSize, accountNumber, status).SendAsync<CustomerAccountsResponse>();

        // RetrieveCustomerAccountsPage: GET /customers/{ID_CUSTOMER}/customer_accounts/pages ? query_id, page_size, from_index, to_index -> CustomerAccountsResponse
        private ApiRequest PrepareRetrieveCustomerAccountsPage(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_CUSTOMER, string queryId, string xOPAYHeaders, string pageSize, string fromIndex, string toIndex)
        {
            // ID_CUSTOMER is checked before queryId, so an empty customer id is reported first.
            // Require rejects only a null queryId: an empty one passes and is still sent as
            // query_id, because Query skips only null values, whereas Path also rejects empty
            // ones.
            return Start("RetrieveCustomerAccountsPage", Method.GET, "/customers/{ID_CUSTOMER}/customer_accounts/pages", channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, xOPAYHeaders)
                .Path("ID_CUSTOMER", ID_CUSTOMER)
                .Require("queryId", queryId)
                .Query("query_id", queryId)
                .Query("page_size", pageSize)
                .Query("from_index", fromIndex)
                .Query("to_index", toIndex);
        }
        /// <summary>
        /// pageSize, fromIndex and toIndex go through ParameterToString with no range or order
        /// check here, so a from_index above to_index is not stopped on this side.
        /// </summary>
        public ApiResponse<CustomerAccountsResponse> RetrieveCustomerAccountsPage(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_CUSTOMER, string queryId, string xOPAYHeaders = null, string pageSize = null, string fromIndex = null, string toIndex = null)
            => RetrieveCustomerAccountsPageWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_CUSTOMER, queryId, xOPAYHeaders, pageSize, fromIndex, toIndex);
        /// <summary>
        /// The reply deserializes as CustomerAccountsResponse, the same type the list call returns.
        /// </summary>
        public ApiResponse<CustomerAccountsResponse> RetrieveCustomerAccountsPageWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_CUSTOMER, string queryId, string xOPAYHeaders = null, string pageSize = null, string fromIndex = null, string toIndex = null)
            => PrepareRetrieveCustomerAccountsPage(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_CUSTOMER, queryId, xOPAYHeaders, pageSize, fromIndex, toIndex).Send<CustomerAccountsResponse>();
        public async Task<CustomerAccountsResponse> RetrieveCustomerAccountsPageAsync(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_CUSTOMER, string queryId, string xOPAYHeaders = null, string pageSize = null, string fromIndex = null, string toIndex = null)
            => (await RetrieveCustomerAccountsPageAsyncWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_CUSTOMER, queryId, xOPAYHeaders, pageSize, fromIndex, toIndex)).Data;
        /// <summary>
        /// Argument errors land in the returned task, as with the other async forms.
        /// </summary>
        public async Task<ApiResponse<CustomerAccountsResponse>> RetrieveCustomerAccountsPageAsyncWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_CUSTOMER, string queryId, string xOPAYHeaders = null, string pageSize = null, string fromIndex = null, string toIndex = null)
            => await PrepareRetrieveCustomerAccountsPage(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_CUSTOMER, queryId, xOPAYHeaders, pageSize, fromIndex, toIndex).SendAsync<CustomerAccountsResponse>();
    }
}
