/*
 * Byte-backed enum of an elevation's finished state, valued 0 to 4. Invalid is zero, so an unset
 * value reads as Invalid.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared
{
    [DataContract]
    public enum ElevationFinishedState : byte
    {
        [EnumMember]
        Invalid = 0,

        [EnumMember]
        Valid = 1,

        [EnumMember]
        Unfinished = 2,

        [EnumMember]
        BeingCreated = 3,

        [EnumMember]
        EmptyCreated = 4
    }
}
