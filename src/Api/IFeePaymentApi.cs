/*
 * Declares a single fee-payment lookup in four forms: two sync forms returning
 * ApiResponse<PaymentResponse>, and two async forms returning the bare model or the wrapper in a
 * Task.
 */
using Landefen.PaymentsApi.Client.Client;
using Landefen.PaymentsApi.Client.Models;

namespace Landefen.PaymentsApi.Client.Api
{
    /// <summary>
    /// Implementations also take on IApiAccessor's members.
    /// </summary>
    public interface IFeePaymentApi : IApiAccessor
    {
        /// <summary>
        /// Requires ID_FEE followed by ID_CUSTOMER. Only xOPAYHeaders is optional.
        /// </summary>
        ApiResponse<PaymentResponse> RetrieveFeePayment(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_FEE, string ID_CUSTOMER, string xOPAYHeaders = null);
        ApiResponse<PaymentResponse> RetrieveFeePaymentWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_FEE, string ID_CUSTOMER, string xOPAYHeaders = null);
        System.Threading.Tasks.Task<PaymentResponse> RetrieveFeePaymentAsync(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_FEE, string ID_CUSTOMER, string xOPAYHeaders = null);
        System.Threading.Tasks.Task<ApiResponse<PaymentResponse>> RetrieveFeePaymentAsyncWithHttpInfo(string channel, string clientKey, string product, string timestamp, string idempotentRequestKey, string requestor, string requestorType, string ID_FEE, string ID_CUSTOMER, string xOPAYHeaders = null);
    }
}
