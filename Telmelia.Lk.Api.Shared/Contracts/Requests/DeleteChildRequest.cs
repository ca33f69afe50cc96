using System;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Request for DeleteChild
    /// </summary>
    [DataContract]
    abstract class DeleteChildRequest : BaseMethodRequest
    {
        /// <summary>
        /// Gets or sets the child guid.
        /// </summary>
        /// <value>The child guid.</value>
        [DataMember(IsRequired = true)]
        public Guid ChildGuid { get; set; }

        /// <summary>
        /// Is forced deletion
        /// </summary>
        /// <value><c>true</c> if true, otherwise <c>false</c>.</value>
        [DataMember]
        public bool ForceDelete { get; set; }
    }
}
