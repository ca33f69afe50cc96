/*
 * A serializable base reply holding a list of ElevationInfoData. GetElevationInfosResponse derives
 * from it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.Contracts.Data;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    [DataContract]
    class ElevationInfoResponse : BaseResponse
    {
        /// <summary>
        /// The list may be null or empty, and its order is the order set by the sender.
        /// </summary>
        [DataMember]
        public IList<ElevationInfoData> Infos { get; set; }
        public ElevationInfoResponse(){}
    }
}
