using System.Runtime.Serialization;

namespace Landefen.PaymentsApi.Client.Wrappers
{
    /// <summary>
    /// The payment network's answer to a payment, payment setup or refund, as reported by the
    /// service. Read only; nothing here is sent.
    /// </summary>
    [DataContract]
    public class PaymentNetworkResponse
    {
        [DataMember(Name = "response_code")] public string ResponseCode;
        [DataMember(Name = "response_text")] public string ResponseText;

        public string GetResponseCode()
        {
            return ResponseCode;
        }

        public string GetResponseText()
        {
            return ResponseText;
        }
    }
}
