/*
 * Exposes six payment operations as synchronous calls. Four of them create, read, update and
 * delete one customer's payment under a customer-scoped route, and the other two are a filtered
 * search and a one-off simple payment, both on /payments. Each method passes the inherited Start
 * its operation name, HTTP verb, route template and the common caller values: channel, client key,
 * product, timestamp, idempotency key, requestor and its type, and the optional X-OPAY headers
 * value. It then chains route values, query filters and any body before Send decodes the reply
 * into the named response type. The class keeps no state of its own, so per-call data comes only
 * from the arguments.
 */
using System;
using System.Collections.Generic;
using RestSharp;
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Models;

namespace Landefen.PaymentsApi.Client.Api
{
    /// <summary>
    /// Payments: one customer's payments, the payment search and the one-off simple payment.
    /// No interface exists; the signatures are the ones the handlers call.
    /// Only the synchronous form the handlers call: each operation checks its arguments, builds its
    /// request (ApiRequest) and sends it. Routes as in the service contract.
    /// </summary>
    public class PaymentApi : ApiBase
    {
        /// <summary>
        /// Hands the service address straight to ApiBase.
        /// </summary>
        public PaymentApi(String basePath) : base(basePath)
        {
        }

        /// <summary>
        /// A null configuration, the default, is passed through to ApiBase unchanged.
        /// </summary>
        public PaymentApi(Configuration configuration = null) : base(configuration)
        {
        }

        // CreatePayment: POST /customers/{ID_CUSTOMER}/payments; CreatePaymentRequest -> PaymentResponse
        public ApiResponse<PaymentResponse> CreatePayment(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_CUSTOMER, CreatePaymentRequest createPaymentRequest, string xOPAYHeaders = null)
        {
            // The name given to Path must match the braces in the route exactly, here ID_CUSTOMER,
            // or that segment is not filled.
            return Start("CreatePayment", Method.POST, "/customers/{ID_CUSTOMER}/payments", channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, xOPAYHeaders)
                .Path("ID_CUSTOMER", ID_CUSTOMER)
                .Body("createPaymentRequest", createPaymentRequest)
                .Send<PaymentResponse>();
        }

        // GetPayment: GET /customers/{ID_CUSTOMER}/payments/{ID_PAYMENT} -> PaymentResponse
        public ApiResponse<PaymentResponse> GetPayment(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_PAYMENT, string ID_CUSTOMER, string xOPAYHeaders = null)
        {
            // ID_PAYMENT comes before ID_CUSTOMER in the argument list, the reverse of their order
            // in the route. Both are plain strings, so a call that swaps them still compiles and
            // builds the wrong URL.
            return Start("GetPayment", Method.GET, "/customers/{ID_CUSTOMER}/payments/{ID_PAYMENT}", channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, xOPAYHeaders)
                .Path("ID_PAYMENT", ID_PAYMENT)
                .Path("ID_CUSTOMER", ID_CUSTOMER)
                .Send<PaymentResponse>();
        }

        // UpdatePayment: PATCH /customers/{ID_CUSTOMER}/payments/{ID_PAYMENT}; UpdatePaymentRequest -> PaymentResponse
        public ApiResponse<PaymentResponse> UpdatePayment(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_PAYMENT, string ID_CUSTOMER, UpdatePaymentRequest updatePaymentRequest, string xOPAYHeaders = null)
        {
            // PATCH sends the change request as the body, and the identifiers keep the same
            // payment-then-customer argument order as GetPayment.
            return Start("UpdatePayment", Method.PATCH, "/customers/{ID_CUSTOMER}/payments/{ID_PAYMENT}", channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, xOPAYHeaders)
                .Path("ID_PAYMENT", ID_PAYMENT)
                .Path("ID_CUSTOMER", ID_CUSTOMER)
                .Body("updatePaymentRequest", updatePaymentRequest)
                .Send<PaymentResponse>();
        }

        // DeletePayment: DELETE /customers/{ID_CUSTOMER}/payments/{ID_PAYMENT}; DeletePaymentRequest -> DeleteResponse
        public ApiResponse<DeleteResponse> DeletePayment(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_PAYMENT, string ID_CUSTOMER, DeletePaymentRequest deletePaymentRequest, string xOPAYHeaders = null)
        {
            // Unlike the read, the delete carries a DeletePaymentRequest body despite the DELETE
            // verb, and its reply decodes to the shared DeleteResponse rather than a
            // PaymentResponse.
            return Start("DeletePayment", Method.DELETE, "/customers/{ID_CUSTOMER}/payments/{ID_PAYMENT}", channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, xOPAYHeaders)
                .Path("ID_PAYMENT", ID_PAYMENT)
                .Path("ID_CUSTOMER", ID_CUSTOMER)
                .Body("deletePaymentRequest", deletePaymentRequest)
                .Send<DeleteResponse>();
        }

        // RetrievePayments: GET /payments ? type*, id_customer, id_funding_account, id_customer_account, confirmation_number, status*, payment_schedule_type*, from_date, to_date, page_size, query_id, from_index, to_index -> PaymentsResponse
        public ApiResponse<PaymentsResponse> RetrievePayments(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string xOPAYHeaders = null, List<string> type = null, string idCustomer = null, string idFundingAccount = null, string idCustomerAccount = null, string confirmationNumber = null, List<string> status = null, List<string> paymentScheduleType = null, string fromDate = null, string toDate = null, string pageSize = null, string queryId = null, string fromIndex = null, string toIndex = null)
        {
            // Every filter defaults to null, and type, status and payment_schedule_type take lists
            // so that several values can be given. Because xOPAYHeaders sits before the filters, a
            // caller passing filters by position must supply it too, while named arguments avoid
            // that.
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
                .Query("to_index", toIndex)
                .Send<PaymentsResponse>();
        }

        // SimplePayment: POST /payments ? save_funding_account; SimplePaymentRequest -> SimplePaymentResponse
        public ApiResponse<SimplePaymentResponse> SimplePayment(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, SimplePaymentRequest simplePaymentRequest, string xOPAYHeaders = null, string saveFundingAccount = null)
        {
            // Shares the /payments route with RetrievePayments and differs only by using POST.
            // save_funding_account travels as a query value, not inside the body.
            return Start("SimplePayment", Method.POST, "/payments", channel, clientKey, product, timestamp, idempotentRequestKey, requestor, requestorType, xOPAYHeaders)
                .Body("simplePaymentRequest", simplePaymentRequest)
                .Query("save_funding_account", saveFundingAccount)
                .Send<SimplePaymentResponse>();
        }
    }
}
