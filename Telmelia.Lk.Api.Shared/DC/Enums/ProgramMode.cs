/*
 * Byte-backed enum of three program modes, exposed to data contract serialization.
 */
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.DC.Enums
{
    [DataContract]
    public enum ProgramMode:byte
    {
        /// <summary>
        /// Serialized by member name, so renaming a member changes its serialized value.
        /// </summary>
        [EnumMember]
        Open = 0,
        [EnumMember]
        Edit = 1,
        [EnumMember]
        Delete = 2
    }
}
