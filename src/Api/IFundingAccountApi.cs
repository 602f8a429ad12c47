/*
 * Declares the contract for funding-account calls on a customer: create, delete, replace, read
 * one, list, page and update. Each operation comes as a sync pair that both return ApiResponse<T>
 * and an async pair returning Task<T> or Task<ApiResponse<T>>. All methods start with the same
 * shared strings. Replace puts requestorType before requestor, while every other operation here
 * puts requestor first. Identifiers come funding account first, then customer, and optional
 * trailing arguments default to null.
 */
using System.Collections.Generic;
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Models;

namespace Landefen.PaymentsApi.Client.Api
{
    /// <summary>
    /// Extending IApiAccessor means an implementing class must provide that interface's members as
    /// well as these.
    /// </summary>
    public interface IFundingAccountApi : IApiAccessor
    {
        /// <summary>
        /// Creating needs only the owning ID_CUSTOMER and an AddFundingAccountRequest. No
        /// funding-account identifier is passed, and the call returns a FundingAccountResponse.
        /// </summary>
        ApiResponse<FundingAccountResponse> CreateFundingAccount(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_CUSTOMER, AddFundingAccountRequest addFundingAccountRequest, string xOPAYHeaders = null);
        ApiResponse<FundingAccountResponse> CreateFundingAccountWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_CUSTOMER, AddFundingAccountRequest addFundingAccountRequest, string xOPAYHeaders = null);
        /// <summary>
        /// Delete requires a DeleteFundingAccountRequest body as well as both identifiers. It
        /// returns DeleteResponse rather than FundingAccountResponse, so callers cannot read the
        /// account model from its result.
        /// </summary>
        ApiResponse<DeleteResponse> DeleteFundingAccount(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_FUNDING_ACCOUNT, string ID_CUSTOMER, DeleteFundingAccountRequest deleteFundingAccountRequest, string xOPAYHeaders = null);
        ApiResponse<DeleteResponse> DeleteFundingAccountWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_FUNDING_ACCOUNT, string ID_CUSTOMER, DeleteFundingAccountRequest deleteFundingAccountRequest, string xOPAYHeaders = null);
        /// <summary>
        /// Replace takes requestorType before requestor, the reverse of the other funding-account
        /// methods. Both are strings, so swapped positional arguments still compile. Its body type
        /// is ReplaceFundingAccountRequest.
        /// </summary>
        ApiResponse<FundingAccountResponse> ReplaceFundingAccount(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestorType, string requestor, string ID_FUNDING_ACCOUNT, string ID_CUSTOMER, ReplaceFundingAccountRequest replaceFundingAccountRequest, string xOPAYHeaders = null);
        ApiResponse<FundingAccountResponse> ReplaceFundingAccountWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestorType, string requestor, string ID_FUNDING_ACCOUNT, string ID_CUSTOMER, ReplaceFundingAccountRequest replaceFundingAccountRequest, string xOPAYHeaders = null);
        /// <summary>
        /// Reading one account needs ID_FUNDING_ACCOUNT, then ID_CUSTOMER. Only xOPAYHeaders is
        /// optional.
        /// </summary>
        ApiResponse<FundingAccountResponse> RetrieveFundingAccount(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_FUNDING_ACCOUNT, string ID_CUSTOMER, string xOPAYHeaders = null);
        ApiResponse<FundingAccountResponse> RetrieveFundingAccountWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_FUNDING_ACCOUNT, string ID_CUSTOMER, string xOPAYHeaders = null);
        /// <summary>
        /// All six filters and pageSize default to null. status and accountType are
        /// List&lt;string&gt;, accepting several values each. accountNumber, abaRoutingNumber and
        /// accountSubtype take one string. Positional callers must keep this exact order, since all
        /// seven are nullable reference types.
        /// </summary>
        ApiResponse<FundingAccountsResponse> RetrieveFundingAccounts(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_CUSTOMER, string xOPAYHeaders = null, string pageSize = null, string accountNumber = null, List<string> status = null, string abaRoutingNumber = null, List<string> accountType = null, string accountSubtype = null);
        ApiResponse<FundingAccountsResponse> RetrieveFundingAccountsWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_CUSTOMER, string xOPAYHeaders = null, string pageSize = null, string accountNumber = null, List<string> status = null, string abaRoutingNumber = null, List<string> accountType = null, string accountSubtype = null);
        /// <summary>
        /// The page call requires a queryId after ID_CUSTOMER and drops every search filter. Only
        /// pageSize, fromIndex and toIndex can vary between pages.
        /// </summary>
        ApiResponse<FundingAccountsResponse> RetrieveFundingAccountsPage(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_CUSTOMER, string queryId, string xOPAYHeaders = null, string pageSize = null, string fromIndex = null, string toIndex = null);
        ApiResponse<FundingAccountsResponse> RetrieveFundingAccountsPageWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_CUSTOMER, string queryId, string xOPAYHeaders = null, string pageSize = null, string fromIndex = null, string toIndex = null);
        /// <summary>
        /// Update and Replace take different request types, UpdateFundingAccountRequest here and
        /// ReplaceFundingAccountRequest above. Update also puts requestor before requestorType.
        /// </summary>
        ApiResponse<FundingAccountResponse> UpdateFundingAccount(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_FUNDING_ACCOUNT, string ID_CUSTOMER, UpdateFundingAccountRequest updateFundingAccountRequest, string xOPAYHeaders = null);
        ApiResponse<FundingAccountResponse> UpdateFundingAccountWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_FUNDING_ACCOUNT, string ID_CUSTOMER, UpdateFundingAccountRequest updateFundingAccountRequest, string xOPAYHeaders = null);
        /// <summary>
        /// Yields the bare FundingAccountResponse once the task completes. Use
        /// CreateFundingAccountAsyncWithHttpInfo to keep the ApiResponse wrapper.
        /// </summary>
        System.Threading.Tasks.Task<FundingAccountResponse> CreateFundingAccountAsync(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_CUSTOMER, AddFundingAccountRequest addFundingAccountRequest, string xOPAYHeaders = null);
        System.Threading.Tasks.Task<ApiResponse<FundingAccountResponse>> CreateFundingAccountAsyncWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_CUSTOMER, AddFundingAccountRequest addFundingAccountRequest, string xOPAYHeaders = null);
        /// <summary>
        /// The async delete returns Task&lt;DeleteResponse&gt; and still requires the
        /// DeleteFundingAccountRequest body.
        /// </summary>
        System.Threading.Tasks.Task<DeleteResponse> DeleteFundingAccountAsync(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_FUNDING_ACCOUNT, string ID_CUSTOMER, DeleteFundingAccountRequest deleteFundingAccountRequest, string xOPAYHeaders = null);
        System.Threading.Tasks.Task<ApiResponse<DeleteResponse>> DeleteFundingAccountAsyncWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_FUNDING_ACCOUNT, string ID_CUSTOMER, DeleteFundingAccountRequest deleteFundingAccountRequest, string xOPAYHeaders = null);
        /// <summary>
        /// Keeps the requestorType-then-requestor order of the sync Replace, so it differs from the
        /// neighbouring async methods in the same way.
        /// </summary>
        System.Threading.Tasks.Task<FundingAccountResponse> ReplaceFundingAccountAsync(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestorType, string requestor, string ID_FUNDING_ACCOUNT, string ID_CUSTOMER, ReplaceFundingAccountRequest replaceFundingAccountRequest, string xOPAYHeaders = null);
        System.Threading.Tasks.Task<ApiResponse<FundingAccountResponse>> ReplaceFundingAccountAsyncWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestorType, string requestor, string ID_FUNDING_ACCOUNT, string ID_CUSTOMER, ReplaceFundingAccountRequest replaceFundingAccountRequest, string xOPAYHeaders = null);
        System.Threading.Tasks.Task<FundingAccountResponse> RetrieveFundingAccountAsync(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_FUNDING_ACCOUNT, string ID_CUSTOMER, string xOPAYHeaders = null);
        System.Threading.Tasks.Task<ApiResponse<FundingAccountResponse>> RetrieveFundingAccountAsyncWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_FUNDING_ACCOUNT, string ID_CUSTOMER, string xOPAYHeaders = null);
        /// <summary>
        /// Optional-argument defaults are bound from the static type at the call site. Callers
        /// using this interface get these nulls regardless of an implementation's own defaults.
        /// </summary>
        System.Threading.Tasks.Task<FundingAccountsResponse> RetrieveFundingAccountsAsync(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_CUSTOMER, string xOPAYHeaders = null, string pageSize = null, string accountNumber = null, List<string> status = null, string abaRoutingNumber = null, List<string> accountType = null, string accountSubtype = null);
        System.Threading.Tasks.Task<ApiResponse<FundingAccountsResponse>> RetrieveFundingAccountsAsyncWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_CUSTOMER, string xOPAYHeaders = null, string pageSize = null, string accountNumber = null, List<string> status = null, string abaRoutingNumber = null, List<string> accountType = null, string accountSubtype = null);
        /// <summary>
        /// Same shape as the sync page call: queryId required, paging strings optional.
        /// </summary>
        System.Threading.Tasks.Task<FundingAccountsResponse> RetrieveFundingAccountsPageAsync(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_CUSTOMER, string queryId, string xOPAYHeaders = null, string pageSize = null, string fromIndex = null, string toIndex = null);
        System.Threading.Tasks.Task<ApiResponse<FundingAccountsResponse>> RetrieveFundingAccountsPageAsyncWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_CUSTOMER, string queryId, string xOPAYHeaders = null, string pageSize = null, string fromIndex = null, string toIndex = null);
        /// <summary>
        /// Mirrors the sync update: funding-account identifier, customer identifier, then the
        /// update body, with xOPAYHeaders last.
        /// </summary>
        System.Threading.Tasks.Task<FundingAccountResponse> UpdateFundingAccountAsync(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_FUNDING_ACCOUNT, string ID_CUSTOMER, UpdateFundingAccountRequest updateFundingAccountRequest, string xOPAYHeaders = null);
        System.Threading.Tasks.Task<ApiResponse<FundingAccountResponse>> UpdateFundingAccountAsyncWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_FUNDING_ACCOUNT, string ID_CUSTOMER, UpdateFundingAccountRequest updateFundingAccountRequest, string xOPAYHeaders = null);
    }
}
