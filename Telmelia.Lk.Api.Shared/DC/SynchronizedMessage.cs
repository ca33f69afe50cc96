using System.Runtime.Serialization;
using System;

using Telmelia.Lk.Api.Shared.DC.Interfaces;

namespace Telmelia.Lk.Api.Shared.DC
{
    /// <summary>
    /// DTO for synchronized message
    /// </summary>
    [DataContract]
    public class SynchronizedMessage : Synchronization, Interfaces.ISynchronizedMessage
    {
        /// <summary>
        /// Unique message identifier, if any
        /// </summary>
        [DataMember(IsRequired = false)]
        public Guid Guid { get; set; }
    };
}
