using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using RestSharp;
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Models;

namespace Landefen.PaymentsApi.Client.Api
{
    /// <summary>
    /// Payment setups (scheduled or recurring payments) of a customer, and their search.
    /// No interface exists; the signatures are the ones the handlers call.
    /// Each operation has one private Prepare method that checks the arguments and builds the
    /// request (ApiRequest); the synchronous and asynchronous forms all send that request, so they
    /// apply the same checks. Routes as in the service contract.
    /// </summary>
    public class PaymentSetupApi : ApiBase
    {
        public PaymentSetupApi(String basePath) : base(basePath)
        {
        }

        public PaymentSetupApi(Configuration configuration = null) : base(configuration)
        {
        }

        // CreatePaymentSetup: POST /customers/{ID_CUSTOMER}/payment_setups; CreatePaymentSetupRequest -> PaymentSetupResponse
        private ApiRequest PrepareCreatePaymentSetup(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_CUSTOMER, CreatePaymentSetupRequest createPaymentSetupRequest, string xOPAYHeaders)
        {
            return Start("CreatePaymentSetup", Method.POST, "/customers/{ID_CUSTOMER}/payment_setups", channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, xOPAYHeaders)
                .Path("ID_CUSTOMER", ID_CUSTOMER)
                .Body("createPaymentSetupRequest", createPaymentSetupRequest);
        }
        public ApiResponse<PaymentSetupResponse> CreatePaymentSetup(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_CUSTOMER, CreatePaymentSetupRequest createPaymentSetupRequest, string xOPAYHeaders = null)
            => CreatePaymentSetupWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_CUSTOMER, createPaymentSetupRequest, xOPAYHeaders);
        public ApiResponse<PaymentSetupResponse> CreatePaymentSetupWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_CUSTOMER, CreatePaymentSetupRequest createPaymentSetupRequest, string xOPAYHeaders = null)
            => PrepareCreatePaymentSetup(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_CUSTOMER, createPaymentSetupRequest, xOPAYHeaders).Send<PaymentSetupResponse>();
        public async Task<PaymentSetupResponse> CreatePaymentSetupAsync(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_CUSTOMER, CreatePaymentSetupRequest createPaymentSetupRequest, string xOPAYHeaders = null)
            => (await CreatePaymentSetupAsyncWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_CUSTOMER, createPaymentSetupRequest, xOPAYHeaders)).Data;
        public async Task<ApiResponse<PaymentSetupResponse>> CreatePaymentSetupAsyncWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_CUSTOMER, CreatePaymentSetupRequest createPaymentSetupRequest, string xOPAYHeaders = null)
            => await PrepareCreatePaymentSetup(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_CUSTOMER, createPaymentSetupRequest, xOPAYHeaders).SendAsync<PaymentSetupResponse>();

        // GetPaymentSetup: GET /customers/{ID_CUSTOMER}/payment_setups/{ID_PAYMENT_SETUP} -> PaymentSetupResponse
        private ApiRequest PrepareGetPaymentSetup(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_PAYMENT_SETUP, string ID_CUSTOMER, string xOPAYHeaders)
        {
            return Start("GetPaymentSetup", Method.GET, "/customers/{ID_CUSTOMER}/payment_setups/{ID_PAYMENT_SETUP}", channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, xOPAYHeaders)
                .Path("ID_PAYMENT_SETUP", ID_PAYMENT_SETUP)
                .Path("ID_CUSTOMER", ID_CUSTOMER);
        }
        public ApiResponse<PaymentSetupResponse> GetPaymentSetup(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_PAYMENT_SETUP, string ID_CUSTOMER, string xOPAYHeaders = null)
            => GetPaymentSetupWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_PAYMENT_SETUP, ID_CUSTOMER, xOPAYHeaders);
        public ApiResponse<PaymentSetupResponse> GetPaymentSetupWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_PAYMENT_SETUP, string ID_CUSTOMER, string xOPAYHeaders = null)
            => PrepareGetPaymentSetup(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_PAYMENT_SETUP, ID_CUSTOMER, xOPAYHeaders).Send<PaymentSetupResponse>();
        public async Task<PaymentSetupResponse> GetPaymentSetupAsync(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_PAYMENT_SETUP, string ID_CUSTOMER, string xOPAYHeaders = null)
            => (await GetPaymentSetupAsyncWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_PAYMENT_SETUP, ID_CUSTOMER, xOPAYHeaders)).Data;
        public async Task<ApiResponse<PaymentSetupResponse>> GetPaymentSetupAsyncWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_PAYMENT_SETUP, string ID_CUSTOMER, string xOPAYHeaders = null)
            => await PrepareGetPaymentSetup(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_PAYMENT_SETUP, ID_CUSTOMER, xOPAYHeaders).SendAsync<PaymentSetupResponse>();

        // UpdatePaymentSetup: PATCH /customers/{ID_CUSTOMER}/payment_setups/{ID_PAYMENT_SETUP}; UpdatePaymentSetupRequest -> PaymentSetupResponse
        private ApiRequest PrepareUpdatePaymentSetup(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_PAYMENT_SETUP, string ID_CUSTOMER, UpdatePaymentSetupRequest updatePaymentSetupRequest, string xOPAYHeaders)
        {
            return Start("UpdatePaymentSetup", Method.PATCH, "/customers/{ID_CUSTOMER}/payment_setups/{ID_PAYMENT_SETUP}", channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, xOPAYHeaders)
                .Path("ID_PAYMENT_SETUP", ID_PAYMENT_SETUP)
                .Path("ID_CUSTOMER", ID_CUSTOMER)
                .Body("updatePaymentSetupRequest", updatePaymentSetupRequest);
        }
        public ApiResponse<PaymentSetupResponse> UpdatePaymentSetup(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_PAYMENT_SETUP, string ID_CUSTOMER, UpdatePaymentSetupRequest updatePaymentSetupRequest, string xOPAYHeaders = null)
            => UpdatePaymentSetupWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_PAYMENT_SETUP, ID_CUSTOMER, updatePaymentSetupRequest, xOPAYHeaders);
        public ApiResponse<PaymentSetupResponse> UpdatePaymentSetupWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_PAYMENT_SETUP, string ID_CUSTOMER, UpdatePaymentSetupRequest updatePaymentSetupRequest, string xOPAYHeaders = null)
            => PrepareUpdatePaymentSetup(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_PAYMENT_SETUP, ID_CUSTOMER, updatePaymentSetupRequest, xOPAYHeaders).Send<PaymentSetupResponse>();
        public async Task<PaymentSetupResponse> UpdatePaymentSetupAsync(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_PAYMENT_SETUP, string ID_CUSTOMER, UpdatePaymentSetupRequest updatePaymentSetupRequest, string xOPAYHeaders = null)
            => (await UpdatePaymentSetupAsyncWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_PAYMENT_SETUP, ID_CUSTOMER, updatePaymentSetupRequest, xOPAYHeaders)).Data;
        public async Task<ApiResponse<PaymentSetupResponse>> UpdatePaymentSetupAsyncWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_PAYMENT_SETUP, string ID_CUSTOMER, UpdatePaymentSetupRequest updatePaymentSetupRequest, string xOPAYHeaders = null)
            => await PrepareUpdatePaymentSetup(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_PAYMENT_SETUP, ID_CUSTOMER, updatePaymentSetupRequest, xOPAYHeaders).SendAsync<PaymentSetupResponse>();

        // DeletePaymentSetup: DELETE /customers/{ID_CUSTOMER}/payment_setups/{ID_PAYMENT_SETUP}; DeletePaymentSetupRequest -> DeleteResponse
        private ApiRequest PrepareDeletePaymentSetup(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_PAYMENT_SETUP, string ID_CUSTOMER, DeletePaymentSetupRequest deletePaymentSetupRequest, string xOPAYHeaders)
        {
            return Start("DeletePaymentSetup", Method.DELETE, "/customers/{ID_CUSTOMER}/payment_setups/{ID_PAYMENT_SETUP}", channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, xOPAYHeaders)
                .Path("ID_PAYMENT_SETUP", ID_PAYMENT_SETUP)
                .Path("ID_CUSTOMER", ID_CUSTOMER)
                .Body("deletePaymentSetupRequest", deletePaymentSetupRequest);
        }
        public ApiResponse<DeleteResponse> DeletePaymentSetup(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_PAYMENT_SETUP, string ID_CUSTOMER, DeletePaymentSetupRequest deletePaymentSetupRequest, string xOPAYHeaders = null)
            => DeletePaymentSetupWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_PAYMENT_SETUP, ID_CUSTOMER, deletePaymentSetupRequest, xOPAYHeaders);
        public ApiResponse<DeleteResponse> DeletePaymentSetupWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_PAYMENT_SETUP, string ID_CUSTOMER, DeletePaymentSetupRequest deletePaymentSetupRequest, string xOPAYHeaders = null)
            => PrepareDeletePaymentSetup(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_PAYMENT_SETUP, ID_CUSTOMER, deletePaymentSetupRequest, xOPAYHeaders).Send<DeleteResponse>();
        public async Task<DeleteResponse> DeletePaymentSetupAsync(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_PAYMENT_SETUP, string ID_CUSTOMER, DeletePaymentSetupRequest deletePaymentSetupRequest, string xOPAYHeaders = null)
            => (await DeletePaymentSetupAsyncWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_PAYMENT_SETUP, ID_CUSTOMER, deletePaymentSetupRequest, xOPAYHeaders)).Data;
        public async Task<ApiResponse<DeleteResponse>> DeletePaymentSetupAsyncWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_PAYMENT_SETUP, string ID_CUSTOMER, DeletePaymentSetupRequest deletePaymentSetupRequest, string xOPAYHeaders = null)
            => await PrepareDeletePaymentSetup(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, ID_PAYMENT_SETUP, ID_CUSTOMER, deletePaymentSetupRequest, xOPAYHeaders).SendAsync<DeleteResponse>();

        // RetrievePaymentSetups: GET /payment_setups ? id_customer, id_funding_account, id_customer_account, confirmation_number, status*, payment_setup_schedule_type*, from_date, to_date, page_size, query_id, from_index, to_index -> PaymentSetupsResponse
        private ApiRequest PrepareRetrievePaymentSetups(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string xOPAYHeaders, string idCustomer, string idFundingAccount, string idCustomerAccount, string confirmationNumber, List<string> status, List<string> paymentSetupScheduleType, string fromDate, string toDate, string pageSize, string queryId, string fromIndex, string toIndex)
        {
            return Start("RetrievePaymentSetups", Method.GET, "/payment_setups", channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, xOPAYHeaders)
                .Query("id_customer", idCustomer)
                .Query("id_funding_account", idFundingAccount)
                .Query("id_customer_account", idCustomerAccount)
                .Query("confirmation_number", confirmationNumber)
                .Query("status", status)
                .Query("payment_setup_schedule_type", paymentSetupScheduleType)
                .Query("from_date", fromDate)
                .Query("to_date", toDate)
                .Query("page_size", pageSize)
                .Query("query_id", queryId)
                .Query("from_index", fromIndex)
                .Query("to_index", toIndex);
        }
        public ApiResponse<PaymentSetupsResponse> RetrievePaymentSetups(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string xOPAYHeaders = null, string idCustomer = null, string idFundingAccount = null, string idCustomerAccount = null, string confirmationNumber = null, List<string> status = null, List<string> paymentSetupScheduleType = null, string fromDate = null, string toDate = null, string pageSize = null, string queryId = null, string fromIndex = null, string toIndex = null)
            => RetrievePaymentSetupsWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, xOPAYHeaders, idCustomer, idFundingAccount, idCustomerAccount, confirmationNumber, status, paymentSetupScheduleType, fromDate, toDate, pageSize, queryId, fromIndex, toIndex);
        public ApiResponse<PaymentSetupsResponse> RetrievePaymentSetupsWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string xOPAYHeaders = null, string idCustomer = null, string idFundingAccount = null, string idCustomerAccount = null, string confirmationNumber = null, List<string> status = null, List<string> paymentSetupScheduleType = null, string fromDate = null, string toDate = null, string pageSize = null, string queryId = null, string fromIndex = null, string toIndex = null)
            => PrepareRetrievePaymentSetups(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, xOPAYHeaders, idCustomer, idFundingAccount, idCustomerAccount, confirmationNumber, status, paymentSetupScheduleType, fromDate, toDate, pageSize, queryId, fromIndex, toIndex).Send<PaymentSetupsResponse>();
        public async Task<PaymentSetupsResponse> RetrievePaymentSetupsAsync(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string xOPAYHeaders = null, string idCustomer = null, string idFundingAccount = null, string idCustomerAccount = null, string confirmationNumber = null, List<string> status = null, List<string> paymentSetupScheduleType = null, string fromDate = null, string toDate = null, string pageSize = null, string queryId = null, string fromIndex = null, string toIndex = null)
            => (await RetrievePaymentSetupsAsyncWithHttpInfo(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, xOPAYHeaders, idCustomer, idFundingAccount, idCustomerAccount, confirmationNumber, status, paymentSetupScheduleType, fromDate, toDate, pageSize, queryId, fromIndex, toIndex)).Data;
        public async Task<ApiResponse<PaymentSetupsResponse>> RetrievePaymentSetupsAsyncWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string xOPAYHeaders = null, string idCustomer = null, string idFundingAccount = null, string idCustomerAccount = null, string confirmationNumber = null, List<string> status = null, List<string> paymentSetupScheduleType = null, string fromDate = null, string toDate = null, string pageSize = null, string queryId = null, string fromIndex = null, string toIndex = null)
            => await PrepareRetrievePaymentSetups(channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, xOPAYHeaders, idCustomer, idFundingAccount, idCustomerAccount, confirmationNumber, status, paymentSetupScheduleType, fromDate, toDate, pageSize, queryId, fromIndex, toIndex).SendAsync<PaymentSetupsResponse>();
    }
}
