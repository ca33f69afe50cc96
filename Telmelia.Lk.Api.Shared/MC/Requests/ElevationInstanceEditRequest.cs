/*
 * Extends EditRequest with two Guids that identify an elevation core object and one of its
 * instances; ElevationInstanceCanEditRequest derives from it with the same shape.
 */
using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class ElevationInstanceEditRequest : EditRequest
    {
        /// <summary>
        /// Left unset, this serializes as Guid.Empty.
        /// </summary>
        [DataMember]
        public Guid ElevationCoreObjectId { get; set; }

        /// <summary>
        /// Defaults to Guid.Empty when the caller does not assign it.
        /// </summary>
        [DataMember]
        public Guid ElevationInstanceGuid { get; set; }
    }
}
