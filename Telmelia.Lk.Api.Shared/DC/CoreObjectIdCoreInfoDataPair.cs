/*
 * Pairs a core object id with its info record. Both members are required, and the known-type list
 * here names only phase and elevation records for the interface-typed CoreInfoData.
 */
using Telmelia.Lk.Api.Shared.DC.Interfaces;
using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.DC
{
    [DataContract]
    [KnownType(typeof(PhaseInfoData))]
    [KnownType(typeof(ElevationInfoData))]
    public class CoreObjectIdCoreInfoDataPair
    {
        [DataMember(IsRequired = true)]
        public Guid CoreObjectId { get; set; }

        [DataMember(IsRequired = true)]
        public ICoreInfoData CoreInfoData { get; set; }
    }
}
