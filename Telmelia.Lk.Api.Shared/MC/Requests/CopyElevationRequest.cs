/*
 * Serializable request that names a source project and a source elevation by Guid, plus an
 * elevation name, for copying an elevation.
 */
using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.MC.Requests
{
    [DataContract]
    public class CopyElevationRequest : BaseMethodRequest
    {
        [DataMember]
        public Guid SourceProjectGuid { get; set; }
        [DataMember]
        public Guid SourceElevationGuid { get; set; }
        [DataMember]
        public string ElevationName { get; set; }
    }
}
