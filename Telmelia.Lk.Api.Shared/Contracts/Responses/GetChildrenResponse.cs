/*
 * A serializable reply that returns child entries as pairs of a core object id and its info data.
 * Several child-listing replies derive from it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.Contracts.Data;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    [DataContract]
    class GetChildrenResponse : BaseResponse
    {
        /// <summary>
        /// The list may be null or empty, and the entries keep the order set by the sender.
        /// </summary>
        [DataMember]
        public IList<CoreObjectIdCoreInfoDataPair> CoreObjectIdCoreInfoDataPairs { get; set; }
        public GetChildrenResponse(){}
    }
}
