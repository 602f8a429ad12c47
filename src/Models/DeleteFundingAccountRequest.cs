using System.Runtime.Serialization;

namespace Landefen.PaymentsApi.Client.Models
{
    /// <summary>
    /// Body of DeleteFundingAccount (DELETE .../funding_accounts/{ID_FUNDING_ACCOUNT}): the ids go in
    /// the path, so only the caller's memo travels here.
    /// </summary>
    [DataContract]
    public class DeleteFundingAccountRequest
    {
        [DataMember(Name="comments", EmitDefaultValue=false)]
        public string Comments { get; set; }
    }
}
