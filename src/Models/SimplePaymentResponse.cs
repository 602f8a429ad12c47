using System.Runtime.Serialization;

namespace Landefen.PaymentsApi.Client.Models
{
    /// <summary>
    /// A one-off payment as the service returns it: the keys of the SimplePayment wrapper.
    /// </summary>
    [DataContract]
    public class SimplePaymentResponse : PaymentResponse
    {
    }
}
