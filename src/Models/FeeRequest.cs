using System.Runtime.Serialization;

namespace Landefen.PaymentsApi.Client.Models
{
    /// <summary>
    /// The fee of a payment or payment setup as a request sends it; the service adds its id and url.
    /// </summary>
    [DataContract]
    public class FeeRequest
    {
        [DataMember(Name="fee_type", EmitDefaultValue=false)]
        public string FeeType { get; set; }
        [DataMember(Name="fee_amount", EmitDefaultValue=false)]
        public string FeeAmount { get; set; }
    }
}
