using System;
using System.Runtime.Serialization;

using Telmelia.Lk.Api.Shared.DC.Enums;
using Telmelia.Lk.Api.Shared.DC.Interfaces;

namespace Telmelia.Lk.Api.Shared.DC
{
    /// <summary>
    /// DTO for synchronized event
    /// </summary>
    [DataContract]
    public class SynchronizedEvent : Synchronization, Interfaces.ISynchronizedEvent
    {
        /// <summary>
        /// Event object
        /// </summary>
        [DataMember(IsRequired = true)]
        public Enums.SynchronizedEventObject Object { get; set; }

        /// <summary>
        /// Event action key
        /// </summary>
        [DataMember(IsRequired = true)]
        public string ActionKey { get; set; }

        /// <summary>
        /// Event action
        /// </summary>
        [DataMember(IsRequired = true)]
        public Enums.SynchronizedEventAction Action { get; set; }

        /// <summary>
        /// GUID of event target
        /// </summary>
        [DataMember(IsRequired = true)]
        public Guid ObjectGuid { get; set; }

        /// <summary>
        /// Event processing status
        /// </summary>
        [IgnoreDataMember]
        public bool Handled { get; set; }
    };
}
