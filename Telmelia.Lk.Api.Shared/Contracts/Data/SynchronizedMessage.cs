/*
 * Synchronization message with an optional Guid. IsRequired false lets the Guid be missing when
 * deserializing.
 */
using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Data
{
    [DataContract]
    internal class SynchronizedMessage : Synchronization, ISynchronizedMessage
    {
        [DataMember(IsRequired = false)]
        public Guid Guid { get; set; }
    }
}
