using System;
using System.Collections.Generic;
using RestSharp;
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Models;

namespace Landefen.PaymentsApi.Client.Api
{
    /// <summary>
    /// Refunds of a customer's payments, and the refund search.
    /// No interface exists; the signatures are the ones the handlers call.
    /// Only the synchronous form the handlers call: each operation checks its arguments, builds its
    /// request (ApiRequest) and sends it. Routes as in the service contract.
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
        public ApiResponse<RefundResponse> CreateRefund(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_PAYMENT, string ID_CUSTOMER, CreateRefundRequest createRefundRequest, string xOPAYHeaders = null)
        {
            return Start("CreateRefund", Method.POST, "/customers/{ID_CUSTOMER}/payments/{ID_PAYMENT}/refunds", channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, xOPAYHeaders)
                .Path("ID_PAYMENT", ID_PAYMENT)
                .Path("ID_CUSTOMER", ID_CUSTOMER)
                .Body("createRefundRequest", createRefundRequest)
                .Send<RefundResponse>();
        }

        // GetRefund: GET /customers/{ID_CUSTOMER}/refunds/{ID_REFUND} -> RefundResponse (takes requestorType before requestor)
        public ApiResponse<RefundResponse> GetRefund(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestorType, string requestor, string ID_REFUND, string ID_CUSTOMER, string xOPAYHeaders = null)
        {
            return Start("GetRefund", Method.GET, "/customers/{ID_CUSTOMER}/refunds/{ID_REFUND}", channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, xOPAYHeaders, true)
                .Path("ID_REFUND", ID_REFUND)
                .Path("ID_CUSTOMER", ID_CUSTOMER)
                .Send<RefundResponse>();
        }

        // RetrieveRefunds: GET /refunds ? id_customer, confirmation_number, status*, from_date, to_date, page_size, query_id, from_index, to_index -> RefundsResponse
        public ApiResponse<RefundsResponse> RetrieveRefunds(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string xOPAYHeaders = null, string idCustomer = null, string confirmationNumber = null, List<string> status = null, string fromDate = null, string toDate = null, string pageSize = null, string queryId = null, string fromIndex = null, string toIndex = null)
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
                .Query("to_index", toIndex)
                .Send<RefundsResponse>();
        }
    }
}
