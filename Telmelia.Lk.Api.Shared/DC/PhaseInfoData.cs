/*
 * Describes a project phase by id, name and description. Its CoreObjectType is fixed to Phase and
 * left out of serialization.
 */
using Telmelia.Lk.Api.Shared.DC.Enums;
using Telmelia.Lk.Api.Shared.DC.Interfaces;
using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.DC
{
    [DataContract]
    public class PhaseInfoData : Interfaces.ICoreInfoData
    {
        [DataMember]
        public Guid Guid { get; set; }

        [DataMember]
        public string Name { get; set; }

        [DataMember]
        public string Description { get; set; }

        [IgnoreDataMember]
        public CoreObjectType CoreObjectType => CoreObjectType.Phase;
    }
}
