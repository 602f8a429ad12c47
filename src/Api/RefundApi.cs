using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using RestSharp;
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Models;

namespace Landefen.PaymentsApi.Client.Api
{
    /// <summary>
    /// Refunds of a customer's payments, and the refund search.
    /// No interface exists; the signatures are the ones the handlers call.
    /// Each operation has one private Prepare method that checks the arguments and builds the
    /// request (ApiRequest); the synchronous and asynchronous forms all send that request, so they
    /// apply the same checks. Routes as in the service contract.
    /// </summary>
    public class RefundApi : ApiBase
    {
        public RefundApi(String basePath) : base(basePath)
        {
        }

        public RefundApi(Configuration configuration = null) : base(configuration)
        {
        }

        // CreateRefund: POST /customers/{ID_CUSTOMER}/payments/{ID_PAYMENT}/refunds; CreateRefundRequest -> RefundResponse
        private ApiRequest PrepareCreateRefund(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_PAYMENT, string ID_CUSTOMER, CreateRefundRequest createRefundRequest, string xOPAYHeaders)
        {
            return Start("CreateRefund", Method.POST, "/customers/{ID_CUSTOMER}/payments/{ID_PAYMENT}/refunds", channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, xOPAYHeaders)
                .Path("ID_PAYMENT", ID_PAYMENT)
                .Path("ID_CUSTOMER", ID_CUSTOMER)
                .Body("createRefundRequest", createRefundRequest);
        }
        public ApiResponse<RefundResponse> CreateRefund(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_PAYMENT, string ID_CUSTOMER, CreateRefundRequest createRefundRequest, string xOPAYHeaders = null)
            => CreateRefundWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_PAYMENT, ID_CUSTOMER, createRefundRequest, xOPAYHeaders);
        public ApiResponse<RefundResponse> CreateRefundWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_PAYMENT, string ID_CUSTOMER, CreateRefundRequest createRefundRequest, string xOPAYHeaders = null)
            => PrepareCreateRefund(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_PAYMENT, ID_CUSTOMER, createRefundRequest, xOPAYHeaders).Send<RefundResponse>();
        public async Task<RefundResponse> CreateRefundAsync(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_PAYMENT, string ID_CUSTOMER, CreateRefundRequest createRefundRequest, string xOPAYHeaders = null)
            => (await CreateRefundAsyncWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_PAYMENT, ID_CUSTOMER, createRefundRequest, xOPAYHeaders)).Data;
        public async Task<ApiResponse<RefundResponse>> CreateRefundAsyncWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_PAYMENT, string ID_CUSTOMER, CreateRefundRequest createRefundRequest, string xOPAYHeaders = null)
            => await PrepareCreateRefund(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_PAYMENT, ID_CUSTOMER, createRefundRequest, xOPAYHeaders).SendAsync<RefundResponse>();

        // GetRefund: GET /customers/{ID_CUSTOMER}/refunds/{ID_REFUND} -> RefundResponse (takes requestorType before requestor)
        private ApiRequest PrepareGetRefund(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestorType, string requestor, string ID_REFUND, string ID_CUSTOMER, string xOPAYHeaders)
        {
            return Start("GetRefund", Method.GET, "/customers/{ID_CUSTOMER}/refunds/{ID_REFUND}", channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, xOPAYHeaders, true)
                .Path("ID_REFUND", ID_REFUND)
                .Path("ID_CUSTOMER", ID_CUSTOMER);
        }
        public ApiResponse<RefundResponse> GetRefund(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestorType, string requestor, string ID_REFUND, string ID_CUSTOMER, string xOPAYHeaders = null)
            => GetRefundWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestorType, requestor, ID_REFUND, ID_CUSTOMER, xOPAYHeaders);
        public ApiResponse<RefundResponse> GetRefundWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestorType, string requestor, string ID_REFUND, string ID_CUSTOMER, string xOPAYHeaders = null)
            => PrepareGetRefund(channel, clientKey, product, timestamp, idempotentRequestKey, requestorType, requestor, ID_REFUND, ID_CUSTOMER, xOPAYHeaders).Send<RefundResponse>();
        public async Task<RefundResponse> GetRefundAsync(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestorType, string requestor, string ID_REFUND, string ID_CUSTOMER, string xOPAYHeaders = null)
            => (await GetRefundAsyncWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestorType, requestor, ID_REFUND, ID_CUSTOMER, xOPAYHeaders)).Data;
        public async Task<ApiResponse<RefundResponse>> GetRefundAsyncWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestorType, string requestor, string ID_REFUND, string ID_CUSTOMER, string xOPAYHeaders = null)
            => await PrepareGetRefund(channel, clientKey, product, timestamp, idempotentRequestKey, requestorType, requestor, ID_REFUND, ID_CUSTOMER, xOPAYHeaders).SendAsync<RefundResponse>();

        // RetrieveRefunds: GET /refunds ? id_customer, confirmation_number, status*, from_date, to_date, page_size, query_id, from_index, to_index -> RefundsResponse
        private ApiRequest PrepareRetrieveRefunds(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string xOPAYHeaders, string idCustomer, string confirmationNumber, List<string> status, string fromDate, string toDate, string pageSize, string queryId, string fromIndex, string toIndex)
        {
            return Start("RetrieveRefunds", Method.GET, "/refunds", channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, xOPAYHeaders)
                .Query("id_customer", idCustomer)
                .Query("confirmation_number", confirmationNumber)
                .Query("status", status)
                .Query("from_date", fromDate)
                .Query("to_date", toDate)
                .Query("page_size", pageSize)
                .Query("query_id", queryId)
                .Query("from_index", fromIndex)
                .Query("to_index", toIndex);
        }
        public ApiResponse<RefundsResponse> RetrieveRefunds(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string xOPAYHeaders = null, string idCustomer = null, string confirmationNumber = null, List<string> status = null, string fromDate = null, string toDate = null, string pageSize = null, string queryId = null, string fromIndex = null, string toIndex = null)
            => RetrieveRefundsWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, xOPAYHeaders, idCustomer, confirmationNumber, status, fromDate, toDate, pageSize, queryId, fromIndex, toIndex);
        public ApiResponse<RefundsResponse> RetrieveRefundsWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string xOPAYHeaders = null, string idCustomer = null, string confirmationNumber = null, List<string> status = null, string fromDate = null, string toDate = null, string pageSize = null, string queryId = null, string fromIndex = null, string toIndex = null)
            => PrepareRetrieveRefunds(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, xOPAYHeaders, idCustomer, confirmationNumber, status, fromDate, toDate, pageSize, queryId, fromIndex, toIndex).Send<RefundsResponse>();
        public async Task<RefundsResponse> RetrieveRefundsAsync(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string xOPAYHeaders = null, string idCustomer = null, string confirmationNumber = null, List<string> status = null, string fromDate = null, string toDate = null, string pageSize = null, string queryId = null, string fromIndex = null, string toIndex = null)
            => (await RetrieveRefundsAsyncWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, xOPAYHeaders, idCustomer, confirmationNumber, status, fromDate, toDate, pageSize, queryId, fromIndex, toIndex)).Data;
        public async Task<ApiResponse<RefundsResponse>> RetrieveRefundsAsyncWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string xOPAYHeaders = null, string idCustomer = null, string confirmationNumber = null, List<string> status = null, string fromDate = null, string toDate = null, string pageSize = null, string queryId = null, string fromIndex = null, string toIndex = null)
            => await PrepareRetrieveRefunds(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, xOPAYHeaders, idCustomer, confirmationNumber, status, fromDate, toDate, pageSize, queryId, fromIndex, toIndex).SendAsync<RefundsResponse>();
    }
}
