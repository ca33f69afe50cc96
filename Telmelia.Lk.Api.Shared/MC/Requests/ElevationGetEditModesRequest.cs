/*
 * Selects by an optional int CategoryId, which deserializes as 0 when the message omits it.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class ElevationGetEditModesRequest : BaseMethodRequest
    {
        [DataMember]
        public int CategoryId { get; set; }
    }
}
