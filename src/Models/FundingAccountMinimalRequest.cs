using System.Runtime.Serialization;

namespace Landefen.PaymentsApi.Client.Models
{
    /// <summary>
    /// The funding account of an UpdatePaymentSetupRequest: the stored account to pay from, by id.
    /// </summary>
    [DataContract]
    public class FundingAccountMinimalRequest
    {
        [DataMember(Name="id", EmitDefaultValue=false)]
        public string Id { get; set; }
    }
}
