using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using RestSharp;
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Models;

namespace Landefen.PaymentsApi.Client.Api
{
    /// <summary>
    /// Payments: one customer's payments, the payment search and the one-off simple payment.
    /// No interface exists; the signatures are the ones the handlers call.
    /// Each operation has one private Prepare method that checks the arguments and builds the
    /// request (ApiRequest); the synchronous and asynchronous forms all send that request, so they
    /// apply the same checks. Routes as in the service contract.
    /// </summary>
    public class PaymentApi : ApiBase
    {
        public PaymentApi(String basePath) : base(basePath)
        {
        }

        public PaymentApi(Configuration configuration = null) : base(configuration)
        {
        }

        // CreatePayment: POST /customers/{ID_CUSTOMER}/payments; CreatePaymentRequest -> PaymentResponse
        private ApiRequest PrepareCreatePayment(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_CUSTOMER, CreatePaymentRequest createPaymentRequest, string xOPAYHeaders)
        {
            return Start("CreatePayment", Method.POST, "/customers/{ID_CUSTOMER}/payments", channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, xOPAYHeaders)
                .Path("ID_CUSTOMER", ID_CUSTOMER)
                .Body("createPaymentRequest", createPaymentRequest);
        }
        public ApiResponse<PaymentResponse> CreatePayment(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_CUSTOMER, CreatePaymentRequest createPaymentRequest, string xOPAYHeaders = null)
            => CreatePaymentWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_CUSTOMER, createPaymentRequest, xOPAYHeaders);
        public ApiResponse<PaymentResponse> CreatePaymentWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_CUSTOMER, CreatePaymentRequest createPaymentRequest, string xOPAYHeaders = null)
            => PrepareCreatePayment(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_CUSTOMER, createPaymentRequest, xOPAYHeaders).Send<PaymentResponse>();
        public async Task<PaymentResponse> CreatePaymentAsync(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_CUSTOMER, CreatePaymentRequest createPaymentRequest, string xOPAYHeaders = null)
            => (await CreatePaymentAsyncWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_CUSTOMER, createPaymentRequest, xOPAYHeaders)).Data;
        public async Task<ApiResponse<PaymentResponse>> CreatePaymentAsyncWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_CUSTOMER, CreatePaymentRequest createPaymentRequest, string xOPAYHeaders = null)
            => await PrepareCreatePayment(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_CUSTOMER, createPaymentRequest, xOPAYHeaders).SendAsync<PaymentResponse>();

        // GetPayment: GET /customers/{ID_CUSTOMER}/payments/{ID_PAYMENT} -> PaymentResponse
        private ApiRequest PrepareGetPayment(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_PAYMENT, string ID_CUSTOMER, string xOPAYHeaders)
        {
            return Start("GetPayment", Method.GET, "/customers/{ID_CUSTOMER}/payments/{ID_PAYMENT}", channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, xOPAYHeaders)
                .Path("ID_PAYMENT", ID_PAYMENT)
                .Path("ID_CUSTOMER", ID_CUSTOMER);
        }
        public ApiResponse<PaymentResponse> GetPayment(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_PAYMENT, string ID_CUSTOMER, string xOPAYHeaders = null)
            => GetPaymentWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_PAYMENT, ID_CUSTOMER, xOPAYHeaders);
        public ApiResponse<PaymentResponse> GetPaymentWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_PAYMENT, string ID_CUSTOMER, string xOPAYHeaders = null)
            => PrepareGetPayment(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_PAYMENT, ID_CUSTOMER, xOPAYHeaders).Send<PaymentResponse>();
        public async Task<PaymentResponse> GetPaymentAsync(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_PAYMENT, string ID_CUSTOMER, string xOPAYHeaders = null)
            => (await GetPaymentAsyncWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_PAYMENT, ID_CUSTOMER, xOPAYHeaders)).Data;
        public async Task<ApiResponse<PaymentResponse>> GetPaymentAsyncWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_PAYMENT, string ID_CUSTOMER, string xOPAYHeaders = null)
            => await PrepareGetPayment(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_PAYMENT, ID_CUSTOMER, xOPAYHeaders).SendAsync<PaymentResponse>();

        // UpdatePayment: PATCH /customers/{ID_CUSTOMER}/payments/{ID_PAYMENT}; UpdatePaymentRequest -> PaymentResponse
        private ApiRequest PrepareUpdatePayment(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_PAYMENT, string ID_CUSTOMER, UpdatePaymentRequest updatePaymentRequest, string xOPAYHeaders)
        {
            return Start("UpdatePayment", Method.PATCH, "/customers/{ID_CUSTOMER}/payments/{ID_PAYMENT}", channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, xOPAYHeaders)
                .Path("ID_PAYMENT", ID_PAYMENT)
                .Path("ID_CUSTOMER", ID_CUSTOMER)
                .Body("updatePaymentRequest", updatePaymentRequest);
        }
        public ApiResponse<PaymentResponse> UpdatePayment(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_PAYMENT, string ID_CUSTOMER, UpdatePaymentRequest updatePaymentRequest, string xOPAYHeaders = null)
            => UpdatePaymentWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_PAYMENT, ID_CUSTOMER, updatePaymentRequest, xOPAYHeaders);
        public ApiResponse<PaymentResponse> UpdatePaymentWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_PAYMENT, string ID_CUSTOMER, UpdatePaymentRequest updatePaymentRequest, string xOPAYHeaders = null)
            => PrepareUpdatePayment(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_PAYMENT, ID_CUSTOMER, updatePaymentRequest, xOPAYHeaders).Send<PaymentResponse>();
        public async Task<PaymentResponse> UpdatePaymentAsync(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_PAYMENT, string ID_CUSTOMER, UpdatePaymentRequest updatePaymentRequest, string xOPAYHeaders = null)
            => (await UpdatePaymentAsyncWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_PAYMENT, ID_CUSTOMER, updatePaymentRequest, xOPAYHeaders)).Data;
        public async Task<ApiResponse<PaymentResponse>> UpdatePaymentAsyncWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_PAYMENT, string ID_CUSTOMER, UpdatePaymentRequest updatePaymentRequest, string xOPAYHeaders = null)
            => await PrepareUpdatePayment(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_PAYMENT, ID_CUSTOMER, updatePaymentRequest, xOPAYHeaders).SendAsync<PaymentResponse>();

        // DeletePayment: DELETE /customers/{ID_CUSTOMER}/payments/{ID_PAYMENT}; DeletePaymentRequest -> DeleteResponse
        private ApiRequest PrepareDeletePayment(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_PAYMENT, string ID_CUSTOMER, DeletePaymentRequest deletePaymentRequest, string xOPAYHeaders)
        {
            return Start("DeletePayment", Method.DELETE, "/customers/{ID_CUSTOMER}/payments/{ID_PAYMENT}", channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, xOPAYHeaders)
                .Path("ID_PAYMENT", ID_PAYMENT)
                .Path("ID_CUSTOMER", ID_CUSTOMER)
                .Body("deletePaymentRequest", deletePaymentRequest);
        }
        public ApiResponse<DeleteResponse> DeletePayment(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_PAYMENT, string ID_CUSTOMER, DeletePaymentRequest deletePaymentRequest, string xOPAYHeaders = null)
            => DeletePaymentWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_PAYMENT, ID_CUSTOMER, deletePaymentRequest, xOPAYHeaders);
        public ApiResponse<DeleteResponse> DeletePaymentWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_PAYMENT, string ID_CUSTOMER, DeletePaymentRequest deletePaymentRequest, string xOPAYHeaders = null)
            => PrepareDeletePayment(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_PAYMENT, ID_CUSTOMER, deletePaymentRequest, xOPAYHeaders).Send<DeleteResponse>();
        public async Task<DeleteResponse> DeletePaymentAsync(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_PAYMENT, string ID_CUSTOMER, DeletePaymentRequest deletePaymentRequest, string xOPAYHeaders = null)
            => (await DeletePaymentAsyncWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_PAYMENT, ID_CUSTOMER, deletePaymentRequest, xOPAYHeaders)).Data;
        public async Task<ApiResponse<DeleteResponse>> DeletePaymentAsyncWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_PAYMENT, string ID_CUSTOMER, DeletePaymentRequest deletePaymentRequest, string xOPAYHeaders = null)
            => await PrepareDeletePayment(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_PAYMENT, ID_CUSTOMER, deletePaymentRequest, xOPAYHeaders).SendAsync<DeleteResponse>();

        // RetrievePayments: GET /payments ? type*, id_customer, id_funding_account, id_customer_account, confirmation_number, status*, payment_schedule_type*, from_date, to_date, page_size, query_id, from_index, to_index -> PaymentsResponse
        private ApiRequest PrepareRetrievePayments(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string xOPAYHeaders, List<string> type, string idCustomer, string idFundingAccount, string idCustomerAccount, string confirmationNumber, List<string> status, List<string> paymentScheduleType, string fromDate, string toDate, string pageSize, string queryId, string fromIndex, string toIndex)
        {
            return Start("RetrievePayments", Method.GET, "/payments", channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, xOPAYHeaders)
                .Query("type", type)
                .Query("id_customer", idCustomer)
                .Query("id_funding_account", idFundingAccount)
                .Query("id_customer_account", idCustomerAccount)
                .Query("confirmation_number", confirmationNumber)
                .Query("status", status)
                .Query("payment_schedule_type", paymentScheduleType)
                .Query("from_date", fromDate)
                .Query("to_date", toDate)
                .Query("page_size", pageSize)
                .Query("query_id", queryId)
                .Query("from_index", fromIndex)
                .Query("to_index", toIndex);
        }
        public ApiResponse<PaymentsResponse> RetrievePayments(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string xOPAYHeaders = null, List<string> type = null, string idCustomer = null, string idFundingAccount = null, string idCustomerAccount = null, string confirmationNumber = null, List<string> status = null, List<string> paymentScheduleType = null, string fromDate = null, string toDate = null, string pageSize = null, string queryId = null, string fromIndex = null, string toIndex = null)
            => RetrievePaymentsWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, xOPAYHeaders, type, idCustomer, idFundingAccount, idCustomerAccount, confirmationNumber, status, paymentScheduleType, fromDate, toDate, pageSize, queryId, fromIndex, toIndex);
        public ApiResponse<PaymentsResponse> RetrievePaymentsWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string xOPAYHeaders = null, List<string> type = null, string idCustomer = null, string idFundingAccount = null, string idCustomerAccount = null, string confirmationNumber = null, List<string> status = null, List<string> paymentScheduleType = null, string fromDate = null, string toDate = null, string pageSize = null, string queryId = null, string fromIndex = null, string toIndex = null)
            => PrepareRetrievePayments(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, xOPAYHeaders, type, idCustomer, idFundingAccount, idCustomerAccount, confirmationNumber, status, paymentScheduleType, fromDate, toDate, pageSize, queryId, fromIndex, toIndex).Send<PaymentsResponse>();
        public async Task<PaymentsResponse> RetrievePaymentsAsync(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string xOPAYHeaders = null, List<string> type = null, string idCustomer = null, string idFundingAccount = null, string idCustomerAccount = null, string confirmationNumber = null, List<string> status = null, List<string> paymentScheduleType = null, string fromDate = null, string toDate = null, string pageSize = null, string queryId = null, string fromIndex = null, string toIndex = null)
            => (await RetrievePaymentsAsyncWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, xOPAYHeaders, type, idCustomer, idFundingAccount, idCustomerAccount, confirmationNumber, status, paymentScheduleType, fromDate, toDate, pageSize, queryId, fromIndex, toIndex)).Data;
        public async Task<ApiResponse<PaymentsResponse>> RetrievePaymentsAsyncWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string xOPAYHeaders = null, List<string> type = null, string idCustomer = null, string idFundingAccount = null, string idCustomerAccount = null, string confirmationNumber = null, List<string> status = null, List<string> paymentScheduleType = null, string fromDate = null, string toDate = null, string pageSize = null, string queryId = null, string fromIndex = null, string toIndex = null)
            => await PrepareRetrievePayments(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, xOPAYHeaders, type, idCustomer, idFundingAccount, idCustomerAccount, confirmationNumber, status, paymentScheduleType, fromDate, toDate, pageSize, queryId, fromIndex, toIndex).SendAsync<PaymentsResponse>();

        // SimplePayment: POST /payments ? save_funding_account; SimplePaymentRequest -> SimplePaymentResponse
        private ApiRequest PrepareSimplePayment(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, SimplePaymentRequest simplePaymentRequest, string xOPAYHeaders, string saveFundingAccount)
        {
            return Start("SimplePayment", Method.POST, "/payments", channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, xOPAYHeaders)
                .Body("simplePaymentRequest", simplePaymentRequest)
                .Query("save_funding_account", saveFundingAccount);
        }
        public ApiResponse<SimplePaymentResponse> SimplePayment(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, SimplePaymentRequest simplePaymentRequest, string xOPAYHeaders = null, string saveFundingAccount = null)
            => SimplePaymentWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, simplePaymentRequest, xOPAYHeaders, saveFundingAccount);
        public ApiResponse<SimplePaymentResponse> SimplePaymentWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, SimplePaymentRequest simplePaymentRequest, string xOPAYHeaders = null, string saveFundingAccount = null)
            => PrepareSimplePayment(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, simplePaymentRequest, xOPAYHeaders, saveFundingAccount).Send<SimplePaymentResponse>();
        public async Task<SimplePaymentResponse> SimplePaymentAsync(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, SimplePaymentRequest simplePaymentRequest, string xOPAYHeaders = null, string saveFundingAccount = null)
            => (await SimplePaymentAsyncWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, simplePaymentRequest, xOPAYHeaders, saveFundingAccount)).Data;
        public async Task<ApiResponse<SimplePaymentResponse>> SimplePaymentAsyncWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, SimplePaymentRequest simplePaymentRequest, string xOPAYHeaders = null, string saveFundingAccount = null)
            => await PrepareSimplePayment(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, simplePaymentRequest, xOPAYHeaders, saveFundingAccount).SendAsync<SimplePaymentResponse>();
    }
}
