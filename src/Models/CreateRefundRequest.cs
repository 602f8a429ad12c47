/*
 * Describes a refund against a payment: its type, amount, optional fee refund, date and free-form
 * fields. Every member has EmitDefaultValue=false, so null properties are left out of the JSON.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Landefen.PaymentsApi.Client.Wrappers;

namespace Landefen.PaymentsApi.Client.Models
{
    /// <summary>
    /// Body of CreateRefund (POST /customers/{ID_CUSTOMER}/payments/{ID_PAYMENT}/refunds), filled
    /// from a Refund wrapper by CreateRefundHandler.
    /// </summary>
    [DataContract]
    public class CreateRefundRequest
    {
        [DataMember(Name="refund_reference", EmitDefaultValue=false)]
        public string RefundReference { get; set; }
        [DataMember(Name="refund_type", EmitDefaultValue=false)]
        public string RefundType { get; set; }
        /// <summary>
        /// Kept as a string, so the amount text is sent exactly as given.
        /// </summary>
        [DataMember(Name="refund_amount", EmitDefaultValue=false)]
        public string RefundAmount { get; set; }
        /// <summary>
        /// Null omits fee_refund; a FeeRefund object set here is nested as a whole.
        /// </summary>
        [DataMember(Name="fee_refund", EmitDefaultValue=false)]
        public FeeRefund FeeRefund { get; set; }
        [DataMember(Name="status", EmitDefaultValue=false)]
        public string Status { get; set; }
        [DataMember(Name="refund_date", EmitDefaultValue=false)]
        public string RefundDate { get; set; }
        [DataMember(Name="comments", EmitDefaultValue=false)]
        public string Comments { get; set; }
        /// <summary>
        /// An empty dictionary is still sent; only null is omitted.
        /// </summary>
        [DataMember(Name="custom_fields", EmitDefaultValue=false)]
        public Dictionary<string, string> CustomFields { get; set; }
    }
}
