using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Data
{
    [DataContract]
    [KnownType(typeof(SynchronizationException))]
    internal abstract class Synchronization : ISynchronization
    {
        /// <summary>
        /// Required: reading fails when CoreObjectGuid is missing.
        /// </summary>
        [DataMember(IsRequired = true)]
        public Guid CoreObjectGuid { get; set; }

        /// <summary>
        /// Information about a tarragon or tarragon interop exception.
        /// </summary>
        [DataMember]
        public ISynchronizationException Exception { get; set; }
    }
}
