using System.Runtime.Serialization;

namespace Landefen.PaymentsApi.Client.Models
{
    /// <summary>
    /// Body of SimplePayment (POST /payments), filled from a SimplePayment wrapper by
    /// SimplePaymentHandler; save_funding_account goes in the query, not here.
    /// </summary>
    [DataContract]
    public class SimplePaymentRequest : CreatePaymentRequest
    {
    }
}
