/*
 * Client deregistration request carrying a process id, which deserialization requires to be
 * present.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class DeregisterClientRequest : BaseMethodRequest
    {
        [DataMember(IsRequired = true)]
        public uint ProcessId { get; set; }
    }
}
