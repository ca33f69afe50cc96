/*
 * A serializable reply that returns a history of ElevationInfoData records as a list.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.Contracts.Data;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    [DataContract]
    class ElevationGetInfoHistoryResponse : BaseResponse
    {
        /// <summary>
        /// The entries are in the order the sender added them, and the list may be null or empty.
        /// </summary>
        [DataMember]
        public IList<ElevationInfoData> InfoHistory { get; set; }
        public ElevationGetInfoHistoryResponse(){}
    }
}
