/*
 * Carries an optional int Amount, which is 0 when the message omits it.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class ElevationCreateChildrenRequest : BaseMethodRequest
    {
        [DataMember]
        public int Amount { get; set; }
    }
}
