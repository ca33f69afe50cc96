using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Telmelia.Lk.Api.Shared.Contracts.Requests
{
    /// <summary>
    /// Document Container SendChildren Request
    /// </summary>
    [DataContract]
    class DocumentContainerSendChildrenRequest : BaseMethodRequest
    {
        /// <summary>
        /// Gets or sets the children.
        /// </summary>
        /// <value>The children.</value>
        [DataMember]
        public List<Guid> Children { get; set; }
    }
}
