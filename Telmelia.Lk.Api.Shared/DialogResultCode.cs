/*
 * Byte-backed two-value dialog outcome, serialized by enum member name.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared
{
    [DataContract]
    public enum DialogResultCode : byte
    {
        [EnumMember] Accepted,
        [EnumMember] Rejected
    }
}
