using System.Runtime.Serialization;
using System;

using Telmelia.Lk.Api.Shared.DC.Enums;
using Telmelia.Lk.Api.Shared.DC.Interfaces;

namespace Telmelia.Lk.Api.Shared.DC
{
    /// <summary>
    /// DTO for synchronized operation
    /// </summary>
    [DataContract]
    public class SynchronizedOperation : Synchronization, Interfaces.ISynchronizedOperation
    {
        /// <summary>
        /// GUID of synchronized operation
        /// </summary>
        [DataMember(IsRequired = true)]
        public Guid Guid { get; set; }

        /// <summary>
        /// Synchronized operation status (prepared, queued, running, completed)
        /// </summary>
        [DataMember(IsRequired = true)]
        public Enums.SynchronizedOperationStatus Status { get; set; }
    }
}
