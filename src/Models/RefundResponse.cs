/*
 * Maps one refund reply onto typed properties for the data contract serializer, and is the element
 * type of RefundsResponse.List. Unlike a payment, it has no customer or account members. It points
 * back to its payment through source_payment and carries any fee refund in fee_refund. Null
 * members are left out on write, and absent keys read as null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Landefen.PaymentsApi.Client.Wrappers;

namespace Landefen.PaymentsApi.Client.Models
{
    /// <summary>
    /// A refund as the service returns it: the keys of the Refund wrapper (not ID_PAYMENT, ID_CUSTOMER
    /// or ID_REFUND).
    /// </summary>
    [DataContract]
    public class RefundResponse
    {
        [DataMember(Name="refund_reference", EmitDefaultValue=false)]
        public string RefundReference { get; set; }
        [DataMember(Name="id", EmitDefaultValue=false)]
        public string Id { get; set; }
        [DataMember(Name="url", EmitDefaultValue=false)]
        public string Url { get; set; }
        [DataMember(Name="refund_type", EmitDefaultValue=false)]
        public string RefundType { get; set; }
        /// <summary>
        /// refund_amount keeps the reply's text, so "5.00" stays "5.00"; parse it before comparing
        /// it with the source payment's amount.
        /// </summary>
        [DataMember(Name="refund_amount", EmitDefaultValue=false)]
        public string RefundAmount { get; set; }
        /// <summary>
        /// The fee part of a refund is a separate FeeRefund, not the Fee type that payments use.
        /// </summary>
        [DataMember(Name="fee_refund", EmitDefaultValue=false)]
        public FeeRefund FeeRefund { get; set; }
        [DataMember(Name="status", EmitDefaultValue=false)]
        public string Status { get; set; }
        [DataMember(Name="confirmation_number", EmitDefaultValue=false)]
        public string ConfirmationNumber { get; set; }
        [DataMember(Name="refund_date", EmitDefaultValue=false)]
        public string RefundDate { get; set; }
        [DataMember(Name="refund_entry_date", EmitDefaultValue=false)]
        public string RefundEntryDate { get; set; }
        [DataMember(Name="expected_refund_settlement_date", EmitDefaultValue=false)]
        public string ExpectedRefundSettlementDate { get; set; }
        [DataMember(Name="comments", EmitDefaultValue=false)]
        public string Comments { get; set; }
        [DataMember(Name="custom_fields", EmitDefaultValue=false)]
        public Dictionary<string, string> CustomFields { get; set; }
        [DataMember(Name="source_payment", EmitDefaultValue=false)]
        public SourcePayment SourcePayment { get; set; }
        [DataMember(Name="payment_network_response", EmitDefaultValue=false)]
        public PaymentNetworkResponse PaymentNetworkResponse { get; set; }
        [DataMember(Name="audit_info", EmitDefaultValue=false)]
        public AuditInfo AuditInfo { get; set; }
    }
}
