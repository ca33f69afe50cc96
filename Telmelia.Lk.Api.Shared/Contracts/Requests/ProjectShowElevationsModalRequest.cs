/*
 * Holds two request types with identical members, elevation paths plus an edit mode id; each one
 * registers CoreObjectPath for its interface-typed elevations.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using Telmelia.Lk.Api.Shared.Contracts.Data;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    [DataContract]
    [KnownType(typeof(CoreObjectPath))]
    internal class ProjectShowElevationsModalRequest : BaseMethodRequest
    {
        [DataMember]
        public IEnumerable<ICoreObjectPath> Elevations { get; set; }

        [DataMember]
        public int EditModeId { get; set; }
    }

    /// <summary>
    /// Kept as a separate contract type from the modal request even though its members match, so
    /// the two stay distinguishable on the wire.
    /// </summary>
    [DataContract]
    [KnownType(typeof(CoreObjectPath))]
    internal class ProjectBeginShowElevationsRequest : BaseMethodRequest
    {
        [DataMember]
        public IEnumerable<ICoreObjectPath> Elevations { get; set; }

        [DataMember]
        public int EditModeId { get; set; }
    }
}
