using System.Runtime.Serialization;

namespace Landefen.PaymentsApi.Client.Models
{
    /// <summary>
    /// Body of DeletePaymentSetup (DELETE .../payment_setups/{ID_PAYMENT_SETUP}): the ids go in the
    /// path, so only the caller's memo travels here.
    /// </summary>
    [DataContract]
    public class DeletePaymentSetupRequest
    {
        [DataMember(Name="comments", EmitDefaultValue=false)]
        public string Comments { get; set; }
    }
}
