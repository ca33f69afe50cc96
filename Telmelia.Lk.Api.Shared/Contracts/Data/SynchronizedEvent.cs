/*
 * Broadcast event synchronization: an object type id, an action key and number, the object's Guid
 * and path, plus free-form event arguments. Every member is required when deserializing.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace Telmelia.Lk.Api.Shared.Contracts.Data
{
    [DataContract]
    internal class SynchronizedEvent : Synchronization, ISynchronizedEvent
    {
        /// <summary>
        /// Broadcasted object type id.
        /// </summary>
        [DataMember(IsRequired = true)]
        public int Object { get; set; }

        [DataMember(IsRequired = true)]
        public string ActionKey { get; set; }

        [DataMember(IsRequired = true)]
        public int Action { get; set; }

        [DataMember(IsRequired = true)]
        public Guid ObjectGuid { get; set; }

        [DataMember(IsRequired = true)]
        public string ObjectPath { get; set; }

        /// <summary>
        /// The values are typed as object, so the serializer must know each argument's runtime type
        /// for the event to deserialize.
        /// </summary>
        [DataMember(IsRequired = true)]
        public Dictionary<string, object> EventArguments { get; set; }
    }
}
