using System.Runtime.Serialization;

namespace Landefen.PaymentsApi.Client.Models
{
    /// <summary>
    /// The funding account of an UpdatePaymentRequest: the stored account to pay from, by id.
    /// </summary>
    [DataContract]
    public class UpdatePaymentFundingAccountMinimalRequest
    {
        [DataMember(Name="id", EmitDefaultValue=false)]
        public string Id { get; set; }
    }
}
