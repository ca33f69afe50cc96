/*
 * Identifies an elevation by its Guid plus a version Guid; ElevationInstanceRequest derives from
 * it without adding members.
 */
using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class ElevationRequest : BaseMethodRequest
    {
        /// <summary>
        /// Both Guids default to Guid.Empty if the sender never sets them.
        /// </summary>
        [DataMember]
        public Guid ElevationGuid { get; set; }

        [DataMember]
        public Guid ElevationVersionGuid { get; set; }
    }
}
