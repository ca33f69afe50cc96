using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared
{
    /// <summary>
    /// This enum is deprecated and not necessary anymore.
    /// </summary>
    [Obsolete("This enum is deprecated and not necessary anymore.")]
    [DataContract]
    public enum DocumentType : byte
    {
        /// <summary>
        /// The only member is zero, so every default-valued DocumentType equals Document.
        /// </summary>
        [EnumMember]
        Document = 0x00,
    }
}
