/*
 * Wraps seven funding-account operations of the payments service as typed calls. Each public
 * method forwards its arguments to a private Prepare method. That method starts an ApiRequest from
 * the operation name, HTTP verb, route template and the common header values, then chains Path,
 * Query, Require and Body calls to fill in the rest. Send or SendAsync on the finished request
 * yields an ApiResponse of the named model. Every operation comes in four forms: two synchronous
 * ones that both return the full ApiResponse, an async one that returns only Data, and an async
 * one that returns the full ApiResponse. The class declares no fields of its own, so each call
 * builds its request afresh.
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
    /// Bank or card funding accounts of one payer, under /customers/{ID_CUSTOMER}/funding_accounts.
    /// Each operation has one private Prepare method that checks the arguments and builds the
    /// request (ApiRequest); the synchronous and asynchronous forms all send that request, so they
    /// apply the same checks. Routes as in the service contract.
    /// </summary>
    public class FundingAccountApi : ApiBase, IFundingAccountApi
    {
        /// <summary>
        /// Hands the base address, given as a plain string, to ApiBase; the other constructor takes
        /// a whole Configuration instead.
        /// </summary>
        public FundingAccountApi(String basePath) : base(basePath)
        {
        }

        /// <summary>
        /// Because the configuration defaults to null, new FundingAccountApi() compiles with no
        /// arguments; what a null configuration leads to is decided by ApiBase.
        /// </summary>
        public FundingAccountApi(Configuration configuration = null) : base(configuration)
        {
        }

        // CreateFundingAccount: POST /customers/{ID_CUSTOMER}/funding_accounts; AddFundingAccountRequest -> FundingAccountResponse
        private ApiRequest PrepareCreateFundingAccount(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_CUSTOMER, AddFundingAccountRequest addFundingAccountRequest, string xOPAYHeaders)
        {
            // Start always receives the eight common values in one order: channel, clientKey,
            // product, timestamp, idempotentRequestKey, requestor, requestorType, then
            // xOPAYHeaders. Path fills the {ID_CUSTOMER} placeholder by name, so the name given to
            // Path must stay identical to the text inside the braces of the route. Body attaches
            // the AddFundingAccountRequest under its parameter name.
            return Start("CreateFundingAccount", Method.POST, "/customers/{ID_CUSTOMER}/funding_accounts", channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, xOPAYHeaders)
                .Path("ID_CUSTOMER", ID_CUSTOMER)
                .Body("addFundingAccountRequest", addFundingAccountRequest);
        }
        /// <summary>
        /// Despite lacking the WithHttpInfo suffix, this synchronous form returns the same full
        /// ApiResponse as CreateFundingAccountWithHttpInfo, so callers take the model from its
        /// Data.
        /// </summary>
        public ApiResponse<FundingAccountResponse> CreateFundingAccount(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_CUSTOMER, AddFundingAccountRequest addFundingAccountRequest, string xOPAYHeaders = null)
            => CreateFundingAccountWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_CUSTOMER, addFundingAccountRequest, xOPAYHeaders);
        /// <summary>
        /// Prepare runs first and Send is chained onto its result, so if building the request
        /// throws, nothing is sent.
        /// </summary>
        public ApiResponse<FundingAccountResponse> CreateFundingAccountWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_CUSTOMER, AddFundingAccountRequest addFundingAccountRequest, string xOPAYHeaders = null)
            => PrepareCreateFundingAccount(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_CUSTOMER, addFundingAccountRequest, xOPAYHeaders).Send<FundingAccountResponse>();
        /// <summary>
        /// Awaits the full-response form and keeps only Data, dropping the rest of the ApiResponse;
        /// use CreateFundingAccountAsyncWithHttpInfo where that is needed.
        /// </summary>
        public async Task<FundingAccountResponse> CreateFundingAccountAsync(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_CUSTOMER, AddFundingAccountRequest addFundingAccountRequest, string xOPAYHeaders = null)
            => (await CreateFundingAccountAsyncWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_CUSTOMER, addFundingAccountRequest, xOPAYHeaders)).Data;
        /// <summary>
        /// Uses the same Prepare as the synchronous path, with SendAsync in place of Send. The
        /// request is built synchronously before the first await, so errors raised while preparing
        /// it come before any network work.
        /// </summary>
        public async Task<ApiResponse<FundingAccountResponse>> CreateFundingAccountAsyncWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_CUSTOMER, AddFundingAccountRequest addFundingAccountRequest, string xOPAYHeaders = null)
            => await PrepareCreateFundingAccount(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_CUSTOMER, addFundingAccountRequest, xOPAYHeaders).SendAsync<FundingAccountResponse>();

        // RetrieveFundingAccount: GET /customers/{ID_CUSTOMER}/funding_accounts/{ID_FUNDING_ACCOUNT} -> FundingAccountResponse
        private ApiRequest PrepareRetrieveFundingAccount(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_FUNDING_ACCOUNT, string ID_CUSTOMER, string xOPAYHeaders)
        {
            // Placeholders are filled by name, not by position, so setting ID_FUNDING_ACCOUNT
            // before ID_CUSTOMER is harmless even though the route lists the customer first. No
            // Body call is made, so this GET carries only path and header values.
            return Start("RetrieveFundingAccount", Method.GET, "/customers/{ID_CUSTOMER}/funding_accounts/{ID_FUNDING_ACCOUNT}", channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, xOPAYHeaders)
                .Path("ID_FUNDING_ACCOUNT", ID_FUNDING_ACCOUNT)
                .Path("ID_CUSTOMER", ID_CUSTOMER);
        }
        /// <summary>
        /// The public forms take ID_FUNDING_ACCOUNT before ID_CUSTOMER, the reverse of the route
        /// order. Both are strings, so swapped positional arguments still compile and produce a
        /// path with the two ids exchanged; named arguments avoid this.
        /// </summary>
        public ApiResponse<FundingAccountResponse> RetrieveFundingAccount(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_FUNDING_ACCOUNT, string ID_CUSTOMER, string xOPAYHeaders = null)
            => RetrieveFundingAccountWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_FUNDING_ACCOUNT, ID_CUSTOMER, xOPAYHeaders);
        /// <summary>
        /// Same parameter list as RetrieveFundingAccount and the same result; only the name
        /// differs.
        /// </summary>
        public ApiResponse<FundingAccountResponse> RetrieveFundingAccountWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_FUNDING_ACCOUNT, string ID_CUSTOMER, string xOPAYHeaders = null)
            => PrepareRetrieveFundingAccount(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_FUNDING_ACCOUNT, ID_CUSTOMER, xOPAYHeaders).Send<FundingAccountResponse>();
        /// <summary>
        /// Returns just the FundingAccountResponse taken from Data of the awaited full response.
        /// </summary>
        public async Task<FundingAccountResponse> RetrieveFundingAccountAsync(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_FUNDING_ACCOUNT, string ID_CUSTOMER, string xOPAYHeaders = null)
            => (await RetrieveFundingAccountAsyncWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_FUNDING_ACCOUNT, ID_CUSTOMER, xOPAYHeaders)).Data;
        /// <summary>
        /// Shares PrepareRetrieveFundingAccount with the synchronous forms, so all four build an
        /// identical request.
        /// </summary>
        public async Task<ApiResponse<FundingAccountResponse>> RetrieveFundingAccountAsyncWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_FUNDING_ACCOUNT, string ID_CUSTOMER, string xOPAYHeaders = null)
            => await PrepareRetrieveFundingAccount(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_FUNDING_ACCOUNT, ID_CUSTOMER, xOPAYHeaders).SendAsync<FundingAccountResponse>();

        // UpdateFundingAccount: PATCH /customers/{ID_CUSTOMER}/funding_accounts/{ID_FUNDING_ACCOUNT}; UpdateFundingAccountRequest -> FundingAccountResponse
        private ApiRequest PrepareUpdateFundingAccount(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_FUNDING_ACCOUNT, string ID_CUSTOMER, UpdateFundingAccountRequest updateFundingAccountRequest, string xOPAYHeaders)
        {
            // The PATCH sends an UpdateFundingAccountRequest body to the same route as Retrieve,
            // and its public forms share Retrieve's order of ID_FUNDING_ACCOUNT before
            // ID_CUSTOMER.
            return Start("UpdateFundingAccount", Method.PATCH, "/customers/{ID_CUSTOMER}/funding_accounts/{ID_FUNDING_ACCOUNT}", channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, xOPAYHeaders)
                .Path("ID_FUNDING_ACCOUNT", ID_FUNDING_ACCOUNT)
                .Path("ID_CUSTOMER", ID_CUSTOMER)
                .Body("updateFundingAccountRequest", updateFundingAccountRequest);
        }
        /// <summary>
        /// Like the other synchronous forms without the suffix, this returns the full ApiResponse
        /// rather than the bare model.
        /// </summary>
        public ApiResponse<FundingAccountResponse> UpdateFundingAccount(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_FUNDING_ACCOUNT, string ID_CUSTOMER, UpdateFundingAccountRequest updateFundingAccountRequest, string xOPAYHeaders = null)
            => UpdateFundingAccountWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_FUNDING_ACCOUNT, ID_CUSTOMER, updateFundingAccountRequest, xOPAYHeaders);
        /// <summary>
        /// Builds the PATCH request through PrepareUpdateFundingAccount and sends it synchronously.
        /// </summary>
        public ApiResponse<FundingAccountResponse> UpdateFundingAccountWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_FUNDING_ACCOUNT, string ID_CUSTOMER, UpdateFundingAccountRequest updateFundingAccountRequest, string xOPAYHeaders = null)
            => PrepareUpdateFundingAccount(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_FUNDING_ACCOUNT, ID_CUSTOMER, updateFundingAccountRequest, xOPAYHeaders).Send<FundingAccountResponse>();
        /// <summary>
        /// Keeps only Data of the awaited response.
        /// </summary>
        public async Task<FundingAccountResponse> UpdateFundingAccountAsync(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_FUNDING_ACCOUNT, string ID_CUSTOMER, UpdateFundingAccountRequest updateFundingAccountRequest, string xOPAYHeaders = null)
            => (await UpdateFundingAccountAsyncWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_FUNDING_ACCOUNT, ID_CUSTOMER, updateFundingAccountRequest, xOPAYHeaders)).Data;
        /// <summary>
        /// Sends the same request as the synchronous update, asynchronously, and returns the whole
        /// ApiResponse.
        /// </summary>
        public async Task<ApiResponse<FundingAccountResponse>> UpdateFundingAccountAsyncWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_FUNDING_ACCOUNT, string ID_CUSTOMER, UpdateFundingAccountRequest updateFundingAccountRequest, string xOPAYHeaders = null)
            => await PrepareUpdateFundingAccount(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_FUNDING_ACCOUNT, ID_CUSTOMER, updateFundingAccountRequest, xOPAYHeaders).SendAsync<FundingAccountResponse>();

        // ReplaceFundingAccount: PUT /customers/{ID_CUSTOMER}/funding_accounts/{ID_FUNDING_ACCOUNT}; ReplaceFundingAccountRequest -> FundingAccountResponse (takes requestorType before requestor)
        private ApiRequest PrepareReplaceFundingAccount(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestorType, string requestor, string ID_FUNDING_ACCOUNT, string ID_CUSTOMER, ReplaceFundingAccountRequest replaceFundingAccountRequest, string xOPAYHeaders)
        {
            // Prepare receives requestorType before requestor but hands them to Start in the usual
            // order, requestor then requestorType, so both land in the same slots as for every
            // other operation. This is the only operation that passes a further trailing argument,
            // true, to Start.
            return Start("ReplaceFundingAccount", Method.PUT, "/customers/{ID_CUSTOMER}/funding_accounts/{ID_FUNDING_ACCOUNT}", channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, xOPAYHeaders, true)
                .Path("ID_FUNDING_ACCOUNT", ID_FUNDING_ACCOUNT)
                .Path("ID_CUSTOMER", ID_CUSTOMER)
                .Body("replaceFundingAccountRequest", replaceFundingAccountRequest);
        }
        /// <summary>
        /// All four public forms expect requestorType before requestor, unlike every other
        /// operation in this class. Both are strings, so a call copied from, say,
        /// UpdateFundingAccount still compiles but swaps the two header values. Named arguments
        /// avoid that.
        /// </summary>
        public ApiResponse<FundingAccountResponse> ReplaceFundingAccount(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestorType, string requestor, string ID_FUNDING_ACCOUNT, string ID_CUSTOMER, ReplaceFundingAccountRequest replaceFundingAccountRequest, string xOPAYHeaders = null)
            => ReplaceFundingAccountWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestorType, requestor, ID_FUNDING_ACCOUNT, ID_CUSTOMER, replaceFundingAccountRequest, xOPAYHeaders);
        /// <summary>
        /// Keeps the requestorType-then-requestor order when forwarding to
        /// PrepareReplaceFundingAccount.
        /// </summary>
        public ApiResponse<FundingAccountResponse> ReplaceFundingAccountWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestorType, string requestor, string ID_FUNDING_ACCOUNT, string ID_CUSTOMER, ReplaceFundingAccountRequest replaceFundingAccountRequest, string xOPAYHeaders = null)
            => PrepareReplaceFundingAccount(channel, clientKey, product, timestamp, idempotentRequestKey, requestorType, requestor, ID_FUNDING_ACCOUNT, ID_CUSTOMER, replaceFundingAccountRequest, xOPAYHeaders).Send<FundingAccountResponse>();
        /// <summary>
        /// Returns only Data of the awaited full response; the argument order is the same as in the
        /// other Replace forms.
        /// </summary>
        public async Task<FundingAccountResponse> ReplaceFundingAccountAsync(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestorType, string requestor, string ID_FUNDING_ACCOUNT, string ID_CUSTOMER, ReplaceFundingAccountRequest replaceFundingAccountRequest, string xOPAYHeaders = null)
            => (await ReplaceFundingAccountAsyncWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestorType, requestor, ID_FUNDING_ACCOUNT, ID_CUSTOMER, replaceFundingAccountRequest, xOPAYHeaders)).Data;
        /// <summary>
        /// Sends the PUT request built by PrepareReplaceFundingAccount asynchronously.
        /// </summary>
        public async Task<ApiResponse<FundingAccountResponse>> ReplaceFundingAccountAsyncWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestorType, string requestor, string ID_FUNDING_ACCOUNT, string ID_CUSTOMER, ReplaceFundingAccountRequest replaceFundingAccountRequest, string xOPAYHeaders = null)
            => await PrepareReplaceFundingAccount(channel, clientKey, product, timestamp, idempotentRequestKey, requestorType, requestor, ID_FUNDING_ACCOUNT, ID_CUSTOMER, replaceFundingAccountRequest, xOPAYHeaders).SendAsync<FundingAccountResponse>();

        // DeleteFundingAccount: DELETE /customers/{ID_CUSTOMER}/funding_accounts/{ID_FUNDING_ACCOUNT}; DeleteFundingAccountRequest -> DeleteResponse
        private ApiRequest PrepareDeleteFundingAccount(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_FUNDING_ACCOUNT, string ID_CUSTOMER, DeleteFundingAccountRequest deleteFundingAccountRequest, string xOPAYHeaders)
        {
            // This DELETE carries a body, a DeleteFundingAccountRequest, and its result model is
            // DeleteResponse rather than FundingAccountResponse.
            return Start("DeleteFundingAccount", Method.DELETE, "/customers/{ID_CUSTOMER}/funding_accounts/{ID_FUNDING_ACCOUNT}", channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, xOPAYHeaders)
                .Path("ID_FUNDING_ACCOUNT", ID_FUNDING_ACCOUNT)
                .Path("ID_CUSTOMER", ID_CUSTOMER)
                .Body("deleteFundingAccountRequest", deleteFundingAccountRequest);
        }
        /// <summary>
        /// Returns ApiResponse&lt;DeleteResponse&gt;, so code written for the other operations'
        /// FundingAccountResponse does not apply to this result.
        /// </summary>
        public ApiResponse<DeleteResponse> DeleteFundingAccount(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_FUNDING_ACCOUNT, string ID_CUSTOMER, DeleteFundingAccountRequest deleteFundingAccountRequest, string xOPAYHeaders = null)
            => DeleteFundingAccountWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_FUNDING_ACCOUNT, ID_CUSTOMER, deleteFundingAccountRequest, xOPAYHeaders);
        /// <summary>
        /// Builds the DELETE request through PrepareDeleteFundingAccount and sends it
        /// synchronously.
        /// </summary>
        public ApiResponse<DeleteResponse> DeleteFundingAccountWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_FUNDING_ACCOUNT, string ID_CUSTOMER, DeleteFundingAccountRequest deleteFundingAccountRequest, string xOPAYHeaders = null)
            => PrepareDeleteFundingAccount(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_FUNDING_ACCOUNT, ID_CUSTOMER, deleteFundingAccountRequest, xOPAYHeaders).Send<DeleteResponse>();
        /// <summary>
        /// Gives back just the DeleteResponse taken from Data.
        /// </summary>
        public async Task<DeleteResponse> DeleteFundingAccountAsync(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_FUNDING_ACCOUNT, string ID_CUSTOMER, DeleteFundingAccountRequest deleteFundingAccountRequest, string xOPAYHeaders = null)
            => (await DeleteFundingAccountAsyncWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_FUNDING_ACCOUNT, ID_CUSTOMER, deleteFundingAccountRequest, xOPAYHeaders)).Data;
        /// <summary>
        /// Uses the same prepared DELETE request as the synchronous forms, sent through SendAsync.
        /// </summary>
        public async Task<ApiResponse<DeleteResponse>> DeleteFundingAccountAsyncWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_FUNDING_ACCOUNT, string ID_CUSTOMER, DeleteFundingAccountRequest deleteFundingAccountRequest, string xOPAYHeaders = null)
            => await PrepareDeleteFundingAccount(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_FUNDING_ACCOUNT, ID_CUSTOMER, deleteFundingAccountRequest, xOPAYHeaders).SendAsync<DeleteResponse>();

        // RetrieveFundingAccounts: GET /customers/{ID_CUSTOMER}/funding_accounts ? page_size, account_number, status*, aba_routing_number, account_type*, account_subtype -> FundingAccountsResponse
        private ApiRequest PrepareRetrieveFundingAccounts(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_CUSTOMER, string xOPAYHeaders, string pageSize, string accountNumber, List<string> status, string abaRoutingNumber, List<string> accountType, string accountSubtype)
        {
            // Query is called for every filter, null or not, so leaving out unset filters is up to
            // Query. The status and account_type filters go through a List<string> argument, so
            // several values can be given for each.
            return Start("RetrieveFundingAccounts", Method.GET, "/customers/{ID_CUSTOMER}/funding_accounts", channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, xOPAYHeaders)
                .Path("ID_CUSTOMER", ID_CUSTOMER)
                .Query("page_size", pageSize)
                .Query("account_number", accountNumber)
                .Query("status", status)
                .Query("aba_routing_number", abaRoutingNumber)
                .Query("account_type", accountType)
                .Query("account_subtype", accountSubtype);
        }
        /// <summary>
        /// Here xOPAYHeaders comes before the filters, so a positional call that sets pageSize must
        /// first pass something for xOPAYHeaders. For example, RetrieveFundingAccounts(c, k, p, t,
        /// i, r, rt, "cust1", null, "20") asks for page_size 20 with no other filter. Named
        /// arguments such as pageSize: "20" avoid the placeholder.
        /// </summary>
        public ApiResponse<FundingAccountsResponse> RetrieveFundingAccounts(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_CUSTOMER, string xOPAYHeaders = null, string pageSize = null, string accountNumber = null, List<string> status = null, string abaRoutingNumber = null, List<string> accountType = null, string accountSubtype = null)
            => RetrieveFundingAccountsWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_CUSTOMER, xOPAYHeaders, pageSize, accountNumber, status, abaRoutingNumber, accountType, accountSubtype);
        /// <summary>
        /// Forwards all fifteen arguments in the same order to PrepareRetrieveFundingAccounts and
        /// sends the result synchronously.
        /// </summary>
        public ApiResponse<FundingAccountsResponse> RetrieveFundingAccountsWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_CUSTOMER, string xOPAYHeaders = null, string pageSize = null, string accountNumber = null, List<string> status = null, string abaRoutingNumber = null, List<string> accountType = null, string accountSubtype = null)
            => PrepareRetrieveFundingAccounts(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_CUSTOMER, xOPAYHeaders, pageSize, accountNumber, status, abaRoutingNumber, accountType, accountSubtype).Send<FundingAccountsResponse>();
        /// <summary>
        /// Returns only the FundingAccountsResponse from Data; the defaults let callers pass just
        /// the customer and header values.
        /// </summary>
        public async Task<FundingAccountsResponse> RetrieveFundingAccountsAsync(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_CUSTOMER, string xOPAYHeaders = null, string pageSize = null, string accountNumber = null, List<string> status = null, string abaRoutingNumber = null, List<string> accountType = null, string accountSubtype = null)
            => (await RetrieveFundingAccountsAsyncWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_CUSTOMER, xOPAYHeaders, pageSize, accountNumber, status, abaRoutingNumber, accountType, accountSubtype)).Data;
        /// <summary>
        /// Builds the same filtered GET as the synchronous forms and sends it through SendAsync.
        /// </summary>
        public async Task<ApiResponse<FundingAccountsResponse>> RetrieveFundingAccountsAsyncWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_CUSTOMER, string xOPAYHeaders = null, string pageSize = null, string accountNumber = null, List<string> status = null, string abaRoutingNumber = null, List<string> accountType = null, string accountSubtype = null)
            => await PrepareRetrieveFundingAccounts(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_CUSTOMER, xOPAYHeaders, pageSize, accountNumber, status, abaRoutingNumber, accountType, accountSubtype).SendAsync<FundingAccountsResponse>();

        // RetrieveFundingAccountsPage: GET /customers/{ID_CUSTOMER}/funding_accounts/pages ? query_id, page_size, from_index, to_index -> FundingAccountsResponse
        private ApiRequest PrepareRetrieveFundingAccountsPage(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_CUSTOMER, string queryId, string xOPAYHeaders, string pageSize, string fromIndex, string toIndex)
        {
            // queryId is the only argument in this class passed to Require, and it is passed
            // before Query adds it as query_id. The name given to Require is the C# parameter
            // name, while the query key is the snake_case one. The literal /pages segment follows
            // the customer id in the route.
            return Start("RetrieveFundingAccountsPage", Method.GET, "/customers/{ID_CUSTOMER}/funding_accounts/pages", channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, xOPAYHeaders)
                .Path("ID_CUSTOMER", ID_CUSTOMER)
                .Require("queryId", queryId)
                .Query("query_id", queryId)
                .Query("page_size", pageSize)
                .Query("from_index", fromIndex)
                .Query("to_index", toIndex);
        }
        /// <summary>
        /// queryId is the one argument after ID_CUSTOMER without a default, and it sits before
        /// xOPAYHeaders. pageSize, fromIndex and toIndex are plain strings with no numeric or range
        /// check in this class. A fromIndex of "0" and a toIndex of "19" are handed to Query
        /// exactly as given.
        /// </summary>
        public ApiResponse<FundingAccountsResponse> RetrieveFundingAccountsPage(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_CUSTOMER, string queryId, string xOPAYHeaders = null, string pageSize = null, string fromIndex = null, string toIndex = null)
            => RetrieveFundingAccountsPageWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_CUSTOMER, queryId, xOPAYHeaders, pageSize, fromIndex, toIndex);
        /// <summary>
        /// Forwards every argument in order to PrepareRetrieveFundingAccountsPage and sends the
        /// request synchronously.
        /// </summary>
        public ApiResponse<FundingAccountsResponse> RetrieveFundingAccountsPageWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_CUSTOMER, string queryId, string xOPAYHeaders = null, string pageSize = null, string fromIndex = null, string toIndex = null)
            => PrepareRetrieveFundingAccountsPage(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_CUSTOMER, queryId, xOPAYHeaders, pageSize, fromIndex, toIndex).Send<FundingAccountsResponse>();
        /// <summary>
        /// Keeps only the FundingAccountsResponse from Data of the awaited full response.
        /// </summary>
        public async Task<FundingAccountsResponse> RetrieveFundingAccountsPageAsync(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_CUSTOMER, string queryId, string xOPAYHeaders = null, string pageSize = null, string fromIndex = null, string toIndex = null)
            => (await RetrieveFundingAccountsPageAsyncWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_CUSTOMER, queryId, xOPAYHeaders, pageSize, fromIndex, toIndex)).Data;
        /// <summary>
        /// Prepares the page request, including the queryId Require call, before SendAsync is
        /// awaited.
        /// </summary>
        public async Task<ApiResponse<FundingAccountsResponse>> RetrieveFundingAccountsPageAsyncWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_CUSTOMER, string queryId, string xOPAYHeaders = null, string pageSize = null, string fromIndex = null, string toIndex = null)
            => await PrepareRetrieveFundingAccountsPage(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_CUSTOMER, queryId, xOPAYHeaders, pageSize, fromIndex, toIndex).SendAsync<FundingAccountsResponse>();
    }
}
