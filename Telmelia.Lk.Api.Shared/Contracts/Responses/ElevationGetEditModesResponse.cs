/*
 * A serializable reply that lists edit modes through their interface. ElevationEditMode is
 * registered as a known type so the data contract serializer can rebuild the elements.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.Contracts.Data;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    [DataContract]
    [KnownType(typeof(ElevationEditMode))]
    class ElevationGetEditModesResponse : BaseResponse
    {
        /// <summary>
        /// Elements must be ElevationEditMode instances to round-trip, and the list may be null or
        /// empty.
        /// </summary>
        [DataMember]
        public IList<IElevationEditMode> ElevationEditModes { get; set; }

        public ElevationGetEditModesResponse(){}
    }
}
