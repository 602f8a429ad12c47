using System.Collections.Generic;
using System.Runtime.Serialization;
using Landefen.PaymentsApi.Client.Wrappers;

namespace Landefen.PaymentsApi.Client.Models
{
    /// <summary>
    /// Body of ReplaceFundingAccount (PUT .../funding_accounts/{ID_FUNDING_ACCOUNT}), filled from a
    /// FundingAccount wrapper; the account is replaced with these details.
    /// </summary>
    [DataContract]
    public class ReplaceFundingAccountRequest
    {
        [DataMember(Name="account_holder_name", EmitDefaultValue=false)]
        public string AccountHolderName { get; set; }
        [DataMember(Name="nickname", EmitDefaultValue=false)]
        public string Nickname { get; set; }
        [DataMember(Name="address", EmitDefaultValue=false)]
        public Address Address { get; set; }
        [DataMember(Name="account_number", EmitDefaultValue=false)]
        public string AccountNumber { get; set; }
        [DataMember(Name="aba_routing_number", EmitDefaultValue=false)]
        public string AbaRoutingNumber { get; set; }
        [DataMember(Name="issuer_name", EmitDefaultValue=false)]
        public string IssuerName { get; set; }
        [DataMember(Name="currency_code3d", EmitDefaultValue=false)]
        public string CurrencyCode3d { get; set; }
        [DataMember(Name="expiry_date", EmitDefaultValue=false)]
        public string ExpiryDate { get; set; }
        [DataMember(Name="account_holder_type", EmitDefaultValue=false)]
        public string AccountHolderType { get; set; }
        [DataMember(Name="custom_fields", EmitDefaultValue=false)]
        public Dictionary<string, string> CustomFields { get; set; }
        [DataMember(Name="account_subtype", EmitDefaultValue=false)]
        public string AccountSubtype { get; set; }
        [DataMember(Name="ach_eligible_flag", EmitDefaultValue=false)]
        public string AchEligibleFlag { get; set; }
        [DataMember(Name="atm_eligible_flag", EmitDefaultValue=false)]
        public string AtmEligibleFlag { get; set; }
        [DataMember(Name="card_cvv_number", EmitDefaultValue=false)]
        public string CardCvvNumber { get; set; }
        [DataMember(Name="account_type", EmitDefaultValue=false)]
        public string AccountType { get; set; }
        [DataMember(Name="status", EmitDefaultValue=false)]
        public string Status { get; set; }
        [DataMember(Name="comments", EmitDefaultValue=false)]
        public string Comments { get; set; }
    }
}
