/*
 * Carries a single flag, MultiPageSupport, on top of the inherited BaseMethodRequest data.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class ElevationGetElementPricelistConfiguratorRequest : BaseMethodRequest
    {
        [DataMember]
        public bool MultiPageSupport { get; set; }
    }
}
