/*
 * Locates one elevation by project directory, project id and elevation id. All three members are
 * required, so deserialization fails when any of them is missing.
 */
using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.DC
{
    [DataContract]
    public class ElevationSource
    {
        [DataMember(IsRequired = true)]
        public string ProjectDirectory { get; set; }

        [DataMember(IsRequired = true)]
        public Guid ProjectGuid { get; set; }

        [DataMember(IsRequired = true)]
        public Guid ElevationGuid { get; set; }
    }
}
