/*
 * Declares the contract for customer calls: creating, reading, listing, paging through and
 * updating customers. Each operation has four forms. Sync plain and WithHttpInfo both return
 * ApiResponse<T>, async plain returns Task<T>, and AsyncWithHttpInfo returns Task<ApiResponse<T>>.
 * All methods share the leading channel-to-requestorType strings, with requestor always before
 * requestorType in this interface. Identifiers and request bodies follow, then optional strings
 * defaulting to null.
 */
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Models;

namespace Landefen.PaymentsApi.Client.Api
{
    /// <summary>
    /// Implementations must also meet the members of IApiAccessor, which this interface inherits.
    /// </summary>
    public interface ICustomerApi : IApiAccessor
    {
        /// <summary>
        /// Creating takes no customer identifier, only the CreateCustomerRequest body after the
        /// shared leading strings. xOPAYHeaders is the one optional value.
        /// </summary>
        ApiResponse<CustomerResponse> CreateCustomer(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, CreateCustomerRequest createCustomerRequest, string xOPAYHeaders = null);
        ApiResponse<CustomerResponse> CreateCustomerWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, CreateCustomerRequest createCustomerRequest, string xOPAYHeaders = null);
        /// <summary>
        /// Reads one customer by ID_CUSTOMER and returns the singular CustomerResponse, unlike
        /// RetrieveCustomers, which returns CustomersResponse.
        /// </summary>
        ApiResponse<CustomerResponse> GetCustomer(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_CUSTOMER, string xOPAYHeaders = null);
        ApiResponse<CustomerResponse> GetCustomerWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_CUSTOMER, string xOPAYHeaders = null);
        /// <summary>
        /// The list call has no required identifier. Its five filters and pageSize all default to
        /// null, so a call may pass none of them. Each filter takes one string, not a list.
        /// </summary>
        ApiResponse<CustomersResponse> RetrieveCustomers(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string xOPAYHeaders = null, string pageSize = null, string customerReference = null, string ssn = null, string email = null, string accountNumber = null);
        ApiResponse<CustomersResponse> RetrieveCustomersWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string xOPAYHeaders = null, string pageSize = null, string customerReference = null, string ssn = null, string email = null, string accountNumber = null);
        /// <summary>
        /// The paged form swaps the filters for a required queryId plus optional pageSize,
        /// fromIndex and toIndex, all strings. The search filters cannot be given again through
        /// this signature.
        /// </summary>
        ApiResponse<CustomersResponse> RetrieveCustomersPage(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string queryId, string xOPAYHeaders = null, string pageSize = null, string fromIndex = null, string toIndex = null);
        ApiResponse<CustomersResponse> RetrieveCustomersPageWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string queryId, string xOPAYHeaders = null, string pageSize = null, string fromIndex = null, string toIndex = null);
        /// <summary>
        /// Update needs both the ID_CUSTOMER and an UpdateCustomerRequest. This is a different body
        /// type from the one used for creating.
        /// </summary>
        ApiResponse<CustomerResponse> UpdateCustomer(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_CUSTOMER, UpdateCustomerRequest updateCustomerRequest, string xOPAYHeaders = null);
        ApiResponse<CustomerResponse> UpdateCustomerWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_CUSTOMER, UpdateCustomerRequest updateCustomerRequest, string xOPAYHeaders = null);
        /// <summary>
        /// Returns the bare CustomerResponse inside a Task. The AsyncWithHttpInfo form below is the
        /// async path that keeps the ApiResponse wrapper.
        /// </summary>
        System.Threading.Tasks.Task<CustomerResponse> CreateCustomerAsync(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, CreateCustomerRequest createCustomerRequest, string xOPAYHeaders = null);
        System.Threading.Tasks.Task<ApiResponse<CustomerResponse>> CreateCustomerAsyncWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, CreateCustomerRequest createCustomerRequest, string xOPAYHeaders = null);
        System.Threading.Tasks.Task<CustomerResponse> GetCustomerAsync(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_CUSTOMER, string xOPAYHeaders = null);
        System.Threading.Tasks.Task<ApiResponse<CustomerResponse>> GetCustomerAsyncWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_CUSTOMER, string xOPAYHeaders = null);
        /// <summary>
        /// The optional filters sit in the same order as in the sync RetrieveCustomers. Callers can
        /// therefore switch between the sync and async forms without reordering positional
        /// arguments.
        /// </summary>
        System.Threading.Tasks.Task<CustomersResponse> RetrieveCustomersAsync(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string xOPAYHeaders = null, string pageSize = null, string customerReference = null, string ssn = null, string email = null, string accountNumber = null);
        System.Threading.Tasks.Task<ApiResponse<CustomersResponse>> RetrieveCustomersAsyncWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string xOPAYHeaders = null, string pageSize = null, string customerReference = null, string ssn = null, string email = null, string accountNumber = null);
        /// <summary>
        /// Same parameter list as the sync page call. The queryId stays required and precedes the
        /// optional paging strings.
        /// </summary>
        System.Threading.Tasks.Task<CustomersResponse> RetrieveCustomersPageAsync(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string queryId, string xOPAYHeaders = null, string pageSize = null, string fromIndex = null, string toIndex = null);
        System.Threading.Tasks.Task<ApiResponse<CustomersResponse>> RetrieveCustomersPageAsyncWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string queryId, string xOPAYHeaders = null, string pageSize = null, string fromIndex = null, string toIndex = null);
        /// <summary>
        /// The async update keeps the ID_CUSTOMER-then-body order of the sync method, and
        /// xOPAYHeaders stays last.
        /// </summary>
        System.Threading.Tasks.Task<CustomerResponse> UpdateCustomerAsync(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_CUSTOMER, UpdateCustomerRequest updateCustomerRequest, string xOPAYHeaders = null);
        System.Threading.Tasks.Task<ApiResponse<CustomerResponse>> UpdateCustomerAsyncWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_CUSTOMER, UpdateCustomerRequest updateCustomerRequest, string xOPAYHeaders = null);
    }
}
