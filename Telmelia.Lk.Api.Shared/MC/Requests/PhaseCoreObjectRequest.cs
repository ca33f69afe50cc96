/*
 * Locates an object inside a phase by elevation Guid, subsection Guid and integer elevation type,
 * all required; GetElevationRequest reuses this shape.
 */
using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class PhaseCoreObjectRequest : BaseMethodRequest
    {
        /// <summary>
        /// IsRequired on all three members makes deserialization fail if any one is missing.
        /// </summary>
        [DataMember(IsRequired = true)]
        public Guid ElevationGuid { get; set; }

        /// <summary>
        /// A value that is sent but left as Guid.Empty still passes the required check, because
        /// presence rather than value is tested.
        /// </summary>
        [DataMember(IsRequired = true)]
        public Guid SubSectionGuid { get; set; }

        /// <summary>
        /// Kept as a plain int here, so any integer is accepted at this layer.
        /// </summary>
        [DataMember(IsRequired = true)]
        public int ElevationType { get; set; }
    }
}
