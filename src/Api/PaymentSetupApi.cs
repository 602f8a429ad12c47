/*
 * Wraps the payment setup operations as synchronous calls. Four of them create, read, update and
 * delete one setup under /customers/{ID_CUSTOMER}/payment_setups, and a fifth is a filtered search
 * on /payment_setups. Each method gives the inherited Start its operation name, verb, route
 * template and the common caller values. It then chains the route identifiers, any body and any
 * query filters, and Send decodes the reply into the named response type. The class keeps no state
 * between calls, so every per-call value comes from the arguments.
 */
using System;
using System.Collections.Generic;
using RestSharp;
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Models;

namespace Landefen.PaymentsApi.Client.Api
{
    /// <summary>
    /// Payment setups (scheduled or recurring payments) of a customer, and their search.
    /// No interface exists; the signatures are the ones the handlers call.
    /// Only the synchronous form the handlers call: each operation checks its arguments, builds its
    /// request (ApiRequest) and sends it. Routes as in the service contract.
    /// </summary>
    public class PaymentSetupApi : ApiBase
    {
        /// <summary>
        /// Passes the service address to ApiBase.
        /// </summary>
        public PaymentSetupApi(String basePath) : base(basePath)
        {
        }

        /// <summary>
        /// Passes the configuration, or null when none is given, to ApiBase as is.
        /// </summary>
        public PaymentSetupApi(Configuration configuration = null) : base(configuration)
        {
        }

        // CreatePaymentSetup: POST /customers/{ID_CUSTOMER}/payment_setups; CreatePaymentSetupRequest -> PaymentSetupResponse
        public ApiResponse<PaymentSetupResponse> CreatePaymentSetup(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_CUSTOMER, CreatePaymentSetupRequest createPaymentSetupRequest, string xOPAYHeaders = null)
        {
            // The customer segment is filled and then the body goes in as
            // createPaymentSetupRequest. A setup is only created under a customer route, never on
            // the search route.
            return Start("CreatePaymentSetup", Method.POST, "/customers/{ID_CUSTOMER}/payment_setups", channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, xOPAYHeaders)
                .Path("ID_CUSTOMER", ID_CUSTOMER)
                .Body("createPaymentSetupRequest", createPaymentSetupRequest)
                .Send<PaymentSetupResponse>();
        }

        // GetPaymentSetup: GET /customers/{ID_CUSTOMER}/payment_setups/{ID_PAYMENT_SETUP} -> PaymentSetupResponse
        public ApiResponse<PaymentSetupResponse> GetPaymentSetup(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_PAYMENT_SETUP, string ID_CUSTOMER, string xOPAYHeaders = null)
        {
            // ID_PAYMENT_SETUP comes before ID_CUSTOMER in the argument list, the reverse of their
            // order in the route. Both are strings, so a swapped call still compiles.
            return Start("GetPaymentSetup", Method.GET, "/customers/{ID_CUSTOMER}/payment_setups/{ID_PAYMENT_SETUP}", channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, xOPAYHeaders)
                .Path("ID_PAYMENT_SETUP", ID_PAYMENT_SETUP)
                .Path("ID_CUSTOMER", ID_CUSTOMER)
                .Send<PaymentSetupResponse>();
        }

        // UpdatePaymentSetup: PATCH /customers/{ID_CUSTOMER}/payment_setups/{ID_PAYMENT_SETUP}; UpdatePaymentSetupRequest -> PaymentSetupResponse
        public ApiResponse<PaymentSetupResponse> UpdatePaymentSetup(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_PAYMENT_SETUP, string ID_CUSTOMER, UpdatePaymentSetupRequest updatePaymentSetupRequest, string xOPAYHeaders = null)
        {
            // Uses the same route as GetPaymentSetup, with PATCH and an UpdatePaymentSetupRequest
            // body. The reply decodes to the full PaymentSetupResponse.
            return Start("UpdatePaymentSetup", Method.PATCH, "/customers/{ID_CUSTOMER}/payment_setups/{ID_PAYMENT_SETUP}", channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, xOPAYHeaders)
                .Path("ID_PAYMENT_SETUP", ID_PAYMENT_SETUP)
                .Path("ID_CUSTOMER", ID_CUSTOMER)
                .Body("updatePaymentSetupRequest", updatePaymentSetupRequest)
                .Send<PaymentSetupResponse>();
        }

        // DeletePaymentSetup: DELETE /customers/{ID_CUSTOMER}/payment_setups/{ID_PAYMENT_SETUP}; DeletePaymentSetupRequest -> DeleteResponse
        public ApiResponse<DeleteResponse> DeletePaymentSetup(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_PAYMENT_SETUP, string ID_CUSTOMER, DeletePaymentSetupRequest deletePaymentSetupRequest, string xOPAYHeaders = null)
        {
            // The delete also sends a body, DeletePaymentSetupRequest, and decodes to the
            // DeleteResponse it shares with payment deletion.
            return Start("DeletePaymentSetup", Method.DELETE, "/customers/{ID_CUSTOMER}/payment_setups/{ID_PAYMENT_SETUP}", channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, xOPAYHeaders)
                .Path("ID_PAYMENT_SETUP", ID_PAYMENT_SETUP)
                .Path("ID_CUSTOMER", ID_CUSTOMER)
                .Body("deletePaymentSetupRequest", deletePaymentSetupRequest)
                .Send<DeleteResponse>();
        }

        // RetrievePaymentSetups: GET /payment_setups ? id_customer, id_funding_account, id_customer_account, confirmation_number, status*, payment_setup_schedule_type*, from_date, to_date, page_size, query_id, from_index, to_index -> PaymentSetupsResponse
        public ApiResponse<PaymentSetupsResponse> RetrievePaymentSetups(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string xOPAYHeaders = null, string idCustomer = null, string idFundingAccount = null, string idCustomerAccount = null, string confirmationNumber = null, List<string> status = null, List<string> paymentSetupScheduleType = null, string fromDate = null, string toDate = null, string pageSize = null, string queryId = null, string fromIndex = null, string toIndex = null)
        {
            // Mirrors RetrievePayments but has no type filter. status and
            // payment_setup_schedule_type take lists, every other filter is a single string, and
            // all default to null. Query names are snake_case and must be spelled exactly as the
            // route expects, for example id_customer for idCustomer.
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
                .Query("to_index", toIndex)
                .Send<PaymentSetupsResponse>();
        }
    }
}
