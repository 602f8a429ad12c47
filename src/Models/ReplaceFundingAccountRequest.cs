using System.Runtime.Serialization;

namespace Landefen.PaymentsApi.Client.Models
{
    /// <summary>
    /// Body of ReplaceFundingAccount (PUT .../funding_accounts/{ID_FUNDING_ACCOUNT}), filled from a
    /// FundingAccount wrapper; the account is replaced with these details.
    /// </summary>
    [DataContract]
    public class ReplaceFundingAccountRequest : AddFundingAccountRequest
    {
    }
}
