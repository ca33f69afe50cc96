/*
 * Pairs an object id with its info record; both members are required, so deserializing a payload
 * that lacks either one throws.
 */
using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Data
{
    /// <summary>
    /// CoreInfoData is declared as ICoreInfoData, and these four concrete types are the ones this
    /// class registers for it.
    /// </summary>
    [DataContract]
    [KnownType(typeof(PhaseInfoData))]
    [KnownType(typeof(ElevationInfoData))]
    [KnownType(typeof(ElevationInstanceInfoData))]
    [KnownType(typeof(ProjectCenterInfoData))]
    internal class CoreObjectIdCoreInfoDataPair
    {
        [DataMember(IsRequired = true)]
        public Guid CoreObjectId { get; set; }

        [DataMember(IsRequired = true)]
        public ICoreInfoData CoreInfoData { get; set; }
    }
}
