 /*
  * Holds one fee's type, amount, id and url as plain strings, with matching getters.
  */
 using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Landefen.PaymentsApi.Client.Wrappers
{
    [DataContract]
    public class Fee
    {
        [DataMember(Name = "fee_type")] public string FeeType;
        [DataMember(Name = "fee_amount")] public string FeeAmount;
        [DataMember(Name = "id")] public string Id;
        [DataMember(Name = "url")] public string Url;

        public string GetFeeType()
        {
            return FeeType;
        }

        public string GetFeeAmount()
        {
            return FeeAmount;
        }

        public string GetId()
        {
            return Id;
        }

        public string GetUrl()
        {
            return Url;
        }

        /// <summary>
        /// Sets only FeeAmount. FeeType, Id and Url stay null unless they are set by
        /// deserialization or assigned directly, and new Fee() leaves all four null.
        /// </summary>
        public Fee(string feeAmount = null)
        {
            FeeAmount = feeAmount;
        }

        public IEnumerator<Fee> GetEnumerator()
        {
            yield return this;
        }
    }
}
