/*
 * Core-info record for one elevation instance: its GUID, its description, its location in the
 * object, and the name of its assigned fabrication lot.
 */
using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Data
{
    [DataContract]
    internal class ElevationInstanceInfoData : ICoreInfoData
    {
        [DataMember]
        public Guid Guid { get; set; }

        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public string LocationInObject { get; set; }

        [DataMember]
        public string AssignedFabricationLotName { get; set; }
    }
}
