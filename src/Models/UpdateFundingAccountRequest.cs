using System.Runtime.Serialization;

namespace Landefen.PaymentsApi.Client.Models
{
    /// <summary>
    /// Body of UpdateFundingAccount (PATCH .../funding_accounts/{ID_FUNDING_ACCOUNT}), filled from a
    /// FundingAccount wrapper; only the members the caller set are sent.
    /// </summary>
    [DataContract]
    public class UpdateFundingAccountRequest : AddFundingAccountRequest
    {
    }
}
