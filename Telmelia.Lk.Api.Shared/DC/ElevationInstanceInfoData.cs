/*
 * Describes a placed instance of an elevation by its id, description, assigned fabrication lot
 * name and deleted flag. A computed property that is not serialized reports it as an
 * ElevationInstance core object.
 */
using Telmelia.Lk.Api.Shared.DC.Enums;
using Telmelia.Lk.Api.Shared.DC.Interfaces;
using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.DC
{
    [DataContract]
    public class ElevationInstanceInfoData : Interfaces.ICoreInfoData
    {
        [DataMember]
        public Guid Guid { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string AssignedFabricationLotName { get; set; }

        [DataMember]
        public bool IsDeleted { get; set; }

        [IgnoreDataMember]
        public CoreObjectType CoreObjectType => CoreObjectType.ElevationInstance;
    }
}
