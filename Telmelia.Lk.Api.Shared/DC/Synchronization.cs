/*
 * Abstract base for synchronization DTOs that names the core object involved and can carry an
 * exception. CoreObjectGuid must be present on deserialization. The KnownType attribute lets the
 * interface-typed Exception deserialize as SynchronizationException.
 */
using System.Runtime.Serialization;
using System;

using Telmelia.Lk.Api.Shared.DC.Enums;
using Telmelia.Lk.Api.Shared.DC.Interfaces;

namespace Telmelia.Lk.Api.Shared.DC
{
    [DataContract]
    [KnownType(typeof(SynchronizationException))]
    public abstract class Synchronization : Interfaces.ISynchronization
    {
        [DataMember(IsRequired = true)]
        public Guid CoreObjectGuid { get; set; }

        /// <summary>
        /// Not required, so it may be absent from the payload and then reads as null.
        /// </summary>
        [DataMember]
        public Interfaces.ISynchronizationException Exception { get; set; }
    }
}
