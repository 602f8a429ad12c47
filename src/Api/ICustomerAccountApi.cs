/*
 * Declares the contract for customer-account calls: renewing one account, reading one account,
 * listing a customer's accounts and fetching further pages of such a list. Each operation comes in
 * four forms. The plain and WithHttpInfo sync methods both return an ApiResponse wrapper. The
 * async forms return either the bare model or the wrapper inside a Task. Every method takes the
 * same leading string parameters in a fixed order, then the account or customer identifiers, then
 * optional trailing values that default to null.
 */
using System.Collections.Generic;
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Models;

namespace Landefen.PaymentsApi.Client.Api
{
    /// <summary>
    /// Because it extends IApiAccessor, any class implementing these customer-account calls must
    /// also satisfy that interface's members.
    /// </summary>
    public interface ICustomerAccountApi : IApiAccessor
    {
        /// <summary>
        /// Here requestorType comes before requestor, while the retrieve methods below take them
        /// the other way round. Both are strings, so a caller passing them by position in the wrong
        /// order still compiles. The request body is required and comes after the two identifiers.
        /// </summary>
        ApiResponse<CustomerAccountResponse> RenewCustomerAccount(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestorType, string requestor, string ID_CUSTOMER_ACCOUNT, string ID_CUSTOMER, CreateCustomerAccountRequest createCustomerAccountRequest, string xOPAYHeaders = null);
        /// <summary>
        /// This has the same parameters and the same ApiResponse return type as the method above,
        /// so a sync caller gets the wrapper from either one.
        /// </summary>
        ApiResponse<CustomerAccountResponse> RenewCustomerAccountWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestorType, string requestor, string ID_CUSTOMER_ACCOUNT, string ID_CUSTOMER, CreateCustomerAccountRequest createCustomerAccountRequest, string xOPAYHeaders = null);
        /// <summary>
        /// Reads a single account. It needs both ID_CUSTOMER_ACCOUNT and ID_CUSTOMER, in that
        /// order, and puts requestor before requestorType.
        /// </summary>
        ApiResponse<CustomerAccountResponse> RetrieveCustomerAccount(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_CUSTOMER_ACCOUNT, string ID_CUSTOMER, string xOPAYHeaders = null);
        ApiResponse<CustomerAccountResponse> RetrieveCustomerAccountWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_CUSTOMER_ACCOUNT, string ID_CUSTOMER, string xOPAYHeaders = null);
        /// <summary>
        /// Filters are optional and default to null. status is a List&lt;string&gt;, so several
        /// values can be passed in one call, whereas pageSize and accountNumber each take one
        /// string.
        /// </summary>
        ApiResponse<CustomerAccountsResponse> RetrieveCustomerAccounts(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_CUSTOMER, string xOPAYHeaders = null, string pageSize = null, string accountNumber = null, List<string> status = null);
        ApiResponse<CustomerAccountsResponse> RetrieveCustomerAccountsWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_CUSTOMER, string xOPAYHeaders = null, string pageSize = null, string accountNumber = null, List<string> status = null);
        /// <summary>
        /// The paged form requires a queryId and takes no accountNumber or status filter. Only
        /// pageSize, fromIndex and toIndex can be set per call, and all three are strings.
        /// </summary>
        ApiResponse<CustomerAccountsResponse> RetrieveCustomerAccountsPage(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_CUSTOMER, string queryId, string xOPAYHeaders = null, string pageSize = null, string fromIndex = null, string toIndex = null);
        ApiResponse<CustomerAccountsResponse> RetrieveCustomerAccountsPageWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_CUSTOMER, string queryId, string xOPAYHeaders = null, string pageSize = null, string fromIndex = null, string toIndex = null);
        /// <summary>
        /// Unlike the sync forms, this async method yields the bare CustomerAccountResponse. A
        /// caller that needs the wrapper uses the AsyncWithHttpInfo variant below.
        /// </summary>
        System.Threading.Tasks.Task<CustomerAccountResponse> RenewCustomerAccountAsync(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestorType, string requestor, string ID_CUSTOMER_ACCOUNT, string ID_CUSTOMER, CreateCustomerAccountRequest createCustomerAccountRequest, string xOPAYHeaders = null);
        System.Threading.Tasks.Task<ApiResponse<CustomerAccountResponse>> RenewCustomerAccountAsyncWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestorType, string requestor, string ID_CUSTOMER_ACCOUNT, string ID_CUSTOMER, CreateCustomerAccountRequest createCustomerAccountRequest, string xOPAYHeaders = null);
        System.Threading.Tasks.Task<CustomerAccountResponse> RetrieveCustomerAccountAsync(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_CUSTOMER_ACCOUNT, string ID_CUSTOMER, string xOPAYHeaders = null);
        System.Threading.Tasks.Task<ApiResponse<CustomerAccountResponse>> RetrieveCustomerAccountAsyncWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_CUSTOMER_ACCOUNT, string ID_CUSTOMER, string xOPAYHeaders = null);
        /// <summary>
        /// C# takes optional-parameter defaults from the static type at the call site. A caller
        /// holding this interface therefore gets these null defaults, whatever defaults an
        /// implementing class declares.
        /// </summary>
        System.Threading.Tasks.Task<CustomerAccountsResponse> RetrieveCustomerAccountsAsync(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_CUSTOMER, string xOPAYHeaders = null, string pageSize = null, string accountNumber = null, List<string> status = null);
        System.Threading.Tasks.Task<ApiResponse<CustomerAccountsResponse>> RetrieveCustomerAccountsAsyncWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_CUSTOMER, string xOPAYHeaders = null, string pageSize = null, string accountNumber = null, List<string> status = null);
        System.Threading.Tasks.Task<CustomerAccountsResponse> RetrieveCustomerAccountsPageAsync(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_CUSTOMER, string queryId, string xOPAYHeaders = null, string pageSize = null, string fromIndex = null, string toIndex = null);
        System.Threading.Tasks.Task<ApiResponse<CustomerAccountsResponse>> RetrieveCustomerAccountsPageAsyncWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_CUSTOMER, string queryId, string xOPAYHeaders = null, string pageSize = null, string fromIndex = null, string toIndex = null);
    }
}
