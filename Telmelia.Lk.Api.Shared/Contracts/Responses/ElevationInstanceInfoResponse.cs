/*
 * A serializable base reply holding a list of ElevationInstanceInfoData.
 * GetElevationInstanceInfosResponse derives from it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.Contracts.Data;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    [DataContract]
    class ElevationInstanceInfoResponse : BaseResponse
    {
        /// <summary>
        /// The list may be null or empty, in the order the sender chose.
        /// </summary>
        [DataMember]
        public IList<ElevationInstanceInfoData> Infos { get; set; }
        public ElevationInstanceInfoResponse(){}
    }
}
