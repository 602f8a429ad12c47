using System.Runtime.Serialization;

namespace Landefen.PaymentsApi.Client.Models
{
    /// <summary>
    /// The payment_schedule of an UpdatePaymentSetupRequest: the parts of the schedule to change.
    /// </summary>
    [DataContract]
    public class PaymentScheduleMinimalRequest
    {
        [DataMember(Name="frequency", EmitDefaultValue=false)]
        public string Frequency { get; set; }
        [DataMember(Name="start_date", EmitDefaultValue=false)]
        public string StartDate { get; set; }
        [DataMember(Name="end_date", EmitDefaultValue=false)]
        public string EndDate { get; set; }
    }
}
