/*
 * Describes one payment for a customer: amount, fee, method, dates and the customer, funding
 * account and customer account it involves. With EmitDefaultValue=false on every member, any null
 * property, nested object included, is left out of the JSON. Only the fee uses a request-side
 * model, FeeRequest, which holds just a fee type and amount. The three related resources are typed
 * as reply models, so whatever is set on them is what gets sent.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Landefen.PaymentsApi.Client.Models
{
    /// <summary>
    /// Body of CreatePayment (POST /customers/{ID_CUSTOMER}/payments), filled from a Payment wrapper
    /// by CreatePaymentHandler.
    /// </summary>
    [DataContract]
    public class CreatePaymentRequest
    {
        /// <summary>
        /// Null leaves the fee key out of the body entirely.
        /// </summary>
        [DataMember(Name="fee", EmitDefaultValue=false)]
        public FeeRequest Fee { get; set; }
        [DataMember(Name="status", EmitDefaultValue=false)]
        public string Status { get; set; }
        [DataMember(Name="payment_method", EmitDefaultValue=false)]
        public string PaymentMethod { get; set; }
        [DataMember(Name="custom_fields", EmitDefaultValue=false)]
        public Dictionary<string, string> CustomFields { get; set; }
        [DataMember(Name="currency_code3d", EmitDefaultValue=false)]
        public string CurrencyCode3d { get; set; }
        /// <summary>
        /// The amount is a string, so its decimal text reaches the service unchanged, with no
        /// rounding here.
        /// </summary>
        [DataMember(Name="amount", EmitDefaultValue=false)]
        public string Amount { get; set; }
        [DataMember(Name="card_cvv_number", EmitDefaultValue=false)]
        public string CardCvvNumber { get; set; }
        [DataMember(Name="payment_date", EmitDefaultValue=false)]
        public string PaymentDate { get; set; }
        /// <summary>
        /// Schedule and amount types are free strings; no allowed set is enforced in this class.
        /// </summary>
        [DataMember(Name="payment_schedule_type", EmitDefaultValue=false)]
        public string PaymentScheduleType { get; set; }
        [DataMember(Name="payment_request_date", EmitDefaultValue=false)]
        public string PaymentRequestDate { get; set; }
        [DataMember(Name="payment_amount_type", EmitDefaultValue=false)]
        public string PaymentAmountType { get; set; }
        [DataMember(Name="payment_reference", EmitDefaultValue=false)]
        public string PaymentReference { get; set; }
        [DataMember(Name="comments", EmitDefaultValue=false)]
        public string Comments { get; set; }
        /// <summary>
        /// The nested resources use the reply models, which hold every body key and leave out
        /// nulls, so a reference by id is sent as just {"id": ...}.
        /// </summary>
        [DataMember(Name="customer", EmitDefaultValue=false)]
        public CustomerResponse Customer { get; set; }
        /// <summary>
        /// FundingAccountResponse also holds account_number, card_cvv_number and other keys, so any
        /// of them set on this object are sent along with the id; only nulls are dropped.
        /// </summary>
        [DataMember(Name="funding_account", EmitDefaultValue=false)]
        public FundingAccountResponse FundingAccount { get; set; }
        [DataMember(Name="customer_account", EmitDefaultValue=false)]
        public CustomerAccountResponse CustomerAccount { get; set; }
    }
}
