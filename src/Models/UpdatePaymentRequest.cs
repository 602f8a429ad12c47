/*
 * Models the JSON body of a payment update with nine optional fields. Each field is mapped by
 * DataMember to a snake_case name and marked EmitDefaultValue=false, so null fields are left out
 * when serialized. The constructor takes every field as an optional argument, letting a caller set
 * only the fields it changes. ToString and ToJson render the object as text, and Equals and
 * GetHashCode give value-based comparison over all nine fields.
 */
using System;
using System.Linq;
using System.Text;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Landefen.PaymentsApi.Client.Models
{
    /// <summary>
    /// 
    /// </summary>
    [DataContract]

    public class UpdatePaymentRequest :  IEquatable<UpdatePaymentRequest>
    { 
        
        /// <summary>
        /// Initializes a new instance of the <see cref="UpdatePaymentRequest" /> class.
        /// </summary>
        /// <param name="comments">Comments.</param>
        /// <param name="customFields">CustomFields.</param>
        /// <param name="fee">Fee.</param>
        /// <param name="amount">Amount.</param>
        /// <param name="cardCvvNumber">CardCvvNumber.</param>
        /// <param name="paymentDate">PaymentDate.</param>
        /// <param name="paymentRequestDate">PaymentRequestDate.</param>
        /// <param name="paymentAmountType">PaymentAmountType.</param>
        /// <param name="fundingAccount">FundingAccount.</param>
        public UpdatePaymentRequest(string comments = null, Dictionary<string, string> customFields = null, FeeRequest fee = null, string amount = null, string cardCvvNumber = null, string paymentDate = null, string paymentRequestDate = null, string paymentAmountType = null, UpdatePaymentFundingAccountMinimalRequest fundingAccount = null)
        {
            // Each argument is stored as given, nulls included, with no checks. Reference
            // arguments such as the CustomFields dictionary and the nested Fee and FundingAccount
            // objects are kept as the same instances the caller passed, so later changes by the
            // caller show through.
            this.Comments = comments;
            this.CustomFields = customFields;
            this.Fee = fee;
            this.Amount = amount;
            this.CardCvvNumber = cardCvvNumber;
            this.PaymentDate = paymentDate;
            this.PaymentRequestDate = paymentRequestDate;
            this.PaymentAmountType = paymentAmountType;
            this.FundingAccount = fundingAccount;
        }
        
        /// <summary>
        /// Gets or Sets Comments
        /// </summary>
        [DataMember(Name="comments", EmitDefaultValue=false)]
        public string Comments { get; set; }
        /// <summary>
        /// Gets or Sets CustomFields
        /// </summary>
        [DataMember(Name="custom_fields", EmitDefaultValue=false)]
        public Dictionary<string, string> CustomFields { get; set; }
        /// <summary>
        /// Gets or Sets Fee
        /// </summary>
        [DataMember(Name="fee", EmitDefaultValue=false)]
        public FeeRequest Fee { get; set; }
        /// <summary>
        /// Gets or Sets Amount
        /// </summary>
        [DataMember(Name="amount", EmitDefaultValue=false)]
        public string Amount { get; set; }
        /// <summary>
        /// Gets or Sets CardCvvNumber
        /// </summary>
        [DataMember(Name="card_cvv_number", EmitDefaultValue=false)]
        public string CardCvvNumber { get; set; }
        /// <summary>
        /// Gets or Sets PaymentDate
        /// </summary>
        [DataMember(Name="payment_date", EmitDefaultValue=false)]
        public string PaymentDate { get; set; }
        /// <summary>
        /// Gets or Sets PaymentRequestDate
        /// </summary>
        [DataMember(Name="payment_request_date", EmitDefaultValue=false)]
        public string PaymentRequestDate { get; set; }
        /// <summary>
        /// Gets or Sets PaymentAmountType
        /// </summary>
        [DataMember(Name="payment_amount_type", EmitDefaultValue=false)]
        public string PaymentAmountType { get; set; }
        /// <summary>
        /// Gets or Sets FundingAccount
        /// </summary>
        [DataMember(Name="funding_account", EmitDefaultValue=false)]
        public UpdatePaymentFundingAccountMinimalRequest FundingAccount { get; set; }
        
        
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // Prints one labelled line per field in declaration order.
            // StringBuilder.Append(object) calls ToString, so a null field leaves the text after
            // its label empty, and CustomFields prints as the Dictionary type name, not its
            // entries.
            var sb = new StringBuilder();
            sb.Append("class UpdatePaymentRequest {\n");
            sb.Append("  Comments: ").Append(Comments).Append("\n");
            sb.Append("  CustomFields: ").Append(CustomFields).Append("\n");
            sb.Append("  Fee: ").Append(Fee).Append("\n");
            sb.Append("  Amount: ").Append(Amount).Append("\n");
            sb.Append("  CardCvvNumber: ").Append(CardCvvNumber).Append("\n");
            sb.Append("  PaymentDate: ").Append(PaymentDate).Append("\n");
            sb.Append("  PaymentRequestDate: ").Append(PaymentRequestDate).Append("\n");
            sb.Append("  PaymentAmountType: ").Append(PaymentAmountType).Append("\n");
            sb.Append("  FundingAccount: ").Append(FundingAccount).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Because the class carries DataContract, Newtonsoft uses the DataMember names such as
            // custom_fields as keys and skips null members because of EmitDefaultValue=false.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj)
        {
            // The as cast yields null for a null argument or for any object that is not an
            // UpdatePaymentRequest, and the typed overload returns false for null.
            return this.Equals(obj as UpdatePaymentRequest);
        }

        /// <summary>
        /// Returns true if UpdatePaymentRequest instances are equal
        /// </summary>
        /// <param name="other">Instance of UpdatePaymentRequest to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(UpdatePaymentRequest other)
        {
            // A null other is never equal; the field checks below dereference other, so this guard
            // must stay first.
            if (other == null)
                return false;

            // Each field matches when == holds, which also covers both values being null. For
            // strings == compares content; for the other types it compares references unless they
            // overload it. Failing that, a field still matches when this value is non-null and its
            // Equals accepts the other one. CustomFields instead requires both dictionaries to be
            // non-null and SequenceEqual, which compares key/value pairs in enumeration order, so
            // two dictionaries with the same entries can compare unequal if they enumerate
            // differently.
            return 
                (
                    this.Comments == other.Comments ||
                    this.Comments != null &&
                    this.Comments.Equals(other.Comments)
                ) && 
                (
                    this.CustomFields == other.CustomFields ||
                    this.CustomFields != null &&
                    other.CustomFields != null &&
                    this.CustomFields.SequenceEqual(other.CustomFields)
                ) && 
                (
                    this.Fee == other.Fee ||
                    this.Fee != null &&
                    this.Fee.Equals(other.Fee)
                ) && 
                (
                    this.Amount == other.Amount ||
                    this.Amount != null &&
                    this.Amount.Equals(other.Amount)
                ) && 
                (
                    this.CardCvvNumber == other.CardCvvNumber ||
                    this.CardCvvNumber != null &&
                    this.CardCvvNumber.Equals(other.CardCvvNumber)
                ) && 
                (
                    this.PaymentDate == other.PaymentDate ||
                    this.PaymentDate != null &&
                    this.PaymentDate.Equals(other.PaymentDate)
                ) && 
                (
                    this.PaymentRequestDate == other.PaymentRequestDate ||
                    this.PaymentRequestDate != null &&
                    this.PaymentRequestDate.Equals(other.PaymentRequestDate)
                ) && 
                (
                    this.PaymentAmountType == other.PaymentAmountType ||
                    this.PaymentAmountType != null &&
                    this.PaymentAmountType.Equals(other.PaymentAmountType)
                ) && 
                (
                    this.FundingAccount == other.FundingAccount ||
                    this.FundingAccount != null &&
                    this.FundingAccount.Equals(other.FundingAccount)
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // Fields are folded in declaration order with hash = hash * 59 + fieldHash, starting
            // from 41, and null fields are skipped rather than counted as zero. For example, with
            // only Amount set the result is 41 * 59 + Amount.GetHashCode(), that is 2419 plus the
            // string's hash.
            unchecked // Overflow is fine, just wrap
            {
                int hash = 41;
                // Suitable nullity checks etc, of course :)
                    if (this.Comments != null)
                    hash = hash * 59 + this.Comments.GetHashCode();
                    if (this.CustomFields != null)
                    hash = hash * 59 + this.CustomFields.GetHashCode();
                    if (this.Fee != null)
                    hash = hash * 59 + this.Fee.GetHashCode();
                    if (this.Amount != null)
                    hash = hash * 59 + this.Amount.GetHashCode();
                    if (this.CardCvvNumber != null)
                    hash = hash * 59 + this.CardCvvNumber.GetHashCode();
                    if (this.PaymentDate != null)
                    hash = hash * 59 + this.PaymentDate.GetHashCode();
                    if (this.PaymentRequestDate != null)
                    hash = hash * 59 + this.PaymentRequestDate.GetHashCode();
                    if (this.PaymentAmountType != null)
                    hash = hash * 59 + this.PaymentAmountType.GetHashCode();
                    if (this.FundingAccount != null)
                    hash = hash * 59 + this.FundingAccount.GetHashCode();
                // Each step multiplies the running value, so the result depends on which fields
                // are set and on their order; two requests holding the same values in different
                // fields generally hash differently.
                return hash;
            }
        }
    }
}
