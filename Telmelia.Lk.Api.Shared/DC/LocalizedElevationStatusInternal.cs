/*
 * Data-contract pair of an elevation status and its display name, built on the obsolete enum.
 */
using System.Runtime.Serialization;

using Telmelia.Lk.Api.Shared.DC.Enums;

namespace Telmelia.Lk.Api.Shared.DC
{
    [DataContract]
    public class LocalizedElevationStatusInternal
    {
        [DataMember]
        public ElevationStatus LocalizedElevationStatusId { get; set; }

        [DataMember]
        public string LocalizedElevationStatusName { get; set; }
    }
}
