/*
 * Declares byte-backed status values that data contract serialization exchanges by member name.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.DC.Enums
{
    [DataContract]
    public enum FabricationLotStatus : byte
    {
        [EnumMember]
        NotSupported = 0,
        [EnumMember]
        Planning = 1,
        [EnumMember]
        Production = 2,
        [EnumMember]
        Completed = 3
    }
}
