using System.Runtime.Serialization;

namespace Landefen.PaymentsApi.Client.Models
{
    /// <summary>
    /// Body of DeletePayment (DELETE /customers/{ID_CUSTOMER}/payments/{ID_PAYMENT}): the ids go in
    /// the path, so only the caller's memo travels here.
    /// </summary>
    [DataContract]
    public class DeletePaymentRequest
    {
        [DataMember(Name="comments", EmitDefaultValue=false)]
        public string Comments { get; set; }
    }
}
