using System.Runtime.Serialization;

namespace Landefen.PaymentsApi.Client.Wrappers
{
    /// <summary>
    /// Who created and last changed a resource, from which channel, and when; filled by the
    /// service.
    /// </summary>
    [DataContract]
    public class AuditInfo
    {
        [DataMember(Name = "created")] public ResourceAudit Created;
        [DataMember(Name = "last_modified")] public ResourceAudit LastModified;

        public ResourceAudit GetCreated()
        {
            return Created;
        }

        public ResourceAudit GetLastModified()
        {
            return LastModified;
        }
    }
}
