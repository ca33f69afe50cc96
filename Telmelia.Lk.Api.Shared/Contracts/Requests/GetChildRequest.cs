using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for getting child by their guid.
    /// </summary>
    [DataContract]
    internal class GetChildRequest : BaseMethodRequest
    {
        /// <summary>
        /// The child's guid.
        /// </summary>
        [DataMember]
        public Guid ChildGuid { get; set; }
    }
}
