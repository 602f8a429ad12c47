/*
 * Maps one payment setup reply onto typed properties for the data contract serializer, and is the
 * element type of PaymentSetupsResponse.List. It repeats the shared payment keys of
 * PaymentResponse but does not derive from it, so a change to a shared key has to be made in both
 * classes. As there, null members are dropped on write and absent keys read as null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Landefen.PaymentsApi.Client.Wrappers;

namespace Landefen.PaymentsApi.Client.Models
{
    /// <summary>
    /// A payment setup as the service returns it: the keys of the PaymentSetup wrapper (not
    /// ID_CUSTOMER or ID_PAYMENT_SETUP).
    /// </summary>
    [DataContract]
    public class PaymentSetupResponse
    {
        [DataMember(Name="id", EmitDefaultValue=false)]
        public string Id { get; set; }
        [DataMember(Name="url", EmitDefaultValue=false)]
        public string Url { get; set; }
        [DataMember(Name="fee", EmitDefaultValue=false)]
        public Fee Fee { get; set; }
        [DataMember(Name="status", EmitDefaultValue=false)]
        public string Status { get; set; }
        [DataMember(Name="payment_method", EmitDefaultValue=false)]
        public string PaymentMethod { get; set; }
        /// <summary>
        /// payment_setup_schedule_type takes the place of the payment_schedule_type key that a
        /// single payment has.
        /// </summary>
        [DataMember(Name="payment_setup_schedule_type", EmitDefaultValue=false)]
        public string PaymentSetupScheduleType { get; set; }
        [DataMember(Name="confirmation_number", EmitDefaultValue=false)]
        public string ConfirmationNumber { get; set; }
        [DataMember(Name="custom_fields", EmitDefaultValue=false)]
        public Dictionary<string, string> CustomFields { get; set; }
        [DataMember(Name="currency_code3d", EmitDefaultValue=false)]
        public string CurrencyCode3d { get; set; }
        /// <summary>
        /// Amount is text, not a number, so compare or sum it only after parsing.
        /// </summary>
        [DataMember(Name="amount", EmitDefaultValue=false)]
        public string Amount { get; set; }
        [DataMember(Name="card_cvv_number", EmitDefaultValue=false)]
        public string CardCvvNumber { get; set; }
        /// <summary>
        /// Instead of a single payment_date, a setup has a next_payment_date, kept as the reply's
        /// text.
        /// </summary>
        [DataMember(Name="next_payment_date", EmitDefaultValue=false)]
        public string NextPaymentDate { get; set; }
        [DataMember(Name="payment_setup_reference", EmitDefaultValue=false)]
        public string PaymentSetupReference { get; set; }
        /// <summary>
        /// Holds the full schedule as a PaymentSchedule; an update sends only frequency, start_date
        /// and end_date, through PaymentScheduleMinimalRequest.
        /// </summary>
        [DataMember(Name="payment_schedule", EmitDefaultValue=false)]
        public PaymentSchedule PaymentSchedule { get; set; }
        /// <summary>
        /// There are no settlement, return or return_code keys here; those keys appear on
        /// PaymentResponse.
        /// </summary>
        [DataMember(Name="payment_setup_entry_date", EmitDefaultValue=false)]
        public string PaymentSetupEntryDate { get; set; }
        [DataMember(Name="comments", EmitDefaultValue=false)]
        public string Comments { get; set; }
        [DataMember(Name="deleted", EmitDefaultValue=false)]
        public string Deleted { get; set; }
        [DataMember(Name="customer", EmitDefaultValue=false)]
        public CustomerResponse Customer { get; set; }
        [DataMember(Name="funding_account", EmitDefaultValue=false)]
        public FundingAccountResponse FundingAccount { get; set; }
        [DataMember(Name="customer_account", EmitDefaultValue=false)]
        public CustomerAccountResponse CustomerAccount { get; set; }
        [DataMember(Name="payment_network_response", EmitDefaultValue=false)]
        public PaymentNetworkResponse PaymentNetworkResponse { get; set; }
        [DataMember(Name="audit_info", EmitDefaultValue=false)]
        public AuditInfo AuditInfo { get; set; }
    }
}
