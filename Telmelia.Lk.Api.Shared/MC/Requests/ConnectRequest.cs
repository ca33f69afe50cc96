/*
 * Stands outside the BaseRequest hierarchy, so it has no Verbose flag or CoreObjectId, only
 * ClientProcessId.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class ConnectRequest
    {
        [DataMember]
        public int ClientProcessId { get; set; }
    }
}
