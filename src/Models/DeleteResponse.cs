using System.Runtime.Serialization;

namespace Landefen.PaymentsApi.Client.Models
{
    /// <summary>
    /// Reply of every delete route: the deleted resource's id and url, and deleted ("Y").
    /// </summary>
    [DataContract]
    public class DeleteResponse
    {
        [DataMember(Name="id", EmitDefaultValue=false)]
        public string Id { get; set; }
        [DataMember(Name="url", EmitDefaultValue=false)]
        public string Url { get; set; }
        [DataMember(Name="deleted", EmitDefaultValue=false)]
        public string Deleted { get; set; }
    }
}
