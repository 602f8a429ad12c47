using System.Runtime.Serialization;

namespace Landefen.PaymentsApi.Client.Wrappers
{
    /// <summary>
    /// The payment a refund was taken from, as the service reports it.
    /// </summary>
    [DataContract]
    public class SourcePayment
    {
        [DataMember(Name = "id")] public string Id;
        [DataMember(Name = "url")] public string Url;

        public string GetId()
        {
            return Id;
        }

        public string GetUrl()
        {
            return Url;
        }
    }
}
