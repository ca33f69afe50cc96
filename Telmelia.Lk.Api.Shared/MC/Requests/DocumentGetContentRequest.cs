/*
 * Carries a required WriteAccess flag, so every message must state it explicitly.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class DocumentGetContentRequest : BaseMethodRequest
    {
        [DataMember(IsRequired = true)]
        public bool WriteAccess { get; set; }
    }
}
