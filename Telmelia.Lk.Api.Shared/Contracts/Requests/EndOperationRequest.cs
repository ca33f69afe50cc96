using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for ending operation initiated by BeginOperation methods of IApplicationService contract.
    /// </summary>
    [DataContract]
    internal class EndOperationRequest : BaseMethodRequest
    {
        /// <summary>
        /// The unique operation guid.
        /// </summary>
        [DataMember]
        public Guid OperationGuid { get; set; }
    }
}
