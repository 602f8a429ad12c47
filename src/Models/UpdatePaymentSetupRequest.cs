using System;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Landefen.PaymentsApi.Client.Models
{
    /// <summary>
    /// 
    /// </summary>
    [DataContract]

    public class UpdatePaymentSetupRequest :  IEquatable<UpdatePaymentSetupRequest>
    { 
        
        /// <summary>
        /// Initializes a new instance of the <see cref="UpdatePaymentSetupRequest" /> class.
        /// </summary>
        /// <param name="fundingAccount">FundingAccount.</param>
        /// <param name="paymentSchedule">PaymentSchedule.</param>
        /// <param name="comments">Comments.</param>
        public UpdatePaymentSetupRequest(FundingAccountMinimalRequest fundingAccount = null, PaymentScheduleMinimalRequest paymentSchedule = null, string comments = null)
        {
            // All three arguments default to null. Null members are left out of the JSON because
            // of EmitDefaultValue=false, so only the parts being changed are sent.
            this.FundingAccount = fundingAccount;
            this.PaymentSchedule = paymentSchedule;
            this.Comments = comments;
        }
        
        /// <summary>
        /// Gets or Sets FundingAccount
        /// </summary>
        [DataMember(Name="funding_account", EmitDefaultValue=false)]
        public FundingAccountMinimalRequest FundingAccount { get; set; }
        /// <summary>
        /// Gets or Sets PaymentSchedule
        /// </summary>
        [DataMember(Name="payment_schedule", EmitDefaultValue=false)]
        public PaymentScheduleMinimalRequest PaymentSchedule { get; set; }
        /// <summary>
        /// Gets or Sets Comments
        /// </summary>
        [DataMember(Name="comments", EmitDefaultValue=false)]
        public string Comments { get; set; }
        
        
        /// <summary>
        /// Returns the string presentation of the object
        /// </summary>
        /// <returns>String presentation of the object</returns>
        public override string ToString()
        {
            // FundingAccount and PaymentSchedule print through their own ToString.
            var sb = new StringBuilder();
            sb.Append("class UpdatePaymentSetupRequest {\n");
            sb.Append("  FundingAccount: ").Append(FundingAccount).Append("\n");
            sb.Append("  PaymentSchedule: ").Append(PaymentSchedule).Append("\n");
            sb.Append("  Comments: ").Append(Comments).Append("\n");
            sb.Append("}\n");
            return sb.ToString();
        }
  
        /// <summary>
        /// Returns the JSON string presentation of the object
        /// </summary>
        /// <returns>JSON string presentation of the object</returns>
        public virtual string ToJson()
        {
            // Uses the DataMember names ("funding_account", "payment_schedule", "comments") and
            // drops null members.
            return JsonConvert.SerializeObject(this, Formatting.Indented);
        }

        /// <summary>
        /// Returns true if objects are equal
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>Boolean</returns>
        public override bool Equals(object obj)
        {
            // A null argument or an object of another type becomes null here and compares unequal.
            return this.Equals(obj as UpdatePaymentSetupRequest);
        }

        /// <summary>
        /// Returns true if UpdatePaymentSetupRequest instances are equal
        /// </summary>
        /// <param name="other">Instance of UpdatePaymentSetupRequest to be compared</param>
        /// <returns>Boolean</returns>
        public bool Equals(UpdatePaymentSetupRequest other)
        {
            if (other == null)
                return false;

            // Members match by shared reference (including both null) or by their own Equals.
            return 
                (
                    this.FundingAccount == other.FundingAccount ||
                    this.FundingAccount != null &&
                    this.FundingAccount.Equals(other.FundingAccount)
                ) && 
                (
                    this.PaymentSchedule == other.PaymentSchedule ||
                    this.PaymentSchedule != null &&
                    this.PaymentSchedule.Equals(other.PaymentSchedule)
                ) && 
                (
                    this.Comments == other.Comments ||
                    this.Comments != null &&
                    this.Comments.Equals(other.Comments)
                );
        }

        /// <summary>
        /// Gets the hash code
        /// </summary>
        /// <returns>Hash code</returns>
        public override int GetHashCode()
        {
            // Null members add nothing, and each set member becomes hash * 59 + its hash. With
            // only Comments set, whose hash is c, the result is 2419 + c.
            unchecked // Overflow is fine, just wrap
            {
                int hash = 41;
                // Suitable nullity checks etc, of course :)
                    if (this.FundingAccount != null)
                    hash = hash * 59 + this.FundingAccount.GetHashCode();
                    if (this.PaymentSchedule != null)
                    hash = hash * 59 + this.PaymentSchedule.GetHashCode();
                    if (this.Comments != null)
                    hash = hash * 59 + this.Comments.GetHashCode();
                return hash;
            }
        }
    }
}
