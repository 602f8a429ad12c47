/*
 * Carries one customer account's fields, either as a body of its own or as an element of a new
 * customer's account array. EmitDefaultValue=false on every member drops each null property, so a
 * partial object sends only the keys that were set. Money and date values are plain strings,
 * passed through untouched.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Landefen.PaymentsApi.Client.Wrappers;

namespace Landefen.PaymentsApi.Client.Models
{
    /// <summary>
    /// Body of RenewCustomerAccount (PUT .../customer_accounts/{ID_CUSTOMER_ACCOUNT}), filled from
    /// a CustomerAccount wrapper; also one element of CreateCustomerRequest.customer_accounts.
    /// </summary>
    [DataContract]
    public class CreateCustomerAccountRequest
    {
        [DataMember(Name="account_holder_name", EmitDefaultValue=false)]
        public string AccountHolderName { get; set; }
        [DataMember(Name="nickname", EmitDefaultValue=false)]
        public string Nickname { get; set; }
        [DataMember(Name="address", EmitDefaultValue=false)]
        public Address Address { get; set; }
        [DataMember(Name="customer_account_reference", EmitDefaultValue=false)]
        public string CustomerAccountReference { get; set; }
        [DataMember(Name="account_number", EmitDefaultValue=false)]
        public string AccountNumber { get; set; }
        /// <summary>
        /// Balances and amounts due are strings, so the caller's decimal text is sent exactly, with
        /// no rounding or culture formatting here.
        /// </summary>
        [DataMember(Name="current_balance", EmitDefaultValue=false)]
        public string CurrentBalance { get; set; }
        [DataMember(Name="current_statement_balance", EmitDefaultValue=false)]
        public string CurrentStatementBalance { get; set; }
        [DataMember(Name="minimum_payment_due", EmitDefaultValue=false)]
        public string MinimumPaymentDue { get; set; }
        [DataMember(Name="past_amount_due", EmitDefaultValue=false)]
        public string PastAmountDue { get; set; }
        /// <summary>
        /// Due and statement dates are free text; this class does not enforce any date format.
        /// </summary>
        [DataMember(Name="payment_due_date", EmitDefaultValue=false)]
        public string PaymentDueDate { get; set; }
        [DataMember(Name="statement_date", EmitDefaultValue=false)]
        public string StatementDate { get; set; }
        [DataMember(Name="status", EmitDefaultValue=false)]
        public string Status { get; set; }
        [DataMember(Name="comments", EmitDefaultValue=false)]
        public string Comments { get; set; }
        /// <summary>
        /// A null dictionary leaves custom_fields out, while an empty one is written as {}.
        /// </summary>
        [DataMember(Name="custom_fields", EmitDefaultValue=false)]
        public Dictionary<string, string> CustomFields { get; set; }
    }
}
