using System.Runtime.Serialization;

namespace Landefen.PaymentsApi.Client.Wrappers
{
    /// <summary>
    /// When a payment setup pays: how often, from which date and until which date. Dates are
    /// strings, sent as given.
    /// </summary>
    [DataContract]
    public class PaymentSchedule
    {
        [DataMember(Name = "frequency")] public string Frequency;
        [DataMember(Name = "start_date")] public string StartDate;
        [DataMember(Name = "end_date")] public string EndDate;

        public string GetFrequency()
        {
            return Frequency;
        }

        public string GetStartDate()
        {
            return StartDate;
        }

        public string GetEndDate()
        {
            return EndDate;
        }
    }
}
