/*
 * Holds a fee refund's amount and fee type as strings under the serialized names fee_refund_amount
 * and fee_type, and lets a single object be looped over with foreach.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Landefen.PaymentsApi.Client.Handlers;
using Landefen.PaymentsApi.Client.Client;

namespace Landefen.PaymentsApi.Client.Wrappers
{
    [DataContract]
    public class FeeRefund
    {
        [DataMember(Name = "fee_refund_amount")]
        public string FeeRefundAmount;

        [DataMember(Name = "fee_type")]
        public string FeeType;

        public string GetFeeRefundAmount()
        {
            return FeeRefundAmount;
        }

        public string GetFeeType()
        {
            return FeeType;
        }

        public FeeRefund(string feeRefundAmount = null)
        {
            // Only the amount is set here, so FeeType stays null unless it is assigned directly or
            // filled by deserialization.
            this.FeeRefundAmount = feeRefundAmount;
        }

        /// <summary>
        /// Yields this object, the only item.
        /// </summary>
        public IEnumerator<FeeRefund> GetEnumerator()
        {
            // foreach finds this public method by pattern, so looping over a FeeRefund runs
            // exactly once.
            yield return this;
        }
    }
}
