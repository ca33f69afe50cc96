/*
 * A serializable reply that returns a list of comments typed by interface. ElevationComment is
 * registered as the concrete known type for deserialization.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.Contracts.Data;

namespace Telmelia.Lk.Api.Shared.Contracts.Responses
{
    [DataContract]
    [KnownType(typeof(ElevationComment))]
    class ElevationGetCommentsResponse : BaseResponse
    {
        /// <summary>
        /// Every element must be an ElevationComment to survive serialization, and the list may be
        /// null or empty.
        /// </summary>
        [DataMember]
        public List<IElevationComment> Comments { get; set; }
        public ElevationGetCommentsResponse(){}
    }
}
