/*
 * A serializable reply that lists reports through their interface. ElevationReport is registered
 * so that the data contract serializer can rebuild each element.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.Contracts.Data;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    [DataContract]
    [KnownType(typeof(ElevationReport))]
    class ElevationGetReportsResponse : BaseResponse
    {
        /// <summary>
        /// Only ElevationReport elements deserialize, and the list may be null or empty.
        /// </summary>
        [DataMember]
        public IList<IElevationReport> Reports { get; set; }
        public ElevationGetReportsResponse(){}
    }
}
